/*
 * Wraps a native endpoint subscription object and forwards each query through
 * RialtoWebsocketClientPINVOKE, wrapping any returned pointers in further wrapper types. The
 * ownership flag set at construction decides whether Dispose asks the native side to delete the
 * object. Dispose runs either when called directly or from the finalizer, and it then zeroes the
 * handle so later calls pass a null pointer.
 */
using System;
using System.Runtime.InteropServices;

public class IRialtoEndpointSubscription : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native object. It is cleared before the delete, so a second
  /// Dispose cannot issue the delete again.
  /// </summary>
  protected bool swigCMemOwn;

  internal IRialtoEndpointSubscription(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // HandleRef pairs the pointer with this wrapper, so the wrapper is not collected while a
    // native call is still using the pointer.
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IRialtoEndpointSubscription obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IRialtoEndpointSubscription() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock serialises a direct Dispose against the finalizer or another thread, so the delete
    // happens at most once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          RialtoWebsocketClientPINVOKE.delete_IRialtoEndpointSubscription(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual SWIGTYPE_p_Json__Value toJson() {
    // Passes true for ownership, unlike the other getters here, so the returned JSON value is
    // marked as owning its native object.
    return new SWIGTYPE_p_Json__Value(RialtoWebsocketClientPINVOKE.IRialtoEndpointSubscription_toJson(swigCPtr), true);
  }

  public virtual IRialtoMixInput getSink() {
    return new IRialtoMixInput(RialtoWebsocketClientPINVOKE.IRialtoEndpointSubscription_getSink(swigCPtr), false);
  }

  public virtual IRialtoPrimaryEndpoint getSourceEndpoint() {
    IntPtr cPtr = RialtoWebsocketClientPINVOKE.IRialtoEndpointSubscription_getSourceEndpoint(swigCPtr);
    // A zero pointer from the native side becomes null rather than a wrapper around a null handle.
    return (cPtr == IntPtr.Zero) ? null : new IRialtoPrimaryEndpoint(cPtr, false);
  }

  public virtual RialtoAudioChannelDescriptors getSourceChannels() {
    IntPtr cPtr = RialtoWebsocketClientPINVOKE.IRialtoEndpointSubscription_getSourceChannels(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new RialtoAudioChannelDescriptors(cPtr, false);
  }

  public virtual RialtoAudioGain getGain() {
    return new RialtoAudioGain(RialtoWebsocketClientPINVOKE.IRialtoEndpointSubscription_getGain(swigCPtr), false);
  }

  public virtual RialtoChannelSubscriptions getChannelSubscriptions() {
    return new RialtoChannelSubscriptions(RialtoWebsocketClientPINVOKE.IRialtoEndpointSubscription_getChannelSubscriptions(swigCPtr), true);
  }

  public virtual RialtoPrimaryEndpoints getSourceEndpoints() {
    return new RialtoPrimaryEndpoints(RialtoWebsocketClientPINVOKE.IRialtoEndpointSubscription_getSourceEndpoints(swigCPtr), true);
  }

  public virtual bool hasEndpointTermination(RialtoAudioDirection dir) {
    return RialtoWebsocketClientPINVOKE.IRialtoEndpointSubscription_hasEndpointTermination(swigCPtr, (int)dir);
  }
}
