/*
 * Wraps a native local endpoint on top of the audio endpoint wrapper, exposing direction-based
 * queries and status properties by forwarding this class's pointer to
 * RialtoWebsocketClientPINVOKE. Direction and error enums are passed as their integer values.
 * Returned channel and endpoint wrappers are built with ownership false, and only the channel list
 * is marked as owned.
 */
using System;
using System.Runtime.InteropServices;

public class IRialtoLocalEndpoint : IRialtoAudioEndpoint {
  private HandleRef swigCPtr;

  internal IRialtoLocalEndpoint(IntPtr cPtr, bool cMemoryOwn) : base(RialtoWebsocketClientPINVOKE.IRialtoLocalEndpoint_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IRialtoLocalEndpoint obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IRialtoLocalEndpoint() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the inherited flag first means base.Dispose sees the object as no longer
          // owned.
          swigCMemOwn = false;
          RialtoWebsocketClientPINVOKE.delete_IRialtoLocalEndpoint(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual bool isDanteVisible(RialtoAudioDirection dir) {
    return RialtoWebsocketClientPINVOKE.IRialtoLocalEndpoint_isDanteVisible(swigCPtr, (int)dir);
  }

  public virtual bool isViaVisible(RialtoAudioDirection dir) {
    return RialtoWebsocketClientPINVOKE.IRialtoLocalEndpoint_isViaVisible(swigCPtr, (int)dir);
  }

  public virtual RialtoLocalChannels getLocalChannels(RialtoAudioDirection dir) {
    // Passes true for ownership, so the returned list is marked as owning its native object.
    return new RialtoLocalChannels(RialtoWebsocketClientPINVOKE.IRialtoLocalEndpoint_getLocalChannels(swigCPtr, (int)dir), true);
  }

  public virtual IRialtoLocalChannel getLocalChannel(RialtoAudioDirection dir, uint index) {
    // The index goes to the native side unchanged. Unlike the model's lookups, this getter always
    // returns a new wrapper and never null.
    return new IRialtoLocalChannel(RialtoWebsocketClientPINVOKE.IRialtoLocalEndpoint_getLocalChannel(swigCPtr, (int)dir, index), false);
  }

  public virtual IRialtoPrimaryEndpoint getMixEndpoint() {
    return new IRialtoPrimaryEndpoint(RialtoWebsocketClientPINVOKE.IRialtoLocalEndpoint_getMixEndpoint(swigCPtr), false);
  }

  public virtual bool hasEndpointError() {
    // The parameterless overload and the one taking a RialtoEndpointError map to two separate
    // native entry points.
    return RialtoWebsocketClientPINVOKE.IRialtoLocalEndpoint_hasEndpointError__SWIG_0(swigCPtr);
  }

  public virtual bool hasEndpointError(RialtoEndpointError error) {
    return RialtoWebsocketClientPINVOKE.IRialtoLocalEndpoint_hasEndpointError__SWIG_1(swigCPtr, (int)error);
  }

  public bool isSystemEndpoint { 
    get {
      return RialtoWebsocketClientPINVOKE.IRialtoLocalEndpoint_isSystemEndpoint_get(swigCPtr);
    } 
  }

  public bool isVirtualEndpoint { 
    get {
      return RialtoWebsocketClientPINVOKE.IRialtoLocalEndpoint_isVirtualEndpoint_get(swigCPtr);
    } 
  }

  public bool isHidden { 
    get {
      return RialtoWebsocketClientPINVOKE.IRialtoLocalEndpoint_isHidden_get(swigCPtr);
    } 
  }

  public bool isAvailable { 
    get {
      return RialtoWebsocketClientPINVOKE.IRialtoLocalEndpoint_isAvailable_get(swigCPtr);
    } 
  }

  public bool isPresent { 
    get {
      return RialtoWebsocketClientPINVOKE.IRialtoLocalEndpoint_isPresent_get(swigCPtr);
    } 
  }

  public bool isInUse { 
    get {
      return RialtoWebsocketClientPINVOKE.IRialtoLocalEndpoint_isInUse_get(swigCPtr);
    } 
  }
}
