using System;
using System.Runtime.InteropServices;

/// <summary>
/// State and message of a set of channel subscriptions, as computed by ViaSubscriptionHelper.
/// </summary>
public class SubscriptionStatus : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal SubscriptionStatus(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SubscriptionStatus obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SubscriptionStatus() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          RialtoWebsocketClientPINVOKE.delete_SubscriptionStatus(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The name keeps the native spelling. The state is cast without a range check.
  /// </summary>
  public SubscriptionState getSubcriptionState() {
    return (SubscriptionState)RialtoWebsocketClientPINVOKE.SubscriptionStatus_getSubcriptionState(swigCPtr);
  }

  public string getSubscriptionStatusMsg() {
    return RialtoWebsocketClientPINVOKE.SubscriptionStatus_getSubscriptionStatusMsg(swigCPtr);
  }

}
