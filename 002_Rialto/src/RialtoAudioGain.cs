using System;
using System.Runtime.InteropServices;

/// <summary>
/// A gain level with its mute flag. Built by the mixer windows and handed to the user actions, or
/// read back from a subscription or endpoint.
/// </summary>
public class RialtoAudioGain : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal RialtoAudioGain(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(RialtoAudioGain obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RialtoAudioGain() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          RialtoWebsocketClientPINVOKE.delete_RialtoAudioGain(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Creates a new native gain that this wrapper owns.
  /// </summary>
  public RialtoAudioGain(float level, bool isMuted) : this(RialtoWebsocketClientPINVOKE.new_RialtoAudioGain(level, isMuted), true) {
  }

  public float level {
    get {
      float ret = RialtoWebsocketClientPINVOKE.RialtoAudioGain_level_get(swigCPtr);
      return ret;
    } 
  }

  public bool isMuted {
    get {
      bool ret = RialtoWebsocketClientPINVOKE.RialtoAudioGain_isMuted_get(swigCPtr);
      return ret;
    } 
  }

}
