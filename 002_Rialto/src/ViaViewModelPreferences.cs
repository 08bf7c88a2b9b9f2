/*
 * Wraps a native preferences object created for an output directory and exposes four boolean flags
 * as get/set pairs, each one a direct native call on the held handle. The string constructor
 * creates and owns the native object and rethrows any pending native exception. The getters and
 * setters do no pending-exception check. Dispose, which the finalizer also runs, deletes an owned
 * native object at most once.
 */
using System;
using System.Runtime.InteropServices;

public class ViaViewModelPreferences : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True only for objects this wrapper created. It is cleared before the native delete so a
  /// repeated Dispose skips it.
  /// </summary>
  protected bool swigCMemOwn;

  internal ViaViewModelPreferences(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ViaViewModelPreferences obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ViaViewModelPreferences() {
    Dispose();
  }

  /// <summary>
  /// Locking serialises an explicit Dispose and the finalizer. Zeroing the handle afterwards means
  /// later calls pass a zero handle to native code.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          RialtoWebsocketClientPINVOKE.delete_ViaViewModelPreferences(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// outputDirectory is passed straight to native code; a failure recorded there is rethrown after
  /// the wrapper has taken ownership.
  /// </summary>
  public ViaViewModelPreferences(string outputDirectory) : this(RialtoWebsocketClientPINVOKE.new_ViaViewModelPreferences(outputDirectory), true) {
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each setter and getter passes this wrapper's handle unchanged, so after Dispose they run with
  /// a zero handle.
  /// </summary>
  public void setShowFirstRunGraphic(bool showFirstRunGraphic) {
    RialtoWebsocketClientPINVOKE.ViaViewModelPreferences_setShowFirstRunGraphic(swigCPtr, showFirstRunGraphic);
  }

  public bool getShowFirstRunGraphic() {
    return RialtoWebsocketClientPINVOKE.ViaViewModelPreferences_getShowFirstRunGraphic(swigCPtr);
  }

  public void setShowLockSubscriptionWarningGraphic(bool showLockSubscriptionWarning) {
    RialtoWebsocketClientPINVOKE.ViaViewModelPreferences_setShowLockSubscriptionWarningGraphic(swigCPtr, showLockSubscriptionWarning);
  }

  public bool getShowLockSubscriptionWarningGraphic() {
    return RialtoWebsocketClientPINVOKE.ViaViewModelPreferences_getShowLockSubscriptionWarningGraphic(swigCPtr);
  }

  public void setShowHiddenDevices(bool showHiddenDevices) {
    RialtoWebsocketClientPINVOKE.ViaViewModelPreferences_setShowHiddenDevices(swigCPtr, showHiddenDevices);
  }

  public bool getShowHiddenDevices() {
    return RialtoWebsocketClientPINVOKE.ViaViewModelPreferences_getShowHiddenDevices(swigCPtr);
  }

  public void setShowAsioWarningWindow(bool showAsioWarningWindow) {
    RialtoWebsocketClientPINVOKE.ViaViewModelPreferences_setShowAsioWarningWindow(swigCPtr, showAsioWarningWindow);
  }

  public bool getShowAsioWarningWindow() {
    return RialtoWebsocketClientPINVOKE.ViaViewModelPreferences_getShowAsioWarningWindow(swigCPtr);
  }
}
