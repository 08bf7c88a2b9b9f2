/*
 * Shows the source and receiver panels and runs drag-and-drop routing between them. A mouse press
 * on an endpoint is recorded through SetMouseDownOnEndpoint. LayoutRoot_MouseMove then turns that
 * press into a DraggedEndpoint on a transparent overlay canvas and tracks the sink control under
 * the pointer. LayoutRoot_MouseUp passes the drop to that target, and every drag field is cleared
 * on release or when the pointer leaves the view. The view also overlays context menus on a second
 * canvas, reverts a busy cursor after a delay, and forwards search box changes to the audio view
 * models. EndpointToIconBmpConverter is a lazily created singleton that turns manifest resources,
 * file icon references and remote images into cached WPF ImageSources.
 */
using RialtoManagerWebsocketClient;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Media.Imaging;
namespace TalvoFen
{
    public partial class AdvancedView : UserControl
    {
        /// <summary>
        /// Non-null only between drag start and reset; whether it is set decides if MouseMove
        /// starts a drag or moves an existing one.
        /// </summary>
        private DraggedEndpoint draggedEndpoint;
        /// <summary>
        /// The sink control under the pointer at the last processed move; a release drops onto it
        /// only when it is non-null.
        /// </summary>
        private EndpointControl draggedEndpointCurrentTarget;
        /// <summary>
        /// Set by endpoint controls on mouse down; a drag can begin only while this is set and the
        /// left button is held.
        /// </summary>
        private EndpointControl mouseDownOnEndpoint;
        private Canvas contextMenuCanvas;
        private Canvas dragCanvas;
        /// <summary>
        /// The pending one-shot revert timer, kept so that a later SetCursor call can dispose it.
        /// </summary>
        private System.Threading.Timer cursorTimeoutTimer;
        private PushRoutePanel pushPanel;
        /// <summary>
        /// Time of the last processed drag move, used to throttle position and highlight updates.
        /// </summary>
        private DateTime lastResetEvent = DateTime.Now;
        public AdvancedView()
        {
            this.InitializeComponent();
            this.viaSearchSources.Initialise(ModelContainer.GetContainer(), true);
            this.viaSearchReceivers.Initialise(ModelContainer.GetContainer(), false);
        }
        /// <summary>
        /// A negative index appends the container and any other index inserts it at that position;
        /// the cast means ec must be an EndpointTypeContainer or an InvalidCastException is thrown.
        /// </summary>
        public void AddEndpointContainer(IDisplayDevice ec, bool isSink, int index)
        {

            var panel = isSink ? this.pnlReceivers : this.pnlSources;
            if (index < 0)
            {
                panel.Children.Add((EndpointTypeContainer)ec);
            }
            else
            {
                panel.Children.Insert(index, (EndpointTypeContainer)ec);
            }
        }

        /// <summary>
        /// The counter i advances for every child, including children that are not containers, so
        /// it stays the child's position in the collection. Removal waits until after the loop
        /// because changing the collection during foreach would throw. Only the first matching
        /// container is removed.
        /// </summary>
        private void FindAndRemoveAsioEntry(UIElementCollection children)
        {
            bool found = false;
            int i = 0;
            foreach (var child in children)
            {
                var cntr = child as EndpointTypeContainer;
                if (cntr != null && cntr.Title.Equals("Local ASIO Audio Devices"))
                {
                    found = true;
                    break;
                }
                i++;
            }
            if (found)
            {
                children.RemoveAt(i);
            }
        }

        /// <summary>
        /// SINK clears the receivers panel; any other direction clears the sources panel.
        /// </summary>
        public void ClearASIOEndpointContainers(RialtoAudioDirection direction)
        {
            if (direction == RialtoAudioDirection.SINK)
            {
                FindAndRemoveAsioEntry(this.pnlReceivers.Children);
            }
            else
            {
                FindAndRemoveAsioEntry(this.pnlSources.Children);
            }
        }
        public void SetMouseDownOnEndpoint(EndpointControl control)
        {
            this.mouseDownOnEndpoint = control;
        }
        /// <summary>
        /// Wraps the ViaEndpointControl in a new EndpointControl built from its device and copies
        /// its title, so the drag code handles one control type.
        /// </summary>
        public void SetMouseDownOnEndpoint(ViaEndpointControl control)
        {
            this.mouseDownOnEndpoint = new EndpointControl(control.DeviceObject);
            this.mouseDownOnEndpoint.txtEndpointTitle.Text = control.txtEndpointTitle.Text;
        }
        public void SetMouseUpOnEndpoint()
        {
            this.mouseDownOnEndpoint = null;
        }
        private void LayoutRoot_MouseMove(object sender, MouseEventArgs e)
        {
            // The first branch starts a drag, and only once per press, because draggedEndpoint
            // must still be null.
            if (e.LeftButton == MouseButtonState.Pressed && this.draggedEndpoint == null && this.mouseDownOnEndpoint != null)
            {
                // Only source endpoints can be dragged; a press on a sink never starts a drag.
                if (this.mouseDownOnEndpoint != null && this.mouseDownOnEndpoint.Device.Direction == RialtoAudioDirection.SOURCE)
                {
                    // A Dante device with no transmit channels has nothing to route, so no drag
                    // starts.
                    if (this.mouseDownOnEndpoint.Device is DanteDevice && ((DanteDevice)this.mouseDownOnEndpoint.Device).RdDev.getChannels(RDDirection.RD_DIRECTION_TX).Count == 0)
                    {
                        return;
                    }
                    this.draggedEndpoint = new DraggedEndpoint(this.mouseDownOnEndpoint);
                    this.draggedEndpoint.SetPosition(e.GetPosition(this.LayoutRoot));
                    // Created hidden and only shown on the first throttled move. Setting
                    // lastResetEvent here makes that first move wait at least 30 ms.
                    this.draggedEndpoint.Visibility = System.Windows.Visibility.Hidden;
                    setupCanvas();
                    this.lastResetEvent = DateTime.Now;
                }
            }
            else if (e.LeftButton == MouseButtonState.Pressed && this.draggedEndpoint != null)
            {
                var span = DateTime.Now.Subtract(this.lastResetEvent);
                // Throttles drag work to one update per 30 ms. For example, a move 12 ms after the
                // last processed one is ignored, while one 35 ms later is processed and restarts
                // the interval.
                if (span.TotalMilliseconds < 30.0)
                {
                    return;
                }
                this.lastResetEvent = DateTime.Now;
                this.draggedEndpoint.SetPosition(e.GetPosition(this.LayoutRoot));
                if (this.draggedEndpoint.Visibility == System.Windows.Visibility.Hidden)
                {
                    this.draggedEndpoint.Visibility = System.Windows.Visibility.Visible;
                    // Runs once per drag, when the ghost first becomes visible. Every sink shown
                    // in the UI is prepared for a drop and told whether the dragged source is an
                    // ApplicationDevice.
                    foreach (DeviceContainer dc in ModelContainer.GetContainer().SinkContainers)
                    {
                        foreach (Device d in dc.ListOfDevices)
                        {
                            if (d.PresentToUI)
                            {
                                ((EndpointControl)d.UiControl).SetupForDrop((this.mouseDownOnEndpoint.Device is ApplicationDevice), this.draggedEndpoint);
                            }
                        }
                    }
                }
                // Null when no expanded sink lies under the pointer. The method then returns
                // before clearing highlights, and the null target means a release will not drop.
                this.draggedEndpointCurrentTarget = GetClosestEndpoint(e, ModelContainer.GetContainer().SinkContainers);
                if (this.draggedEndpointCurrentTarget == null)
                {
                    return;
                }
                // Clears highlights on every sink except the current target, so only the target
                // reacts when it handles the drag-over next.
                foreach (DeviceContainer dc in ModelContainer.GetContainer().SinkContainers)
                {
                    foreach (Device d in dc.ListOfDevices)
                    {
                        if (d.UiControl != null && d.UiControl != this.draggedEndpointCurrentTarget)
                        {
                            ((EndpointControl)d.UiControl).ResetDropZoneHighlights();
                        }
                    }
                }
                this.draggedEndpointCurrentTarget.HandleDragOver(e, this.draggedEndpoint);
            }
        }

        /// <summary>
        /// A drop happens only if a drag actually started and a target is set. The reset runs on
        /// every release, which also clears a press that never became a drag.
        /// </summary>
        private void LayoutRoot_MouseUp(object sender, MouseButtonEventArgs e)
        {
            if (this.draggedEndpointCurrentTarget != null && this.draggedEndpoint != null)
            {
                this.draggedEndpointCurrentTarget.HandleDrop(e, this.draggedEndpoint);
            }
            resetDragDataAndViews();      
        }

        /// <summary>
        /// Removes the overlay and drag fields first, then resets the controls of every sink and
        /// source. Finally it clears the recorded press and undoes SetupForDrop on each sink shown
        /// in the UI.
        /// </summary>
        private void resetDragDataAndViews()
        {
            resetDragData();
            foreach (DeviceContainer dc in ModelContainer.GetContainer().SinkContainers)
            {
                foreach (Device d in dc.ListOfDevices)
                {
                    if (d.UiControl != null)
                    {
                        ((EndpointControl)d.UiControl).ResetControls();
                    }
                }
            }
            foreach (DeviceContainer dc in ModelContainer.GetContainer().SourceContainers)
            {
                foreach (Device d in dc.ListOfDevices)
                {
                    if (((EndpointControl)d.UiControl) != null)
                    {
                        ((EndpointControl)d.UiControl).ResetControls();
                    }
                }
            }
            
            this.mouseDownOnEndpoint = null;
            foreach (DeviceContainer dc in ModelContainer.GetContainer().SinkContainers)
            {
                foreach (Device d in dc.ListOfDevices)
                {
                    if (d.PresentToUI)
                    {
                        ((EndpointControl)d.UiControl).ResetFromDrop();
                    }
                }
            }
            
        }

        private void resetDragData()
        {
            this.LayoutRoot.Children.Remove(this.dragCanvas);
            this.draggedEndpoint = null;
            this.dragCanvas = null;
            this.draggedEndpointCurrentTarget = null;
        }
        /// <summary>
        /// Walks the containers in order. Inside a container the last control that contains the
        /// pointer and whose accordion is expanded wins. The search stops at the first container
        /// that yields a match.
        /// </summary>
        private EndpointControl GetClosestEndpoint(MouseEventArgs e, List<DeviceContainer> enumeration)
        {
            EndpointControl uiEndpoint = null;
            foreach (DeviceContainer dc in enumeration)
            {
                foreach (Device d in dc.ListOfDevices)
                {
                    if ((d.UiControl is EndpointControl) && ((EndpointControl)d.UiControl).Contains(e) && !(((EndpointControl)d.UiControl).AccordianIsCollapsed))
                    {
                        uiEndpoint = ((EndpointControl)d.UiControl);
                    }
                }
                if (uiEndpoint != null)
                {
                    break;
                }
            }
            return uiEndpoint;
        }

        /// <summary>
        /// The transparent canvas spans every layout column, so a click anywhere outside the menu
        /// reaches contextMenuCanvas_MouseDown, which collapses the menu. The menu's MenuClosed
        /// event then removes both the menu and the canvas.
        /// </summary>
        public void AddContextMenu(MenuControl control)
        {
            this.contextMenuCanvas = new Canvas();
            this.contextMenuCanvas.MouseDown += new MouseButtonEventHandler(this.contextMenuCanvas_MouseDown);
            this.contextMenuCanvas.SetValue(Grid.ColumnSpanProperty, this.LayoutRoot.ColumnDefinitions.Count);
            this.contextMenuCanvas.Background = new SolidColorBrush(Colors.Transparent);
            this.LayoutRoot.Children.Add(this.contextMenuCanvas);
            this.contextMenuCanvas.Children.Add(control);
            control.MenuClosed += new MenuControl.menuClosedDelegate(control_MenuClosed);
        }
        private void contextMenuCanvas_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // The menu is the canvas's first child; an empty canvas means the menu has already
            // been removed.
            if (this.contextMenuCanvas.Children.Count == 0)
            {
                return;
            }
            ((MenuControl)this.contextMenuCanvas.Children[0]).Collapse();
        }
        private void control_MenuClosed()
        {
            if (this.contextMenuCanvas.Children.Count == 0)
            {
                return;
            }
            ((MenuControl)this.contextMenuCanvas.Children[0]).MenuClosed -= new MenuControl.menuClosedDelegate(this.control_MenuClosed);
            this.contextMenuCanvas.Children.Remove(this.contextMenuCanvas.Children[0]);
            this.LayoutRoot.Children.Remove(this.contextMenuCanvas);
        }
        private void setupCanvas()
        {
            // Added last to LayoutRoot, so it sits above the panels. Its transparent background
            // lets it receive mouse events across every column while the ghost moves on it.
            this.dragCanvas = new System.Windows.Controls.Canvas();
            this.dragCanvas.SetValue(Grid.ColumnSpanProperty, this.LayoutRoot.ColumnDefinitions.Count);
            this.dragCanvas.Background = new SolidColorBrush(Colors.Transparent);
            this.LayoutRoot.Children.Add(this.dragCanvas);
            this.dragCanvas.Children.Add(this.draggedEndpoint);
        }
        /// <summary>
        /// The AppStarting cursor reverts to Arrow after 5000 ms. The timer fires once (period Timeout.Infinite)
        /// on a pool thread, so the cursor change is marshalled to the dispatcher.
        /// </summary>
        public void SetCursor(System.Windows.Input.Cursor c)
        {
            // A newer cursor cancels a pending revert to the arrow.
            cursorTimeoutTimer?.Dispose();
            this.Cursor = c;
            if (c == System.Windows.Input.Cursors.AppStarting)
            {
                // Due in 5000 ms with no repeat; only the AppStarting cursor schedules a revert.
                this.cursorTimeoutTimer = new System.Threading.Timer(resetCursor, null, 5000, System.Threading.Timeout.Infinite);
            }
        }
        private void resetCursor(Object state)
        {
            // Runs on a pool thread; the field is cleared because the timer will not fire again.
            cursorTimeoutTimer = null;
            this.Dispatcher.BeginInvoke(new System.Windows.Forms.MethodInvoker(() =>
            {
                this.Cursor = Cursors.Arrow;
            }));
        }
        /// <summary>
        /// Returns early until the model container is initialised. Otherwise it processes one
        /// pending view-model update. It then passes trimmed search text to the matching view model
        /// only when that search box flagged a change, and resets the flags so the same text is not
        /// sent twice.
        /// </summary>
        public void CheckSearchStrings()
        {            
            if (!ModelContainer.GetContainer().IsInitialised())
            {
                return;
            }
            ModelContainer.GetContainer().AudioEndpointViewModelDelegate.ProcessNextUpdate();
            if (this.viaSearchSources.ChangeIdentified)
            {
                ModelContainer.GetContainer().GetAudioViewModel(RialtoAudioDirection.SOURCE).setSearchString(this.viaSearchSources.txtSearch.Text.Trim());
                this.viaSearchSources.ResetFlags();
            }
            if (this.viaSearchReceivers.ChangeIdentified)
            {
                ModelContainer.GetContainer().GetAudioViewModel(RialtoAudioDirection.SINK).setSearchString(this.viaSearchReceivers.txtSearch.Text.Trim());
                this.viaSearchReceivers.ResetFlags();
            }
        }
        /// <summary>
        /// Idempotent: the first call appends a "Network" accordion holding the push panel at the
        /// end of the receivers panel, and later calls do nothing.
        /// </summary>
        public void AddPushRoutePanel()
        {
            if (this.pushPanel != null)
            {
                return;
            }
            this.pushPanel = new PushRoutePanel();
            Accordian accordian = new Accordian();
            accordian.Title = "Network";
            accordian.pnlContent.Children.Add(this.pushPanel);
            this.pnlReceivers.Children.Insert(this.pnlReceivers.Children.Count, accordian);
        }

        private void LayoutRoot_MouseLeave(object sender, MouseEventArgs e)
        {
            // Leaving the view with a recorded press cancels any drag, because the release would
            // not arrive here.
            if(this.mouseDownOnEndpoint != null)
            {
                resetDragDataAndViews();
            }
        }
    }
    /// <summary>
    /// Singleton that turns icon references into WPF ImageSources and caches each result under the
    /// exact path string it was given.
    /// </summary>
    public sealed class EndpointToIconBmpConverter
    {
        private static EndpointToIconBmpConverter conv;
        private System.Reflection.Assembly thisExe;
        private Dictionary<string, ImageSource> dictOfKnownImages = new Dictionary<string, ImageSource>();
        /// <summary>
        /// Frees the GDI bitmap handle that Bitmap.GetHbitmap creates for each conversion.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("gdi32.dll")]
        private static extern bool DeleteObject(IntPtr hObject);
        private EndpointToIconBmpConverter()
        {
            this.thisExe = System.Reflection.Assembly.GetExecutingAssembly();
        }
        /// <summary>
        /// Creates the single instance on the first call and returns it afterwards.
        /// </summary>
        public static EndpointToIconBmpConverter GetConverter()
        {
            if (EndpointToIconBmpConverter.conv == null)
            {
                EndpointToIconBmpConverter.conv = new EndpointToIconBmpConverter();
            }
            return EndpointToIconBmpConverter.conv;
        }
        /// <summary>
        /// Returns a cached image when there is one. Otherwise it loads a manifest resource, or
        /// extracts an icon from a file reference with an optional ",index" suffix. It retries
        /// System32 paths through Sysnative and falls back to an icon in the system imageres.dll.
        /// </summary>
        public ImageSource Convert(string path, bool loadFromViaAssembly)
        {
            if (dictOfKnownImages.ContainsKey(path))
            {
                return dictOfKnownImages[path];
            }
            if (loadFromViaAssembly)
            {
                // The path must be a manifest resource name, such as
                // "TalvoFen.Images.mutedIcon.png".
                ImageSource iconImage = BitmapFrame.Create(thisExe.GetManifestResourceStream(path));
                dictOfKnownImages.Add(path, iconImage);
                return iconImage;
            }
            System.Drawing.Bitmap bmp = null;
            // An empty path goes straight to the fallback icon.
            if (String.IsNullOrEmpty(path))
            {
                bmp = IconForFile.iconBmpForFilePath(System.Environment.SystemDirectory + "/imageres.dll", -15);
            }
            else
            {
                int iconNum = 0;
                string actualFilePath = System.Environment.ExpandEnvironmentVariables(path);
                // A reference such as "%SystemRoot%\x.dll,3" is expanded and then split on commas.
                // The first part is the file and the second part is parsed as the icon index, here
                // 3. An index that does not parse leaves 0, and any further parts are ignored.
                if (actualFilePath.Split(new char[]{','}, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                {
                    Int32.TryParse(actualFilePath.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries)[1], out iconNum);
                    bmp = IconForFile.iconBmpForFilePath(actualFilePath.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries)[0], iconNum);
                }
                else
                {
                    bmp = IconForFile.iconBmpForFilePath(actualFilePath, 0);
                }
            }
            if (bmp == null)
            {
                //Paths loacted in c:/windows/sysem32 are accessible via WoW64 redirection, so if we have a server running 32bit, we don't find them,
                //hence manually reset the path to the sysnative section
                if (path.StartsWith(@"C:\Windows\System32", StringComparison.OrdinalIgnoreCase))
                {
                    // Substring(19) drops the exact length of "C:\Windows\System32", keeping the
                    // leading backslash. For example "C:\Windows\System32\a.dll,3" becomes
                    // "%windir%\Sysnative\\a.dll,3", with %windir% expanded.
                    string sysNativePath = System.Environment.ExpandEnvironmentVariables(@"%windir%\Sysnative\" + path.Substring(19));
                    // Uses the same comma split as above, on the Sysnative path.
                    if (sysNativePath.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                    {
                        int iconNum = 0;
                        Int32.TryParse(sysNativePath.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries)[1], out iconNum);
                        bmp = IconForFile.iconBmpForFilePath(sysNativePath.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries)[0], iconNum);
                    }
                    else
                    {
                        bmp = IconForFile.iconBmpForFilePath(sysNativePath, 0);
                    }
                    // The fallback icon is used when the Sysnative retry also finds nothing.
                    if (bmp == null)
                    {
                        bmp = IconForFile.iconBmpForFilePath(System.Environment.SystemDirectory + "/imageres.dll", -15);
                    }
                }
                else
                {
                    bmp = IconForFile.iconBmpForFilePath(System.Environment.SystemDirectory + "/imageres.dll", -15);
                }
                
            }
            // CreateBitmapSourceFromHBitmap copies the pixels, so the cached image does not depend
            // on the GDI bitmap afterwards, and the bitmap and its handle are released.
            IntPtr hBitmap = bmp.GetHbitmap();
            var imageSrc = System.Windows.Interop.Imaging.CreateBitmapSourceFromHBitmap(
                                       hBitmap,
                                       IntPtr.Zero,
                                       Int32Rect.Empty,
                                       System.Windows.Media.Imaging.BitmapSizeOptions.FromEmptyOptions());
            DeleteObject(hBitmap);
            bmp.Dispose();
            // The lock guards the insert, and ContainsKey skips a path that another caller has
            // cached in the meantime.
            lock (dictOfKnownImages)
            {
                if (!dictOfKnownImages.ContainsKey(path))
                {
                    dictOfKnownImages.Add(path, imageSrc);
                }
            }
            return imageSrc;
        }
        /// <summary>
        /// Fetches the image with a blocking web request on the calling thread. The response stream
        /// is decoded through InvokeHelper.InvokeUIThread. After imgSrc is assigned, the callback
        /// is invoked on the UI thread with null arguments. If decoding fails, null is both
        /// returned and cached. If the request fails, imgSrc is null and the callback is not
        /// called. A cache hit returns the stored image and still raises the callback.
        /// </summary>
        public void LoadRemoteIcon(string imgPath, EventHandler setImageSourceCallback, out ImageSource imgSrc)
        {
            if (dictOfKnownImages.ContainsKey(imgPath))
            {
                imgSrc = dictOfKnownImages[imgPath];
                InvokeHelper.InvokeUIThread(new Action(() =>
                {
                    if (setImageSourceCallback != null)
                    {
                        setImageSourceCallback(null, null);
                    }
                }));
                return;
            }
            ImageSourceConverter conv = new ImageSourceConverter();
            try
            {
                var httpRequest = System.Net.WebRequest.Create(imgPath);
                var httpResponse = httpRequest.GetResponse();
                var responseStream = httpResponse.GetResponseStream();
                ImageSource tempSrc = null;
                InvokeHelper.InvokeUIThread(new Action(() =>
                {
                    try
                    {
                        tempSrc = (ImageSource)conv.ConvertFrom(responseStream);
                    }
                    catch (Exception e)
                    {
                        tempSrc = null;
                    }
                }));
                // The response is closed only after the decode call returns, because the decode
                // reads its stream.
                httpResponse.Close();
                imgSrc = tempSrc;
                InvokeHelper.InvokeUIThread(new Action(() =>
                {
                    if (setImageSourceCallback != null)
                    {
                        setImageSourceCallback(null, null);
                    }
                }));
                lock (dictOfKnownImages)
                {
                    if (!dictOfKnownImages.ContainsKey(imgPath))
                    {
                        dictOfKnownImages.Add(imgPath, imgSrc);
                    }
                }
            }
            catch (Exception e)
            {
                imgSrc = null;
                return;
            }
        }
        /// <summary>
        /// Empties the cache so that later Convert and LoadRemoteIcon calls reload their images.
        /// </summary>
        public void Reset()
        {
            lock (dictOfKnownImages)
            {
                dictOfKnownImages.Clear();
            }
        }
    }
}
