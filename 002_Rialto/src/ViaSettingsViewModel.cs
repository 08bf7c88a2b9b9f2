using System;
using System.Runtime.InteropServices;

/// <summary>
/// Managed handle to a native settings view model, which tells its delegate when the settings or
/// the licence flow change. Ownership and disposal follow the same rules as ViaSubscriptionHelper.
/// </summary>
public class ViaSettingsViewModel : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ViaSettingsViewModel(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ViaSettingsViewModel obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ViaSettingsViewModel() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          RialtoWebsocketClientPINVOKE.delete_ViaSettingsViewModel(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Creates and owns the native view model. No managed reference to model or actions is kept.
  /// </summary>
  public ViaSettingsViewModel(IRialtoModel model, IRialtoUserActions actions) : this(RialtoWebsocketClientPINVOKE.new_ViaSettingsViewModel(IRialtoModel.getCPtr(model), IRialtoUserActions.getCPtr(actions)), true) {
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setDelegate(IViaSettingsViewModelDelegate arg0) {
    // Only the delegate's native pointer is passed. This wrapper keeps no managed reference to the
    // delegate.
    RialtoWebsocketClientPINVOKE.ViaSettingsViewModel_setDelegate(swigCPtr, IViaSettingsViewModelDelegate.getCPtr(arg0));
  }

}
