/*
 * Reads a native channel group's id, name, availability and channel ids through its handle. After
 * Dispose the handle is zero, so any later getter call passes a null pointer to native code.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native channel group of a device. swigCMemOwnBase decides whether Dispose deletes it.
/// Every call rethrows a pending native error after it returns.
/// </summary>
public class RDChannelGroup : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Dispose clears this flag before deleting, so the native group is freed at most once.
  /// </summary>
  private bool swigCMemOwnBase;

  internal RDChannelGroup(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(RDChannelGroup obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RDChannelGroup() {
    Dispose();
  }

  /// <summary>
  /// The lock serialises concurrent Dispose calls, so the handle check, the delete and the zeroing
  /// happen as one step.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          RialtoWebsocketClientPINVOKE.delete_RDChannelGroup(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual string getIdUTF8() {
    string ret = RialtoWebsocketClientPINVOKE.RDChannelGroup_getIdUTF8(swigCPtr);
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getName() {
    string ret = RialtoWebsocketClientPINVOKE.RDChannelGroup_getName(swigCPtr);
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getNameUTF8() {
    string ret = RialtoWebsocketClientPINVOKE.RDChannelGroup_getNameUTF8(swigCPtr);
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The value is read from native code on each call and is not cached.
  /// </summary>
  public virtual bool isAvailable() {
    bool ret = RialtoWebsocketClientPINVOKE.RDChannelGroup_isAvailable(swigCPtr);
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call returns a new list wrapper, so callers dispose every list they get.
  /// </summary>
  public virtual RDChannelIdList getChannelIds() {
    // The returned list owns its native object and frees it on Dispose.
    RDChannelIdList ret = new RDChannelIdList(RialtoWebsocketClientPINVOKE.RDChannelGroup_getChannelIds(swigCPtr), true);
    // If an error is pending, the list has already been built. It is left for its finalizer to
    // delete when the exception is thrown.
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
