/*
 * Wraps a native primary endpoint, a local endpoint, and exposes per-direction public flags and
 * gain, destinations, mix type and direction, and counts. It also exposes the mix inputs with
 * their subscriptions. Like the mix input wrapper, it stores its own pointer and passes an upcast
 * pointer to the base. It deletes through its own pointer, then lets the base reset. Returned
 * wrappers differ in ownership: destinations belong to the caller, while gain, single mix inputs
 * and the collections stay owned by the endpoint.
 */
using System;
using System.Runtime.InteropServices;

public class IRialtoPrimaryEndpoint : IRialtoLocalEndpoint {
  private HandleRef swigCPtr;

  internal IRialtoPrimaryEndpoint(IntPtr cPtr, bool cMemoryOwn) : base(RialtoWebsocketClientPINVOKE.IRialtoPrimaryEndpoint_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IRialtoPrimaryEndpoint obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IRialtoPrimaryEndpoint() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Turning off the inherited ownership flag here keeps base.Dispose from deleting the
        // native endpoint a second time.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          RialtoWebsocketClientPINVOKE.delete_IRialtoPrimaryEndpoint(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual bool isPublic(RialtoAudioDirection dir) {
    return RialtoWebsocketClientPINVOKE.IRialtoPrimaryEndpoint_isPublic(swigCPtr, (int)dir);
  }

  public virtual RialtoAudioGain getGain(RialtoAudioDirection dir) {
    // The gain wrapper is not owned, so it is valid only while this endpoint lives.
    return new RialtoAudioGain(RialtoWebsocketClientPINVOKE.IRialtoPrimaryEndpoint_getGain(swigCPtr, (int)dir), false);
  }

  public virtual StringList getDestinations() {
    // The string list is owned by the caller and freed when its wrapper is disposed.
    return new StringList(RialtoWebsocketClientPINVOKE.IRialtoPrimaryEndpoint_getDestinations(swigCPtr), true);
  }

  public virtual IRialtoMixInput getMixInput(uint index) {
    // The result is wrapped with no zero-pointer check and without ownership, so it lives only as
    // long as this endpoint.
    return new IRialtoMixInput(RialtoWebsocketClientPINVOKE.IRialtoPrimaryEndpoint_getMixInput(swigCPtr, index), false);
  }

  public uint subscribedCount {
    get {
      return RialtoWebsocketClientPINVOKE.IRialtoPrimaryEndpoint_subscribedCount_get(swigCPtr);
    } 
  }

  public RialtoMixType mixType {
    get {
      return (RialtoMixType)RialtoWebsocketClientPINVOKE.IRialtoPrimaryEndpoint_mixType_get(swigCPtr);
    } 
  }

  public RialtoAudioDirection mixChannelsDirection {
    get {
      // Cast from the native int with no range check, as for mixType.
      return (RialtoAudioDirection)RialtoWebsocketClientPINVOKE.IRialtoPrimaryEndpoint_mixChannelsDirection_get(swigCPtr);
    } 
  }

  public uint numMixInputs {
    get {
      return RialtoWebsocketClientPINVOKE.IRialtoPrimaryEndpoint_numMixInputs_get(swigCPtr);
    } 
  }

  public RialtoMixInputs mixInputs {
    get {
      IntPtr cPtr = RialtoWebsocketClientPINVOKE.IRialtoPrimaryEndpoint_mixInputs_get(swigCPtr);
      // The collection is the endpoint's own member, so the wrapper does not own it and must not
      // be used after this endpoint is disposed; null is returned when native code has no collection.
      return (cPtr == IntPtr.Zero) ? null : new RialtoMixInputs(cPtr, false);
    } 
  }

  public RialtoEndpointSubscriptions mixInputSubscriptions {
    get {
      IntPtr cPtr = RialtoWebsocketClientPINVOKE.IRialtoPrimaryEndpoint_mixInputSubscriptions_get(swigCPtr);
      // Held by the endpoint the same way as mixInputs, and null when native code returns no pointer.
      return (cPtr == IntPtr.Zero) ? null : new RialtoEndpointSubscriptions(cPtr, false);
    } 
  }

}
