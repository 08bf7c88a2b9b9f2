/*
 * Wraps a native local channel as a subclass of the audio channel wrapper, adding channel-specific
 * queries that forward this class's own pointer to RialtoWebsocketClientPINVOKE. Construction and
 * Dispose both run in two layers. The base gets the upcast pointer, and Dispose releases this
 * layer before calling base.Dispose.
 */
using System;
using System.Runtime.InteropServices;

public class IRialtoLocalChannel : IRialtoAudioChannel {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer as converted by the upcast call, while this class keeps the
  /// unconverted pointer for its own native calls.
  /// </summary>
  internal IRialtoLocalChannel(IntPtr cPtr, bool cMemoryOwn) : base(RialtoWebsocketClientPINVOKE.IRialtoLocalChannel_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IRialtoLocalChannel obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IRialtoLocalChannel() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // swigCMemOwn is the inherited flag, so clearing it here is also seen by base.Dispose.
          swigCMemOwn = false;
          RialtoWebsocketClientPINVOKE.delete_IRialtoLocalChannel(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual IRialtoLocalEndpoint getLocalEndpoint() {
    return new IRialtoLocalEndpoint(RialtoWebsocketClientPINVOKE.IRialtoLocalChannel_getLocalEndpoint(swigCPtr), false);
  }

  public virtual IRialtoChannelSubscription getSubscription() {
    IntPtr cPtr = RialtoWebsocketClientPINVOKE.IRialtoLocalChannel_getSubscription(swigCPtr);
    // A zero pointer from the native side becomes null.
    return (cPtr == IntPtr.Zero) ? null : new IRialtoChannelSubscription(cPtr, false);
  }

  public virtual uint getSubscribedCount() {
    return RialtoWebsocketClientPINVOKE.IRialtoLocalChannel_getSubscribedCount(swigCPtr);
  }

  public ushort physicalId { 
    get {
      return RialtoWebsocketClientPINVOKE.IRialtoLocalChannel_physicalId_get(swigCPtr);
    } 
  }

  public ushort presentationId { 
    get {
      return RialtoWebsocketClientPINVOKE.IRialtoLocalChannel_presentationId_get(swigCPtr);
    } 
  }

  public bool isDanteVisible { 
    get {
      return RialtoWebsocketClientPINVOKE.IRialtoLocalChannel_isDanteVisible_get(swigCPtr);
    } 
  }
}
