using System;
using System.Runtime.InteropServices;

/// <summary>
/// Native vector of local channels, returned by value; the wrapper owns it and Dispose frees it.
/// </summary>
public class RialtoLocalChannels : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal RialtoLocalChannels(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(RialtoLocalChannels obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RialtoLocalChannels() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          RialtoWebsocketClientPINVOKE.delete_RialtoLocalChannels(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
}
