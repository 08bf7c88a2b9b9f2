/*
 * Wraps a native audio channel: members pass the stored pointer to P/Invoke calls, and pointer
 * results become new managed wrappers, or null when the native call returns a zero pointer. The
 * cast methods build non-owning wrappers, while channelId and channelDescriptor build owning ones,
 * so disposing those deletes the returned native object. Disposal follows the same two-layer order
 * as the other wrappers: this layer clears its handle, then the base layer runs.
 */
using System;
using System.Runtime.InteropServices;

public class IRialtoAudioChannel : IRialtoAudioObject {
  private HandleRef swigCPtr;

  internal IRialtoAudioChannel(IntPtr cPtr, bool cMemoryOwn) : base(RialtoWebsocketClientPINVOKE.IRialtoAudioChannel_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IRialtoAudioChannel obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IRialtoAudioChannel() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          RialtoWebsocketClientPINVOKE.delete_IRialtoAudioChannel(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual string toString() {
    return RialtoWebsocketClientPINVOKE.IRialtoAudioChannel_toString(swigCPtr);
  }

  /// <summary>
  /// Created with ownership false, so disposing or finalizing the returned wrapper leaves the
  /// native object alive. A zero result yields null.
  /// </summary>
  public virtual IRialtoLocalChannel castToLocalChannel() {
    IntPtr cPtr = RialtoWebsocketClientPINVOKE.IRialtoAudioChannel_castToLocalChannel(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new IRialtoLocalChannel(cPtr, false);
  }

  public virtual IRialtoRemoteChannel castToRemoteChannel() {
    IntPtr cPtr = RialtoWebsocketClientPINVOKE.IRialtoAudioChannel_castToRemoteChannel(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new IRialtoRemoteChannel(cPtr, false);
  }

  public RialtoAudioChannelId channelId {
    get {
      // Each read builds a fresh wrapper that owns its native object, so two reads give two
      // distinct instances, each needing its own Dispose.
      IntPtr cPtr = RialtoWebsocketClientPINVOKE.IRialtoAudioChannel_channelId_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new RialtoAudioChannelId(cPtr, true);
    } 
  }

  public string apecChannelName {
    get {
      return RialtoWebsocketClientPINVOKE.IRialtoAudioChannel_apecChannelName_get(swigCPtr);
    } 
  }

  public bool isLocal {
    get {
      return RialtoWebsocketClientPINVOKE.IRialtoAudioChannel_isLocal_get(swigCPtr);
    } 
  }

  public RialtoAudioChannelDescriptor channelDescriptor {
    get {
      IntPtr cPtr = RialtoWebsocketClientPINVOKE.IRialtoAudioChannel_channelDescriptor_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new RialtoAudioChannelDescriptor(cPtr, true);
    } 
  }

}
