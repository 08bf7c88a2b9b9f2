/*
 * Wraps one local audio endpoint as a Device. It copies the endpoint's icon path, id and public
 * flag from a view-model item, and asks the shared model whether the endpoint is hidden or reports
 * an error. Subscribe and availability requests go to the shared container's action objects.
 * GenerateUIElement builds the endpoint control once, presents it through the owning device
 * container, and on later calls only switches its visibility.
 */
namespace TalvoFen
{
	public class LocalDevice : Device
	{
		private IRialtoPrimaryEndpoint endpoint;
		private RialtoAudioEndpointId endpointId;
		private bool isPublic;
		private DeviceContainer devContainer;
		private bool inError;

		public LocalDevice (ViaEndpointsViewModel.Item i, DeviceContainer devCon) : base(i)
		{
			imgPath = i.iconPath;
			endpoint = i.endpoint;
			endpointId = i.endpointId;
			isPublic = i.isPublic;
			sinkViewModel = new ViaSinkViewModel(ModelContainer.GetContainer().GetRialtoModel(), ModelContainer.GetContainer().GetRialtoActions(), ModelContainer.GetContainer().GetRDDevices());
			sinkViewModel.setEndpoint (endpoint);
			devContainer = devCon;

			if (direction == RialtoAudioDirection.SINK) {
				sinkViewModel = new ViaSinkViewModel (ModelContainer.GetContainer ().GetRialtoModel (), ModelContainer.GetContainer ().GetRialtoActions (), ModelContainer.GetContainer ().GetRDDevices ());
				sinkViewModel.setEndpoint (Endpoint);
			}

			// A null local endpoint leaves isHidden unchanged.
			IRialtoLocalEndpoint locEp = ModelContainer.GetContainer().GetRialtoModel().getCurrentLocalEndpoint(i.endpointId);
			if(locEp != null)
			{
				isHidden = locEp.isHidden;
			}

			// Any error other than NONE marks the device in error. Only this constructor and the
			// IsInError setter change the flag; Update does not re-check it.
			if(ViaEndpointsViewModel.getEndpointStatus(Endpoint, Direction).getEndpointError() != RialtoEndpointError.NONE)
			{
				inError = true;
			}
		}

        /// <summary>
        /// Fills only the icon path and endpoint fields. isPublic, inError and devContainer keep
        /// their defaults.
        /// </summary>
        public LocalDevice(IRialtoPrimaryEndpoint primaryEp) : base(null)
        {
            imgPath = primaryEp.iconPath;
            endpoint = primaryEp;
            endpointId = primaryEp.endpointId;
        }

        public IRialtoPrimaryEndpoint Endpoint { get { return endpoint; } }

		public RialtoAudioEndpointId EndpointId { get { return endpointId; } }

		public bool IsPublic { get { return isPublic; } }

		public bool IsInError { get { return inError; } set { inError = value; } }

		public string EndpointID { get { return endpoint.endpointId.id; } }

		public string EndpointType { get { return endpoint.endpointId.type.ToString (); } }

        public override void Subscribe (RialtoAudioEndpointId sinkId, RialtoSubscribeType subscribeType)
		{
			ViaSubscriptionHelper helper = new ViaSubscriptionHelper (ModelContainer.GetContainer().GetRialtoModel(), ModelContainer.GetContainer().GetRialtoActions(), ModelContainer.GetContainer().GetRDDevices());
			helper.performEndpointSubscription (sinkId, endpointId, subscribeType);
		}



		/// <summary>
		/// Refreshes only the public and hidden flags from the item, then redraws the control if
		/// one exists. The endpoint reference and the error flag are not re-read.
		/// </summary>
		public override void Update (ViaEndpointsViewModel.Item i)
		{
			isPublic = i.isPublic;

			IRialtoLocalEndpoint locEp = ModelContainer.GetContainer().GetRialtoModel().getCurrentLocalEndpoint(i.endpointId);
			if(locEp != null)
			{
				isHidden = locEp.isHidden;
			}

			if(uiControl != null)
			{
				uiControl.Update ();
			}
		}

		public override void MakeAvailable (bool available)
		{
			ModelContainer.GetContainer ().GetRialtoActions ().setPrimaryEndpointPublic (EndpointId, direction, available);
		}

		public override void GenerateUIElement()
		{
			// The first call creates and presents the control. Later calls collapse it when the
			// container is not presenting, and otherwise follow this device's presentToUI. For a
			// hidden endpoint the global show-hidden setting then decides: for example, with
			// presentToUI true, isHidden true and show-hidden off, the control ends Collapsed.
			if(uiControl == null)
			{
				imgSrc = EndpointToIconBmpConverter.GetConverter().Convert(imgPath, false);
				uiControl = new EndpointControl(this);
				devContainer.UiControl.Present(uiControl);
			}
			else if (devContainer.PresentToUI == false)
			{
				uiControl.Visibility = System.Windows.Visibility.Collapsed;
			} 
			else if (presentToUI == true)
			{
				uiControl.Visibility = System.Windows.Visibility.Visible;
			}
			else if(presentToUI == false)
			{
				uiControl.Visibility = System.Windows.Visibility.Collapsed;
			}

			if(isHidden)
			{
				if(ModelContainer.GetContainer().GetShowHiddenDevices())
				{
					uiControl.Visibility = System.Windows.Visibility.Visible;
				}
				else
				{
					uiControl.Visibility = System.Windows.Visibility.Collapsed;
				}
			}
		}

		public override string ToString ()
		{
            return base.ToString();
        }
	}

}
