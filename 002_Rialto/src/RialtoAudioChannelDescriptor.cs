/*
 * Wraps a native audio channel descriptor behind a handle. An owning wrapper frees the native
 * object once, either on Dispose or in the finalizer.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Native description of one audio channel, used to find the local channel it names.
/// </summary>
public class RialtoAudioChannelDescriptor : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal RialtoAudioChannelDescriptor(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(RialtoAudioChannelDescriptor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RialtoAudioChannelDescriptor() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // A zero handle means the wrapper is already disposed. Ownership is cleared before the
      // native delete, so a second Dispose, from code or from the finalizer, cannot free the
      // object again.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          RialtoWebsocketClientPINVOKE.delete_RialtoAudioChannelDescriptor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
}
