using System;
using System.Runtime.InteropServices;

/// <summary>
/// Native vector of audio endpoints, returned by value; the wrapper owns it and Dispose frees it.
/// </summary>
public class RialtoAudioEndpoints : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal RialtoAudioEndpoints(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(RialtoAudioEndpoints obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RialtoAudioEndpoints() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          RialtoWebsocketClientPINVOKE.delete_RialtoAudioEndpoints(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
}
