using System;
using System.Runtime.InteropServices;

/// <summary>
/// Native id of one audio channel, used to look channels up in the model and the config.
/// </summary>
public class RialtoAudioChannelId : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal RialtoAudioChannelId(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(RialtoAudioChannelId obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RialtoAudioChannelId() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          RialtoWebsocketClientPINVOKE.delete_RialtoAudioChannelId(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
}
