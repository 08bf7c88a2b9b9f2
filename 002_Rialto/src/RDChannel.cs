/*
 * Owns or borrows one native channel object, identified by a direction and a numeric id, and
 * forwards each query to the native library, rethrowing any exception the native side left
 * pending.
 */
using System;
using System.Runtime.InteropServices;

public class RDChannel : IDisposable {
  private HandleRef swigCPtr;
  private bool swigCMemOwnBase;

  internal RDChannel(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(RDChannel obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RDChannel() {
    Dispose();
  }

  /// <summary>
  /// Deletes the native channel only when this wrapper owns it, then zeroes the handle so that a
  /// second call or the finalizer does nothing more.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          RialtoWebsocketClientPINVOKE.delete_RDChannel(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The direction enum crosses to native code as its int value, and the new native channel is
  /// owned by this wrapper.
  /// </summary>
  public RDChannel(RDDirection dir, ushort id) : this(RialtoWebsocketClientPINVOKE.new_RDChannel((int)dir, id), true) {
  }

  public bool isValid() {
    bool ret = RialtoWebsocketClientPINVOKE.RDChannel_isValid(swigCPtr);
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public RDDirection getDirection() {
    int ret = RialtoWebsocketClientPINVOKE.RDChannel_getDirection(swigCPtr);
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
    // The int from native code is cast back to RDDirection as it stands.
    return (RDDirection)ret;
  }

  public ushort getId() {
    ushort ret = RialtoWebsocketClientPINVOKE.RDChannel_getId(swigCPtr);
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getName() {
    string ret = RialtoWebsocketClientPINVOKE.RDChannel_getName(swigCPtr);
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
