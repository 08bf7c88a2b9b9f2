/*
 * Wraps a native system view model built from a model and user actions. It gives managed code
 * system error and issue text, access-control queries, license state, device locking and a device
 * control panel. It uses the same HandleRef ownership pattern as the other wrappers, so Dispose or
 * the finalizer deletes the owned native object once. Calls that can raise native errors check
 * SWIGPendingException and rethrow, while several simple getters and setters do not.
 */
using System;
using System.Runtime.InteropServices;

public class ViaSystemViewModel : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ViaSystemViewModel(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ViaSystemViewModel obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ViaSystemViewModel() {
    Dispose();
  }

  /// <summary>
  /// Locked, once-only release: the owned object is deleted and the handle set to zero, so later
  /// calls do nothing more.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          RialtoWebsocketClientPINVOKE.delete_ViaSystemViewModel(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Creates and owns a new native view model. Null arguments become null native pointers.
  /// </summary>
  public ViaSystemViewModel(IRialtoModel model, IRialtoUserActions actions) : this(RialtoWebsocketClientPINVOKE.new_ViaSystemViewModel(IRialtoModel.getCPtr(model), IRialtoUserActions.getCPtr(actions)), true) {
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards the event pointer to native handling and rethrows any native exception recorded
  /// during the call.
  /// </summary>
  public virtual void handleModelEvent(IRialtoModelEvent _event) {
    RialtoWebsocketClientPINVOKE.ViaSystemViewModel_handleModelEvent(swigCPtr, IRialtoModelEvent.getCPtr(_event));
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only arg0's native pointer is passed. This wrapper keeps no managed reference to arg0, so the
  /// caller decides how long that object stays alive.
  /// </summary>
  public void setDelegate(IViaSystemViewModelDelegate arg0) {
    RialtoWebsocketClientPINVOKE.ViaSystemViewModel_setDelegate(swigCPtr, IViaSystemViewModelDelegate.getCPtr(arg0));
  }

  public virtual string getSystemErrorMessage() {
    string ret = RialtoWebsocketClientPINVOKE.ViaSystemViewModel_getSystemErrorMessage(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Static lookups that need no instance; the issue enum is passed as an int.
  /// </summary>
  public static string getSystemIssueTitle(RialtoSystemIssue issue) {
    string ret = RialtoWebsocketClientPINVOKE.ViaSystemViewModel_getSystemIssueTitle((int)issue);
    return ret;
  }

  public static string getSystemIssueMessage(RialtoSystemIssue issue) {
    string ret = RialtoWebsocketClientPINVOKE.ViaSystemViewModel_getSystemIssueMessage((int)issue);
    return ret;
  }

  /// <summary>
  /// A zero native pointer gives null. Otherwise the wrapper is created with ownership false, so
  /// disposing it does not delete the native query.
  /// </summary>
  public virtual ViaAccessControlQuery getAccessControlQuery() {
    IntPtr cPtr = RialtoWebsocketClientPINVOKE.ViaSystemViewModel_getAccessControlQuery(swigCPtr);
    ViaAccessControlQuery ret = (cPtr == IntPtr.Zero) ? null : new ViaAccessControlQuery(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Passes the query's pointer together with the answer enum cast to an int.
  /// </summary>
  public virtual void answerAccessControlQuery(ViaAccessControlQuery query, ViaAccessControlAnswer answer) {
    RialtoWebsocketClientPINVOKE.ViaSystemViewModel_answerAccessControlQuery(swigCPtr, ViaAccessControlQuery.getCPtr(query), (int)answer);
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void clearAccessControlLists() {
    RialtoWebsocketClientPINVOKE.ViaSystemViewModel_clearAccessControlLists(swigCPtr);
  }

  public virtual bool isLicenseIdValid(string licenseId) {
    bool ret = RialtoWebsocketClientPINVOKE.ViaSystemViewModel_isLicenseIdValid(swigCPtr, licenseId);
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike getAccessControlQuery, the returned wrapper owns its native object (true), so disposing
  /// it deletes that object.
  /// </summary>
  public virtual IRialtoLicenseToolBarInfo showLicenseToolBar() {
    IRialtoLicenseToolBarInfo ret = new IRialtoLicenseToolBarInfo(RialtoWebsocketClientPINVOKE.ViaSystemViewModel_showLicenseToolBar(swigCPtr), true);
    return ret;
  }

  public bool useDevLicenseServer() {
    bool ret = RialtoWebsocketClientPINVOKE.ViaSystemViewModel_useDevLicenseServer(swigCPtr);
    return ret;
  }

  public bool isLicenseActive() {
    bool ret = RialtoWebsocketClientPINVOKE.ViaSystemViewModel_isLicenseActive(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The PIN string goes to native code. This call checks for a pending exception, but unlockDevice
  /// does not.
  /// </summary>
  public bool lockDevice(string lockPin) {
    bool ret = RialtoWebsocketClientPINVOKE.ViaSystemViewModel_lockDevice(swigCPtr, lockPin);
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool unlockDevice() {
    bool ret = RialtoWebsocketClientPINVOKE.ViaSystemViewModel_unlockDevice(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Passes the flag and the raw uint status to native code unchanged.
  /// </summary>
  public void setLockAttemptStatus(bool lastStatusValid, uint lockStatus) {
    RialtoWebsocketClientPINVOKE.ViaSystemViewModel_setLockAttemptStatus(swigCPtr, lastStatusValid, lockStatus);
  }

  /// <summary>
  /// Sends the device name to native code and returns the native bool result, rethrowing any
  /// recorded native exception.
  /// </summary>
  public bool openAsioDeviceControlPanel(string deviceName) {
    bool ret = RialtoWebsocketClientPINVOKE.ViaSystemViewModel_openAsioDeviceControlPanel(swigCPtr, deviceName);
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
