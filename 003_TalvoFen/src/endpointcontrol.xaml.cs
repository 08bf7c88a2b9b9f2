/*
 * A WPF row control that displays one audio device in the advanced view: its title, icon,
 * listeners, public toggle, error state and, for sinks, the drop zones for adding or replacing
 * subscriptions. The constructor lays the row out by device direction and runtime type, then calls
 * Update, which also serves as the IDisplayDevice refresh and re-applies listeners, hidden state
 * and errors. Mouse presses are reported to the advanced view as drag starts. SetupForDrop chooses
 * which drop zones to show, HandleDragOver highlights the one under the pointer, HandleDrop
 * subscribes through the zone hit, and ResetFromDrop or ResetControls restore the idle layout.
 * Child endpoint controls live in the acViaEndpoints accordion through Present and Remove.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using Microsoft.Win32;
using System.Windows.Interop;
using System.Collections.Generic;
using System;

namespace TalvoFen
{
    public partial class EndpointControl : UserControl, IDisplayDevice
    {
        /// <summary>
        /// The device shown by this row, set once in the constructor; most methods branch on its
        /// runtime type (LocalDevice, DanteDevice, ViaDevice, AudioDeviceASIO, ApplicationDevice).
        /// </summary>
        private Device device;
        /// <summary>
        /// Only stored and returned through AccordianIsCollapsed; nothing in this class reads it
        /// otherwise.
        /// </summary>
        private bool accordianIsCollapsed = false;
        /// <summary>
        /// Callback handed back by the MixerWindows constructor through an out parameter while the
        /// mixer dialog is open, and cleared when it closes; updateMixerStatus invokes it only when
        /// it is non-null.
        /// </summary>
        private Action updateMixerWindow = null;
        /// <summary>
        /// Grid that marks this row as the default sink; a non-null value is exactly what IsDefault
        /// reports.
        /// </summary>
        public AllAppsGrid allApps;
        /// <summary>
        /// Created only for LocalDevice rows in the constructor; it stays null for other devices,
        /// and that null is what disables the right-click menu in EC_MouseDown.
        /// </summary>
        private MenuControl contextMenu = null;

        #region Xaml initialisation

        /// <summary>
        /// Icons are loaded once per control; imgMute_MouseDown compares the image source by
        /// reference against muted and unMuted, so these fields must be the instances assigned to
        /// imgMute.
        /// </summary>
        private ImageSource iconChevronUp = EndpointToIconBmpConverter.GetConverter().Convert("TalvoFen.Images.ExpandedPanelIcon.png", true);
        private ImageSource iconChevronDown = EndpointToIconBmpConverter.GetConverter().Convert("TalvoFen.Images.CollapsedPanelIcon.png", true);
        private ImageSource muted = EndpointToIconBmpConverter.GetConverter().Convert("TalvoFen.Images.mutedIcon.png", true);
        private ImageSource unMuted = EndpointToIconBmpConverter.GetConverter().Convert("TalvoFen.Images.unmutedIcon.png", true);
        /// <summary>
        /// Border colour that SetErrorsAndTooltip restores after a left press turns the border
        /// light blue.
        /// </summary>
        private SolidColorBrush defaultBorderColour = new SolidColorBrush(Color.FromArgb(255, 218, 218, 218)); // This is #DADADA

        /// <summary>
        /// Builds the row for one device: title and icon first, then hides the optional panels,
        /// then configures by direction and by device type, and ends with Update so listeners,
        /// hidden state and errors are correct from the start.
        /// </summary>
        public EndpointControl(Device dev)
        {
            device = dev;
            this.InitializeComponent();

            this.imgChevron.Source = this.iconChevronUp;

            this.imgMute.Source = this.unMuted;
            // With a subtitle the title becomes two lines, the subtitle run on the second; without
            // one the title is a single line of plain text.
            if(dev.Subtitle != null && dev.Subtitle != string.Empty)
            {
                txtEndpointTitle.Text = dev.Title;
                this.txtEndpointTitle.Inlines.Clear();
                this.txtEndpointTitle.Inlines.Add(dev.Title);
                this.txtEndpointTitle.Inlines.Add(new LineBreak());
                Run subtitleRun = new Run(dev.Subtitle);
                // The run inherits the TextBlock font size, so this makes the subtitle one unit
                // smaller, for example 12 becomes 11.
                subtitleRun.FontSize -= 1;
                this.txtEndpointTitle.Inlines.Add(subtitleRun);
            }
            else
            {
                this.txtEndpointTitle.Text = dev.Title;
            }
            this.imgEndpoint.Source = dev.ImgSrc;

            // All optional panels start collapsed; Present reveals brdViaEndpoints once the first
            // child endpoint is added.
            this.brdViaEndpoints.Visibility = Visibility.Collapsed;
            this.lockImage.Visibility = Visibility.Collapsed;
            this.nonLocal.Visibility = Visibility.Collapsed;
            // Drop zones start unhighlighted, and updateMixerStatus(false) hides the mixer button;
            // no mixer callback exists yet, so nothing is forwarded.
            this.viaAddSink.Highlight(false);
            this.viaReplaceSink.Highlight(false);
            updateMixerStatus(false);

            // Sources have no sink view or drop hint. Sinks hide the listeners text and bind the
            // sink view to the device's SinkViewModel, with this control passed as its owner.
            if(dev.Direction == RialtoAudioDirection.SOURCE)
            {
                this.viaSinkView.Visibility = Visibility.Collapsed;
                this.viaDragdropHint.Visibility = Visibility.Collapsed;
            }
            else
            {
                this.txtListeners.Visibility = Visibility.Collapsed;
                this.brdViaEndpoints.Visibility = Visibility.Collapsed;
                this.viaSinkView.setup(this.device.SinkViewModel, ModelContainer.GetContainer(), this);
            }

            // Only local devices get the public toggle state and a context menu; Dante rows hide
            // mute, listeners and the toggle, and Via rows hide only the toggle.
            if(dev is LocalDevice)
            {
                this.btnToggle.On = ((LocalDevice)dev).IsPublic;
                initialiseContextMenu();
            }
            else if(dev is DanteDevice)
            {
                this.imgMute.Visibility = Visibility.Collapsed;
                this.txtListeners.Visibility = Visibility.Collapsed;
                this.btnToggle.Visibility = Visibility.Collapsed;
            }
            else if(dev is ViaDevice)
            {
                this.btnToggle.Visibility = Visibility.Collapsed;
            }
            
            this.Update();
        }

        #endregion

        /// <summary>
        /// Shows or hides the mixer button, then forwards to the open mixer window's callback if
        /// there is one, so a mixer dialog that is showing is refreshed immediately.
        /// </summary>
        public void updateMixerStatus(bool showMixer)
        {
            if(showMixer)
            {
                this.mixerButton.Visibility = System.Windows.Visibility.Visible;
            }
            else
            {
                this.mixerButton.Visibility = System.Windows.Visibility.Collapsed;
            }
            if (updateMixerWindow != null)
            {
                updateMixerWindow();
            }
        }

        /// <summary>
        /// Builds a new menu on each call. Exactly one of Display or Hide is added, depending on
        /// the current IsHidden, plus the ASIO control panel entry for AudioDeviceASIO devices.
        /// EC_MouseDown rebuilds the menu at right-click time so the entry matches the current
        /// hidden state.
        /// </summary>
        private void initialiseContextMenu()
        {
            this.contextMenu = new MenuControl();
            this.contextMenu.HorizontalAlignment = System.Windows.HorizontalAlignment.Left;
            this.contextMenu.VerticalAlignment = System.Windows.VerticalAlignment.Top;

            List<MenuControlItem> menuItems = new List<MenuControlItem>();
            if (device.IsHidden)
            {
                menuItems.Add(new MenuControlItem("Display", new EventHandler(this.menuDisplay_Click)));
                      
            }
            else
            {
                menuItems.Add(new MenuControlItem("Hide", new EventHandler(this.menuHide_Click)));
            }

            if(device is AudioDeviceASIO)
            {
                menuItems.Add(new MenuControlItem(StringResources.UIStrings.ASIODeviceControlPanel, new EventHandler(this.openAsioPanel_Click)));
            }
            

            this.contextMenu.Initialise(menuItems);
        }

        /// <summary>
        /// Only local devices supply an endpoint id, so for other devices this does nothing. It
        /// unhides the endpoint through the Rialto actions, then asks the container to UpdateHidden
        /// so the views re-apply visibility.
        /// </summary>
        private void menuDisplay_Click(object sender, System.EventArgs e)
        {
            RialtoAudioEndpointId id = null;
            if (this.device is LocalDevice)
            {
                id = ((LocalDevice)this.device).EndpointId;
            }
            if (id != null)
            {
                ModelContainer.GetContainer().GetRialtoActions().setPrimaryEndpointHidden(id, false);
                ModelContainer.GetContainer().UpdateHidden();
            }
        }

        /// <summary>
        /// Mirror of menuDisplay_Click that marks the endpoint hidden instead; it uses the same id
        /// lookup and the same UpdateHidden refresh afterwards.
        /// </summary>
        private void menuHide_Click(object sender, System.EventArgs e)
        {
            RialtoAudioEndpointId id = null;
            if (this.device is LocalDevice)
            {
                id = ((LocalDevice)this.device).EndpointId;
            }
            if (id != null)
            {
                ModelContainer.GetContainer().GetRialtoActions().setPrimaryEndpointHidden(id, true);
                ModelContainer.GetContainer().UpdateHidden();
            }
        }

        /// <summary>
        /// Opens the ASIO driver panel by endpoint id. A false result shows a modal warning whose
        /// message is formatted with that id.
        /// </summary>
        private void openAsioPanel_Click(object sender, System.EventArgs e)
        {
            RialtoAudioEndpointId id = null;
            if (this.device is AudioDeviceASIO)
            {
                id = ((AudioDeviceASIO)this.device).EndpointId;
            }
            if (id != null)
            {
                bool success = ModelContainer.GetContainer().GetSystemViewModel().openAsioDeviceControlPanel(id.id);
                if (!success)
                {
                    string message = string.Format(StringResources.UIStrings.ASIOControlPanelFailed, id.id);
                    WarningWindow errorWindow = new WarningWindow(true);
                    errorWindow.setMessage(message);
                    errorWindow.ShowDialog();
                }
            }
        }

        /// <summary>
        /// A left press on a non-hidden row first checks for a header click that toggles the
        /// accordion; otherwise, for sources only, it starts a drag from a child endpoint or from
        /// this row. A right press shows the context menu, and only rows that have one respond.
        /// Because the right-click test sits in the else branch, it is reached only when the
        /// left-button condition fails.
        /// </summary>
        private void EC_MouseDown(object sender, MouseButtonEventArgs e)
        {
            if (e.MouseDevice.LeftButton == MouseButtonState.Pressed && !device.IsHidden)
            {
                if(this.acViaEndpoints.Children.Count > 0)
                {
                    // Half-open bounds test relative to the header grid: X in [0, ActualWidth) and
                    // Y in [0, ActualHeight). For a 300×40 grid, (150, 20) toggles the accordion
                    // and (150, 45) falls through to the drag logic.
                    if (e.GetPosition(this.treeViewItemGrid).X < this.treeViewItemGrid.ActualWidth
                        && e.GetPosition(this.treeViewItemGrid).X >= 0.0
                        && e.GetPosition(this.treeViewItemGrid).Y < this.treeViewItemGrid.ActualHeight
                        && e.GetPosition(this.treeViewItemGrid).Y >= 0.0
                        )
                    {
                        this.acViaEndpoints.ToggleXpander();
                        // Swaps the chevron so the icon follows the accordion state after the
                        // toggle; the return stops a header click from also starting a drag.
                        if (this.acViaEndpoints.IsCollapsed)
                        {
                            this.imgChevron.Source = this.iconChevronDown;
                        }
                        else
                        {
                            this.imgChevron.Source = this.iconChevronUp; 
                        }
                        return;
                    }
                }
                
                if (this.device.Direction == RialtoAudioDirection.SOURCE)
                {
                    // The highlight stays until SetErrorsAndTooltip resets the border to the
                    // default colour.
                    this.Bd.BorderBrush = new SolidColorBrush(Colors.LightBlue);   
                    ViaEndpointControl viaEndpoint = null;
                    // The first child endpoint whose bounds contain the pointer becomes the drag
                    // source.
                    foreach (ViaEndpointControl endpointControl in this.acViaEndpoints.Children)
                    {
                        if (endpointControl.Contains(e))
                        {
                            viaEndpoint = endpointControl;
                            break;
                        }
                    }

                    // For a Dante device that reports itself as a Via device, the parent row
                    // itself never becomes a drag source.
                    if(viaEndpoint == null && this.device is DanteDevice && ((DanteDevice)this.device).RdDev.isViaDevice())
                    {
                        return; // allow click through on child Via device endpoints
                    }

                    if (viaEndpoint != null)
                    {
                        ModelContainer.GetContainer().GetMainWindow().GetAdvancedView().SetMouseDownOnEndpoint(viaEndpoint);
                    }
                    else if(!btnToggle.Contains(e))
                    {
                        ModelContainer.GetContainer().GetMainWindow().GetAdvancedView().SetMouseDownOnEndpoint(this);
                    }
                }
            }
            else if(e.MouseDevice.RightButton == MouseButtonState.Pressed && contextMenu != null)
            {
                // The menu is added to the advanced view before it is displayed; its margin puts
                // its top-left corner at the pointer position in advanced-view coordinates.
                this.initialiseContextMenu();
                ModelContainer.GetContainer().GetMainWindow().GetAdvancedView().AddContextMenu(this.contextMenu);
                this.contextMenu.Display(new Thickness(e.MouseDevice.GetPosition(ModelContainer.GetContainer().GetMainWindow().GetAdvancedView()).X, e.MouseDevice.GetPosition(ModelContainer.GetContainer().GetMainWindow().GetAdvancedView()).Y, 0.0, 0.0));
            }
        }

        /// <summary>
        /// Any button release on the grid tells the advanced view that the press on an endpoint has
        /// ended.
        /// </summary>
        private void treeViewItemGrid_MouseUp(object sender, MouseButtonEventArgs e)
        {
            ModelContainer.GetContainer().GetMainWindow().GetAdvancedView().SetMouseUpOnEndpoint();
        }

        public Device Device
        {
            get
            {
                return this.device;
            }
        }

        /// <summary>
        /// Same half-open bounds test as the header check, but against the whole control; it tells
        /// callers whether the pointer is over this row.
        /// </summary>
        public bool Contains(MouseEventArgs e)
        {
            if(e.GetPosition(this).X < this.ActualWidth
                && e.GetPosition(this).X >= 0.0
                && e.GetPosition(this).Y < this.ActualHeight
                && e.GetPosition(this).Y >= 0.0
            )
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// For Dante sources, replaces the title with the device name and its TX channel count on a
        /// second line, for example 1 gives "1 channel" and 8 gives "8 channels"; other devices are
        /// left unchanged.
        /// </summary>
        public void UpdateTitleTextToDanteSpecific()
        {
            if(this.device is DanteDevice && this.device.Direction == RialtoAudioDirection.SOURCE)
            {
                int channelcount = ((DanteDevice)this.device).RdDev.getChannels(RDDirection.RD_DIRECTION_TX).Count;
                this.txtEndpointTitle.Inlines.Clear();
                this.txtEndpointTitle.Inlines.Add(new Run(this.device.Title));
                this.txtEndpointTitle.Inlines.Add(new LineBreak());
                this.txtEndpointTitle.Inlines.Add(new Run(string.Format("{0} channel{1}", channelcount, channelcount == 1? "":"s")));
            }
        }

        /// <summary>
        /// Acts only on rows with a SinkViewModel. Each drop zone gets an enter call when it is
        /// visible and under the pointer and a leave call otherwise, so moving off a zone
        /// un-highlights it.
        /// </summary>
        public void HandleDragOver(MouseEventArgs e, DraggedEndpoint dragged)
        {
            if(this.device.SinkViewModel != null)
            {
                if(this.viaAddSink.Contains(e) && this.viaAddSink.Visibility == Visibility.Visible)
                {
                    this.viaAddSink.HandleDragEnter();
                }
                else
                {
                    this.viaAddSink.HandleDragLeave();
                }

                if (this.viaReplaceSink.Contains(e) && this.viaReplaceSink.Visibility == Visibility.Visible)
                {
                    this.viaReplaceSink.HandleDragEnter();
                }
                else
                {
                    this.viaReplaceSink.HandleDragLeave();
                }
            }
        }

        /// <summary>
        /// Lays out the add and replace drop zones for the dragged source. Sinks with at most two
        /// channels check whether an ADD subscription is allowed. Multichannel sinks compare the
        /// channels already used by existing subscriptions with the sink's channel count. The zones
        /// share a two-column grid: one zone spans both columns, or the two zones sit side by side.
        /// </summary>
        public void SetupForDrop(bool draggingApplication, DraggedEndpoint dragged)
        {
            if(this.device.SinkViewModel != null)
            {
                ViaSubscriptionHelper helper = new ViaSubscriptionHelper(ModelContainer.GetContainer().GetRialtoModel(), ModelContainer.GetContainer().GetRialtoActions(), ModelContainer.GetContainer().GetRDDevices());
            
                RialtoAudioEndpointId endpointId = null;
                if (device is LocalDevice)
                {
                    endpointId = ((LocalDevice)device).EndpointId;
                }
                // Stays true for dragged device types that none of the checks below match.
                bool canSubscribe = true;

                // This endpoint's channel count in the sink direction picks the layout: 2 takes
                // the stereo branch and 8 takes the multichannel branch.
                uint localEndpointTXchannelCount = ((LocalDevice)this.device).Endpoint.getNumChannels(RialtoAudioDirection.SINK);

                if (localEndpointTXchannelCount <= 2)
                {
                    // handle add/replace subscription to destination
                    if (dragged.EndpointControlObject.Device is LocalDevice)
                    {
                        // Local sources are identified by endpoint id, Dante sources by device
                        // name, and Via sources by device name plus channel-group id.
                        if (!helper.shouldAllowEndpointSubscription(endpointId, ((LocalDevice)dragged.EndpointControlObject.Device).EndpointId, RialtoSubscribeType.ADD))
                        {
                            canSubscribe = false;
                        }
                    }
                    else if(dragged.EndpointControlObject.Device is DanteDevice)
                    {
                        if (!helper.shouldAllowEndpointSubscription(endpointId, ((DanteDevice)dragged.EndpointControlObject.Device).RdDev.getName(), RialtoSubscribeType.ADD))
                        {
                            canSubscribe = false;
                        }
                    }
                    else if(dragged.EndpointControlObject.Device is ViaDevice)
                    {
                        if (!helper.shouldAllowEndpointSubscription(endpointId, ((ViaDevice)dragged.EndpointControlObject.Device).RDDev.getName(), ((ViaDevice)dragged.EndpointControlObject.Device).ChannelGroup.getIdUTF8(), RialtoSubscribeType.ADD))
                        {
                            canSubscribe = false;
                        }
                    }

                    // With existing subscriptions the add zone reads "Add Source to Mix";
                    // otherwise it shows the drop-to-listen prompt.
                    if(this.viaSinkView.pnlSubscriptions.Children.Count > 0)
                    {
                        this.viaAddSink.Title = "Add Source to Mix";
                    }
                    else
                    {
                        this.viaAddSink.Title = StringResources.UIStrings.DropASourceHereToListen;
                    }



                    // When ADD is refused, only the replace zone shows, across both columns. When
                    // allowed, the add zone shows; the replace zone takes column 1 beside it only
                    // if subscriptions already exist, otherwise the add zone spans both columns.
                    if (!canSubscribe)
                    {
                        this.viaDragdropHint.Visibility = Visibility.Collapsed;
                        this.viaReplaceSink.SetValue(Grid.ColumnProperty, 0);
                        this.viaReplaceSink.SetValue(Grid.ColumnSpanProperty, 2);
                        this.viaReplaceSink.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        this.viaAddSink.Visibility = Visibility.Visible;

                        this.viaDragdropHint.Visibility = Visibility.Collapsed;
                        this.viaReplaceSink.SetValue(Grid.ColumnProperty, 1);
                        this.viaReplaceSink.SetValue(Grid.ColumnSpanProperty, 1);

                        if(this.viaSinkView.pnlSubscriptions.Children.Count > 0)
                        {
                            this.viaAddSink.SetValue(Grid.ColumnSpanProperty, 1);
                            this.viaReplaceSink.Visibility = Visibility.Visible;
                        }
                        else
                        {
                            this.viaAddSink.SetValue(Grid.ColumnSpanProperty, 2);
                        }
                    }
                }
                else
                {
                    // check if existing subscription channel count matches the new source
                    uint subScriptionChannelCount = 0;
                    // After the loop the count reflects only the last subscription. For that
                    // subscription the descriptor-based count overrides the endpoint's channel
                    // count when both are present. For example, a last source of 2 channels with
                    // no descriptors gives 2.
                    foreach(IRialtoEndpointSubscription subscription in ((LocalDevice)this.device).Endpoint.mixInputSubscriptions)
                    {
                        IRialtoPrimaryEndpoint sourceEndpoint = subscription.getSourceEndpoint();
                        if(sourceEndpoint != null)
                        {
                            subScriptionChannelCount = (uint)sourceEndpoint.getChannels(RialtoAudioDirection.SOURCE).Count;
                        }
                        RialtoAudioChannelDescriptors sourceChannelDescriptors = subscription.getSourceChannels();
                        if(sourceChannelDescriptors != null)
                        {
                            subScriptionChannelCount = helper.getLastChannelWithSubscription(sourceChannelDescriptors);
                        }
                    }

                    // Append is offered only when subscriptions exist and do not match the sink's
                    // channel count. For example, an 8-channel sink with 2 channels used shows add
                    // beside replace. A count of 8, or no subscriptions, leaves only the replace
                    // zone spanning both columns.
                    if (this.viaSinkView.pnlSubscriptions.Children.Count > 0 && subScriptionChannelCount != localEndpointTXchannelCount)
                    {
                        // Defaults to 1 for dragged device types not matched below.
                        uint sourceEndpointTXchannelCount = 1;
                        if (dragged.EndpointControlObject.Device is LocalDevice)
                        {
                            sourceEndpointTXchannelCount = ((LocalDevice)dragged.EndpointControlObject.Device).Endpoint.getNumChannels(RialtoAudioDirection.SOURCE);
                        }
                        else if (dragged.EndpointControlObject.Device is DanteDevice)
                        {
                            sourceEndpointTXchannelCount = (uint)((DanteDevice)dragged.EndpointControlObject.Device).RdDev.getChannels(RDDirection.RD_DIRECTION_TX).Count;
                        }

                        else if (dragged.EndpointControlObject.Device is ViaDevice)
                        {
                            sourceEndpointTXchannelCount = (uint)((ViaDevice)dragged.EndpointControlObject.Device).ChannelGroup.getChannelIds().Count;
                        }

                        // The helper composes the add-zone text from the sink count, the source
                        // count and the channels already used.
                        this.viaAddSink.Title = helper.getAppendToEndpointText(localEndpointTXchannelCount, sourceEndpointTXchannelCount, subScriptionChannelCount);

                        this.viaAddSink.Visibility = Visibility.Visible;

                        this.viaDragdropHint.Visibility = Visibility.Collapsed;
                        this.viaReplaceSink.SetValue(Grid.ColumnProperty, 1);
                        this.viaReplaceSink.SetValue(Grid.ColumnSpanProperty, 1);

                        if (this.viaSinkView.pnlSubscriptions.Children.Count > 0)
                        {
                            this.viaAddSink.SetValue(Grid.ColumnSpanProperty, 1);
                            this.viaReplaceSink.Visibility = Visibility.Visible;
                        }
                        else
                        {
                            this.viaAddSink.SetValue(Grid.ColumnSpanProperty, 2);
                        }

                        this.viaReplaceSink.Title = StringResources.UIStrings.ReplaceMultichannelSubscription;
                    }
                    else
                    {
                        // With no subscriptions the single replace zone acts as the plain listen
                        // target, so it takes the listen prompt instead of the replace text.
                        if (this.viaSinkView.pnlSubscriptions.Children.Count > 0)
                        {
                            this.viaReplaceSink.Title = StringResources.UIStrings.ReplaceMultichannelSubscription;
                        }
                        else
                        {
                            this.viaReplaceSink.Title = StringResources.UIStrings.DropASourceHereToListen;
                        }
                        this.viaDragdropHint.Visibility = Visibility.Collapsed;
                        this.viaReplaceSink.SetValue(Grid.ColumnProperty, 0);
                        this.viaReplaceSink.SetValue(Grid.ColumnSpanProperty, 2);
                        this.viaReplaceSink.Visibility = Visibility.Visible;
                    }
                    
                }
                
            }
        }

        /// <summary>
        /// Returns the zones to their idle state after a drop: both zones hidden, the hint shown
        /// and their internal flags cleared.
        /// </summary>
        public void ResetFromDrop()
        {
            this.viaAddSink.Visibility = Visibility.Collapsed;
            this.viaReplaceSink.Visibility = Visibility.Collapsed;
            this.viaDragdropHint.Visibility = Visibility.Visible;
            this.viaAddSink.ResetInternalFlags();
            this.viaReplaceSink.ResetInternalFlags();
        }

        /// <summary>
        /// Like ResetFromDrop, but shows the hint only for sinks, and re-applies error state, which
        /// also restores the border colour.
        /// </summary>
        public void ResetControls()
        {
            this.viaAddSink.Visibility = Visibility.Collapsed;
            this.viaReplaceSink.Visibility = Visibility.Collapsed;
            if (this.device.Direction == RialtoAudioDirection.SINK)
            {
                this.viaDragdropHint.Visibility = Visibility.Visible;
            }

            this.SetErrorsAndTooltip();
        }

        /// <summary>
        /// Returns true when the drop should be cancelled. Only Dante and Via sources can report
        /// being locked. A locked source shows the warning dialog when the preferences enable it,
        /// and only an explicit false dialog result cancels. With the warning disabled, the drop
        /// proceeds.
        /// </summary>
        private bool CheckAndWarnUserLockedDevice(DraggedEndpoint dragged)
        {
            bool deviceIsLocked = false;
            if (dragged.DeviceObject is DanteDevice)
            {
                deviceIsLocked = (dragged.DeviceObject as DanteDevice).RdDev.isLocked();
            }
            else if (dragged.DeviceObject is ViaDevice)
            {
                deviceIsLocked = (dragged.DeviceObject as ViaDevice).RDDev.isLocked();
            }

            if(deviceIsLocked)
            {
                ViaViewModelPreferences newViewModelPrefs = ModelContainer.GetContainer().ViewModelPrefs();
                if (newViewModelPrefs.getShowLockSubscriptionWarningGraphic())
                {
                    LockWarningWindow.LockWarningWindow lockWarn = new LockWarningWindow.LockWarningWindow(ModelContainer.GetContainer().GetMainWindow());
                    lockWarn.setPreferences(newViewModelPrefs);
                    lockWarn.ShowDialog();

                    if (lockWarn.DialogResult == false)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// The replace zone is tested before the add zone; a drop outside both does nothing.
        /// Replace subscribes with SET, and add uses APPEND for sinks over two channels and ADD
        /// otherwise, matching SetupForDrop's split. A Dante or Via source also makes the receiving
        /// device available, as the toggle's on state does.
        /// </summary>
        public void HandleDrop(MouseEventArgs e, DraggedEndpoint dragged)
        {

            if (this.viaReplaceSink.Contains(e))
            {
                if(CheckAndWarnUserLockedDevice(dragged))
                {
                    return;
                }
                    
                if (this.device is LocalDevice)
                {
                    dragged.DeviceObject.Subscribe(((LocalDevice)this.device).EndpointId, RialtoSubscribeType.SET);
                }
                // Sets the busy-with-background-work cursor on the advanced view right after the
                // subscription request.
                ModelContainer.GetContainer().GetMainWindow().GetAdvancedView().SetCursor(Cursors.AppStarting);

                if (dragged.DeviceObject is DanteDevice || dragged.DeviceObject is ViaDevice)
                {
                    this.device.MakeAvailable(true);
                }
            }
            else if (this.viaAddSink.Contains(e))
            {
                if(CheckAndWarnUserLockedDevice(dragged))
                {
                    return;
                }
                if (this.device is LocalDevice)
                {
                    if(((LocalDevice)this.device).Endpoint.getNumChannels(RialtoAudioDirection.SINK) > 2)
                    {
                        dragged.DeviceObject.Subscribe(((LocalDevice)this.device).EndpointId, RialtoSubscribeType.APPEND);
                    }
                    else
                    {
                        dragged.DeviceObject.Subscribe(((LocalDevice)this.device).EndpointId, RialtoSubscribeType.ADD);
                    }
                }
                ModelContainer.GetContainer().GetMainWindow().GetAdvancedView().SetCursor(Cursors.AppStarting);

                if (dragged.DeviceObject is DanteDevice || dragged.DeviceObject is ViaDevice)
                {
                    this.device.MakeAvailable(true);
                }
            }
        }

        public ImageSource CurrentlyUsedImageSource
        {
            get
            {
                return this.imgEndpoint.Source;
            }
        }

        public void ResetDropZoneHighlights()
        {
            this.viaAddSink.Highlight(false);
            this.viaReplaceSink.Highlight(false);
        }

        #region IDisplayDevice

        /// <summary>
        /// Adds the child and recounts visible children for the subtitle, so 1 gives "1 item" and 3
        /// gives "3 items"; the border is then shown.
        /// </summary>
        public void Present(IDisplayDevice control)
        {
            this.acViaEndpoints.Children.Add((UIElement)control);
            this.acViaEndpoints.SubTitle = string.Format("{0} item{1}", this.acViaEndpoints.GetVisibleChildCount(), this.acViaEndpoints.GetVisibleChildCount() == 1?"":"s");
            this.brdViaEndpoints.Visibility = Visibility.Visible;
        }
        /// <summary>
        /// The border collapses only when no children remain at all, hidden ones included; the
        /// subtitle is recomputed after the removal.
        /// </summary>
        public void Remove(IDisplayDevice control)
        {
            this.acViaEndpoints.Children.Remove((UIElement)control);
            if (this.acViaEndpoints.Children.Count == 0)
            {
                this.brdViaEndpoints.Visibility = Visibility.Collapsed;
            }
            this.acViaEndpoints.SubTitle = string.Format("{0} item{1}", this.acViaEndpoints.GetVisibleChildCount(), this.acViaEndpoints.GetVisibleChildCount() == 1 ? "" : "s");
        }
        /// <summary>
        /// Refreshes the row from the device; a null device returns at once. Hidden devices are
        /// dimmed or collapsed. Visible ones are reset to full opacity, mark the soundcard
        /// available and re-check errors.
        /// </summary>
        public void Update()
        {
            if (this.device == null)
            {
                return;
            }
            IRialtoPrimaryEndpoint endpoint = null;
            if (this.device is LocalDevice)
            {
                endpoint = ((LocalDevice)this.device).Endpoint;
            }

            if (endpoint != null)
            {
                string destinations = string.Empty;
                foreach (string destination in endpoint.getDestinations())
                {
                    // The "{1}{0}" format puts a separator before every name except the first, so
                    // destinations A and B give "Listeners: A, B", and none gives "Listeners:
                    // None".
                    destinations += string.Format("{1}{0}", destination, destinations == string.Empty ? "" : ", ");
                }
                if (destinations == string.Empty)
                {
                    destinations = "None";
                }
                this.txtListeners.Text = string.Format("Listeners: {0}", destinations);
            }

            if (this.device is LocalDevice)
            {
                this.btnToggle.On = ((LocalDevice)this.device).IsPublic;
            }

            if (this.acViaEndpoints.Children.Count == 0)
            {
                if (this.allApps != null)
                {
                    this.SetAsDefault(this.allApps);
                }
            }
            
            // A hidden device is shown at half opacity with the toggle disabled only when the
            // container is set to show hidden devices; otherwise the whole row is collapsed.
            if (device.IsHidden)
            {
                if (ModelContainer.GetContainer().GetShowHiddenDevices())
                {
                    this.Visibility = Visibility.Visible;
                    this.imgEndpoint.Opacity = 0.5;
                    this.treeViewItemGrid.Background = new SolidColorBrush(Colors.Transparent);
                    this.btnToggle.IsEnabled = false;
                }
                else
                {
                    this.Visibility = Visibility.Collapsed;
                    this.imgEndpoint.Opacity = 1.0;
                    this.treeViewItemGrid.Background = new SolidColorBrush(Colors.White);
                    this.btnToggle.IsEnabled = true;
                }
            }
            else
            {
                this.imgEndpoint.Opacity = 1.0;
                this.treeViewItemGrid.Background = new SolidColorBrush(Colors.White);
                this.btnToggle.IsEnabled = true;
                this.imgEndpoint.Opacity = 1.0;
                this.treeViewItemGrid.Background = new SolidColorBrush(Colors.White);

                if (this.allApps != null)
                {
                    this.allApps.MarkAsSoundcardAvailable();
                }
                this.viaSinkView.MarkAsSoundcardAvailable();

                this.btnToggle.IsEnabled = true;

                // Error checking runs only for non-hidden devices.
                SetErrorsAndTooltip();

                // get the ApplicationType for this device if it is an application device
                if (this.device is ApplicationDevice)
                {                 
                    // The ASIO label shows only for application devices of ASIO type;
                    // Visibility.Hidden keeps its layout space, unlike Collapsed.
                    if (((ApplicationDevice) this.device).ApplicationType(RialtoApplicationType.ASIO))
                    {                       
                        this.textBoxASIO.Visibility = Visibility.Visible;
                    }
                    
                    else
                    {                     
                        this.textBoxASIO.Visibility = Visibility.Hidden;
                    }
                    
                }
                else
                {
                    this.textBoxASIO.Visibility = Visibility.Hidden;
                }
            }
        }

        /// <summary>
        /// For local endpoints, reads the status from the view model. An error shows a warning
        /// icon, a red title and tooltips, and opens a modal error window. The device's IsInError
        /// flag limits that window to once per error episode, rather than on every refresh, until
        /// the error clears. The early return skips the border reset while in error.
        /// </summary>
        private void SetErrorsAndTooltip()
        {
            IRialtoPrimaryEndpoint endpoint = null;
            if (this.device is LocalDevice)
            {
                endpoint = ((LocalDevice)this.device).Endpoint;
            }

            if (endpoint != null)
            {
                EndpointStatus endpointStatus = ViaEndpointsViewModel.getEndpointStatus(endpoint, this.device.Direction);
                if (endpointStatus.getEndpointError() != RialtoEndpointError.NONE)
                {
                    RialtoEndpointError theError = endpointStatus.getEndpointError();
                    this.WarningStatus.Visibility = Visibility.Visible;
                    switch (theError)
                    {
                        case RialtoEndpointError.INSUFFICIENT_RESOURCES:
                            // Out-of-resources errors use a bundled image; every other error uses
                            // the system error icon converted to a WPF bitmap.
                            WarningStatus.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri(@"/Images/ViaOutOfResources.png", UriKind.Relative));
                            break;
                        default:
                            WarningStatus.Source = Imaging.CreateBitmapSourceFromHIcon(System.Drawing.SystemIcons.Error.Handle, Int32Rect.Empty, System.Windows.Media.Imaging.BitmapSizeOptions.FromEmptyOptions());
                            break;
                    }
                    this.txtEndpointTitle.Foreground = new SolidColorBrush(Colors.Red);
                    string errMessage = endpointStatus.getEndpointErrorLongMsg();
                    this.ToolTip = errMessage;
                    this.WarningStatus.ToolTip = errMessage;

                    if (!((LocalDevice)this.device).IsInError)
                    {
                        ((LocalDevice)this.device).IsInError = true;
                        ErrorWindow error = new ErrorWindow(true);
                        string message = string.Format(StringResources.UIStrings.ErrorWithDevice, endpoint.getDisplayNameUTF8());
                        message += ": " + errMessage;
                        error.setMessage(message);
                        // The main window is brought forward first so the modal error window is
                        // not hidden behind other windows.
                        ModelContainer.GetContainer().GetMainWindow().BringToForeground();
                        error.ShowDialog();
                    }
                    return;
                }
                else
                {
                    this.WarningStatus.Visibility = Visibility.Collapsed;
                    this.txtEndpointTitle.Foreground = new SolidColorBrush(Colors.Black);
                    this.ToolTip = null;
                    ((LocalDevice)this.device).IsInError = false;
                }
            }
            else
            {
                // Rows without a local endpoint only get the explanatory tooltip on the nonLocal
                // element.
                this.nonLocal.ToolTip = "This device’s audio sources are not displayed because it is enrolled in Dante Director but is not in this computer’s local network.";
            }
            // Restoring the border here clears the light-blue highlight set by a left press.
            this.Bd.BorderBrush = this.defaultBorderColour;
            this.Bd.BorderThickness = new Thickness(1.0);
        }

        public void Dispose()
        {

        }

        /// <summary>
        /// Reads the TextBlock's current text; mixerButton_Click passes it to the mixer window as
        /// its title.
        /// </summary>
        public string Title
        {
            get
            {
                return this.txtEndpointTitle.Text;
            }
        }

        public bool AccordianIsCollapsed
        {
            get
            {
                return accordianIsCollapsed;
            }
            set
            {
                accordianIsCollapsed = value;
            }
        }
        #endregion

        #region Toggle
        /// <summary>
        /// The on and off states of the toggle map directly to making the device available or
        /// unavailable.
        /// </summary>
        private void btnToggle_OnSet()
        {
            device.MakeAvailable(true);
        }

        private void btnToggle_OffSet()
        {
            device.MakeAvailable(false);
        }
        #endregion

        #region Fancy renaming macguffin
        /// <summary>
        /// Event-handler signature, so it can be attached to a device event; it re-reads the device
        /// image so the icon follows changes to it.
        /// </summary>
        internal void SetImageSource(object sender, System.EventArgs e)
        {
            imgEndpoint.Source = device.ImgSrc;
        }
        #endregion

        /// <summary>
        /// Acts only when given a different grid: it stores the grid, shows the default marker and
        /// refreshes the sink view.
        /// </summary>
        public void SetAsDefault(AllAppsGrid apps)
        {
            if (this.allApps != apps)
            {
                this.allApps = apps;
                this.txtDefault.Visibility = Visibility.Visible;
                this.viaSinkView.refreshView();
            }
        }

        /// <summary>
        /// Does nothing unless this row is the default. It removes the grid from the subscription
        /// panel, clears it and hides the marker, with Hidden keeping its layout space.
        /// </summary>
        public void UnsetAsDefault()
        {
            if (this.allApps != null)
            {
                this.viaSinkView.pnlSubscriptions.Children.Remove(this.allApps);
                this.allApps = null;
                this.txtDefault.Visibility = Visibility.Hidden;
                this.viaSinkView.refreshView();
            }
        }

        public bool IsDefault()
        {
            return this.allApps != null;
        }

        #region mute icon
        /// <summary>
        /// Swaps the image between the two cached icons by reference comparison; only the image
        /// changes here.
        /// </summary>
        private void imgMute_MouseDown(object sender, MouseButtonEventArgs e)
        {
            if (imgMute.Source == muted)
            {
                imgMute.Source = unMuted;
            }
            else
            {
                imgMute.Source = muted; 
            }
        }
        #endregion

        #region mixerWindow
        /// <summary>
        /// Opens the mixer as a modal dialog beside the button. While it is open, updateMixerWindow
        /// holds the dialog's refresh callback; it is cleared once ShowDialog returns.
        /// </summary>
        private void mixerButton_Click(object sender, RoutedEventArgs e)
        {
            PresentationSource presentationSource = PresentationSource.FromVisual(this);
            double dpiX = 1.0;
            double dpiY = 1.0;
            if (presentationSource != null)
            {
                // TransformFromDevice converts device pixels to WPF units; at 150% scaling M11 is
                // about 0.667, so a screen X of 1500 becomes 1000.
                dpiX = presentationSource.CompositionTarget.TransformFromDevice.M11;
                dpiY = presentationSource.CompositionTarget.TransformFromDevice.M22;
            }

            Point openAt = ((ContentControl)sender).PointToScreen(new Point(0, 0));

            MixerWindows mixWindow = new MixerWindows(this.viaSinkView, (LocalDevice)this.device, this.Title, out updateMixerWindow);
            mixWindow.Owner = ModelContainer.GetContainer().GetMainWindow();
            mixWindow.WindowStartupLocation = WindowStartupLocation.Manual;
            // Puts the window's right edge at the button's left edge and centres it vertically on
            // the button top. For example, a top of 300 with a 500-high window gives 50; any
            // result of 1 or below is replaced by 10.
            mixWindow.Left = openAt.X * dpiX - mixWindow.Width;
            double yPos = openAt.Y * dpiY - (mixWindow.Height/2);
            mixWindow.Top = yPos > 1 ? yPos : 10;
            mixWindow.ShowDialog();
            updateMixerWindow = null;
        }

        private void mixerButton_MouseEnter(object sender, MouseEventArgs e)
        {
            hoverOver(true);
        }

        private void mixerButton_MouseLeave(object sender, MouseEventArgs e)
        {
            hoverOver(false);
        }
        
        /// <summary>
        /// The border is black while hovered and light gray otherwise; a press also resets it to
        /// light gray.
        /// </summary>
        private void hoverOver(bool higlight)
        {
            if(higlight)
            {
                this.mixerButton.BorderBrush = new SolidColorBrush(Colors.Black);
            }
            else
            {
               this.mixerButton.BorderBrush = new SolidColorBrush(Colors.LightGray);               
            }
        }

        private void mixerButton_MouseDown(object sender, MouseButtonEventArgs e)
        {
            hoverOver(false);
        }
        #endregion
    }
}
