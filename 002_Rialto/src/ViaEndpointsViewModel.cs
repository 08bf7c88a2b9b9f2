using System;
using System.Runtime.InteropServices;

/// <summary>
/// Managed handle to a native endpoint view model: the sources or sinks of one direction, grouped
/// into items for display. Ownership and disposal follow the same rules as ViaSubscriptionHelper.
/// </summary>
public class ViaEndpointsViewModel : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ViaEndpointsViewModel(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ViaEndpointsViewModel obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ViaEndpointsViewModel() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          RialtoWebsocketClientPINVOKE.delete_ViaEndpointsViewModel(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Creates and owns the native view model. No managed reference to model, actions or devices is
  /// kept.
  /// </summary>
  public ViaEndpointsViewModel(IRialtoModel model, IRialtoUserActions actions, RDDevices devices) : this(RialtoWebsocketClientPINVOKE.new_ViaEndpointsViewModel(IRialtoModel.getCPtr(model), IRialtoUserActions.getCPtr(actions), RDDevices.getCPtr(devices)), true) {
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
  }

  public void cleanup() {
    RialtoWebsocketClientPINVOKE.ViaEndpointsViewModel_cleanup(swigCPtr);
  }

  public void setDelegate(IViaEndpointsViewModelDelegate arg0) {
    // Only the delegate's native pointer is passed. This wrapper keeps no managed reference to the
    // delegate.
    RialtoWebsocketClientPINVOKE.ViaEndpointsViewModel_setDelegate(swigCPtr, IViaEndpointsViewModelDelegate.getCPtr(arg0));
  }

  public void setDirection(RialtoAudioDirection direction) {
    RialtoWebsocketClientPINVOKE.ViaEndpointsViewModel_setDirection(swigCPtr, (int)direction);
  }

  public void setShowHiddenDevices(bool showHiddenDevices) {
    RialtoWebsocketClientPINVOKE.ViaEndpointsViewModel_setShowHiddenDevices(swigCPtr, showHiddenDevices);
  }

  public void setSearchString(string searchString) {
    RialtoWebsocketClientPINVOKE.ViaEndpointsViewModel_setSearchString(swigCPtr, searchString);
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
  }

  public RialtoAudioDirection direction {
    get {
      RialtoAudioDirection ret = (RialtoAudioDirection)RialtoWebsocketClientPINVOKE.ViaEndpointsViewModel_direction_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Returned by value: the collection owns its native copy and frees it on Dispose.
  /// </summary>
  public ViaEndpointsViewModelItems getItems() {
    ViaEndpointsViewModelItems ret = new ViaEndpointsViewModelItems(RialtoWebsocketClientPINVOKE.ViaEndpointsViewModel_getItems(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Static, so it needs no view model. The returned status is owned by its wrapper.
  /// </summary>
  public static EndpointStatus getEndpointStatus(IRialtoPrimaryEndpoint endpoint, RialtoAudioDirection direction) {
    EndpointStatus ret = new EndpointStatus(RialtoWebsocketClientPINVOKE.ViaEndpointsViewModel_getEndpointStatus(IRialtoPrimaryEndpoint.getCPtr(endpoint), (int)direction), true);
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The part of the list an item is shown in. The values follow the native enum.
  /// </summary>
  public enum DisplaySection {
    Application,
    AudioRouterDeviceASIO,
    AudioRouterDevice,
    DanteSource,
    DanteSink
  }

  /// <summary>
  /// One entry of the list: a local endpoint, a network device, or a group with children. Every
  /// field is read from native code on each access.
  /// </summary>
  public class Item : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal Item(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(ViaEndpointsViewModel.Item obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~Item() {
      Dispose();
    }

    public virtual void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            RialtoWebsocketClientPINVOKE.delete_ViaEndpointsViewModel_Item(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
      }
    }

    public string title {
      get {
        string ret = RialtoWebsocketClientPINVOKE.ViaEndpointsViewModel_Item_title_get(swigCPtr);
        return ret;
      } 
    }

    public string getTitleUTF8() {
      string ret = RialtoWebsocketClientPINVOKE.ViaEndpointsViewModel_Item_getTitleUTF8(swigCPtr);
      return ret;
    }

    public RialtoAudioDirection direction {
      get {
        RialtoAudioDirection ret = (RialtoAudioDirection)RialtoWebsocketClientPINVOKE.ViaEndpointsViewModel_Item_direction_get(swigCPtr);
        return ret;
      } 
    }

    /// <summary>
    /// The model keeps the endpoint, so the wrapper does not own it. Null for an item with no
    /// local endpoint, such as a network device.
    /// </summary>
    public IRialtoPrimaryEndpoint endpoint {
      get {
        IntPtr cPtr = RialtoWebsocketClientPINVOKE.ViaEndpointsViewModel_Item_endpoint_get(swigCPtr);
        return (cPtr == IntPtr.Zero) ? null : new IRialtoPrimaryEndpoint(cPtr, false);
      } 
    }

    public RialtoAudioEndpointId endpointId {
      get {
        IntPtr cPtr = RialtoWebsocketClientPINVOKE.ViaEndpointsViewModel_Item_endpointId_get(swigCPtr);
        // Each read builds a new owning id wrapper, as IRialtoAudioEndpoint.endpointId does, so
        // the id stays valid after the item is gone.
        return (cPtr == IntPtr.Zero) ? null : new RialtoAudioEndpointId(cPtr, true);
      } 
    }

    public bool isPublic {
      get {
        bool ret = RialtoWebsocketClientPINVOKE.ViaEndpointsViewModel_Item_isPublic_get(swigCPtr);
        return ret;
      } 
    }

    public string iconPath {
      get {
        string ret = RialtoWebsocketClientPINVOKE.ViaEndpointsViewModel_Item_iconPath_get(swigCPtr);
        return ret;
      } 
    }

    /// <summary>
    /// Null for an item with no network device. A non-null result owns its native object, like
    /// the other RD* objects handed out.
    /// </summary>
    public RDDevice rdDevice {
      get {
        IntPtr cPtr = RialtoWebsocketClientPINVOKE.ViaEndpointsViewModel_Item_rdDevice_get(swigCPtr);
        return (cPtr == IntPtr.Zero) ? null : new RDDevice(cPtr, true);
      } 
    }

    /// <summary>
    /// The children live inside this item, so the collection does not own them.
    /// </summary>
    public ViaEndpointsViewModelItems children {
      get {
        IntPtr cPtr = RialtoWebsocketClientPINVOKE.ViaEndpointsViewModel_Item_children_get(swigCPtr);
        return (cPtr == IntPtr.Zero) ? null : new ViaEndpointsViewModelItems(cPtr, false);
      } 
    }

    public ViaEndpointsViewModel.DisplaySection section {
      get {
        ViaEndpointsViewModel.DisplaySection ret = (ViaEndpointsViewModel.DisplaySection)RialtoWebsocketClientPINVOKE.ViaEndpointsViewModel_Item_section_get(swigCPtr);
        return ret;
      } 
    }

    public bool isVisible {
      get {
        bool ret = RialtoWebsocketClientPINVOKE.ViaEndpointsViewModel_Item_isVisible_get(swigCPtr);
        return ret;
      } 
    }

  }

}
