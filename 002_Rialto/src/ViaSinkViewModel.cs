using System;
using System.Runtime.InteropServices;

/// <summary>
/// Managed handle to a native sink view model: the subscriptions of one sink endpoint. Ownership
/// and disposal follow the same rules as ViaSubscriptionHelper.
/// </summary>
public class ViaSinkViewModel : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ViaSinkViewModel(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ViaSinkViewModel obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ViaSinkViewModel() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          RialtoWebsocketClientPINVOKE.delete_ViaSinkViewModel(swigCPtr);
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
  public ViaSinkViewModel(IRialtoModel model, IRialtoUserActions actions, RDDevices devices) : this(RialtoWebsocketClientPINVOKE.new_ViaSinkViewModel(IRialtoModel.getCPtr(model), IRialtoUserActions.getCPtr(actions), RDDevices.getCPtr(devices)), true) {
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setDelegate(IViaSinkViewModelDelegate arg0) {
    // Only the delegate's native pointer is passed. This wrapper keeps no managed reference to the
    // delegate.
    RialtoWebsocketClientPINVOKE.ViaSinkViewModel_setDelegate(swigCPtr, IViaSinkViewModelDelegate.getCPtr(arg0));
  }

  public void setEndpoint(IRialtoPrimaryEndpoint endpoint) {
    RialtoWebsocketClientPINVOKE.ViaSinkViewModel_setEndpoint(swigCPtr, IRialtoPrimaryEndpoint.getCPtr(endpoint));
  }

  /// <summary>
  /// The model keeps the endpoint, so the wrapper does not own it. Null until an endpoint is set.
  /// </summary>
  public IRialtoPrimaryEndpoint getEndpoint() {
    IntPtr cPtr = RialtoWebsocketClientPINVOKE.ViaSinkViewModel_getEndpoint(swigCPtr);
    IRialtoPrimaryEndpoint ret = (cPtr == IntPtr.Zero) ? null : new IRialtoPrimaryEndpoint(cPtr, false);
    return ret;
  }

  public string getSourceDisplayString() {
    string ret = RialtoWebsocketClientPINVOKE.ViaSinkViewModel_getSourceDisplayString(swigCPtr);
    return ret;
  }

  public string getSourceDisplayStringUTF8() {
    string ret = RialtoWebsocketClientPINVOKE.ViaSinkViewModel_getSourceDisplayStringUTF8(swigCPtr);
    return ret;
  }

}
