/*
 * Reads a native configuration through RialtoWebsocketClientPINVOKE. It returns counts,
 * collections and single lookups of mix inputs, mix groups and subscriptions, as well as default
 * ids and the global mute flag. Collections come back as wrappers that own their data. Single mix
 * inputs and groups come back as wrappers without ownership, or as null when the native lookup
 * gives a zero pointer. Lookups that take a string or an id check the pending-exception slot after
 * the native call and throw whatever the native side recorded there.
 */
using System;
using System.Runtime.InteropServices;

public class IRialtoConfig : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must delete the native configuration; the first Dispose clears it.
  /// </summary>
  protected bool swigCMemOwn;

  internal IRialtoConfig(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IRialtoConfig obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IRialtoConfig() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          RialtoWebsocketClientPINVOKE.delete_IRialtoConfig(swigCPtr);
        }
        // A zero handle makes later Dispose calls and the finalizer skip the delete.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual SWIGTYPE_p_Json__Value toJson(bool local, bool processDynamic) {
    // Both flags are passed through unchanged, and the returned JSON wrapper owns its value.
    return new SWIGTYPE_p_Json__Value(RialtoWebsocketClientPINVOKE.IRialtoConfig_toJson(swigCPtr, local, processDynamic), true);
  }

  public virtual string getApecDeviceName() {
    return RialtoWebsocketClientPINVOKE.IRialtoConfig_getApecDeviceName(swigCPtr);
  }

  public virtual uint getNumMixInputs() {
    return RialtoWebsocketClientPINVOKE.IRialtoConfig_getNumMixInputs(swigCPtr);
  }

  public virtual RialtoMixInputs getMixInputs() {
    return new RialtoMixInputs(RialtoWebsocketClientPINVOKE.IRialtoConfig_getMixInputs(swigCPtr), true);
  }

  public virtual IRialtoMixInput getMixInput(string id) {
    IntPtr cPtr = RialtoWebsocketClientPINVOKE.IRialtoConfig_getMixInput(swigCPtr, id);
    // A zero pointer becomes null instead of a wrapper.
    IRialtoMixInput ret = (cPtr == IntPtr.Zero) ? null : new IRialtoMixInput(cPtr, false);
    // The result is built first, and then any exception recorded during the native call is thrown,
    // so a failing lookup never returns a value.
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint getNumMixGroups() {
    return RialtoWebsocketClientPINVOKE.IRialtoConfig_getNumMixGroups(swigCPtr);
  }

  public virtual RialtoMixGroups getMixGroups() {
    return new RialtoMixGroups(RialtoWebsocketClientPINVOKE.IRialtoConfig_getMixGroups(swigCPtr), true);
  }

  public virtual IRialtoMixGroup getMixGroup(string id) {
    IntPtr cPtr = RialtoWebsocketClientPINVOKE.IRialtoConfig_getMixGroup(swigCPtr, id);
    IRialtoMixGroup ret = (cPtr == IntPtr.Zero) ? null : new IRialtoMixGroup(cPtr, false);
    // Same order as getMixInput: wrap or null first, then throw any recorded native exception.
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getDefaultApplicationMixGroupId() {
    return RialtoWebsocketClientPINVOKE.IRialtoConfig_getDefaultApplicationMixGroupId(swigCPtr);
  }

  public virtual string getDefaultSoundcardId(RialtoAudioDirection dir) {
    // The direction enum crosses to native code as its integer value.
    return RialtoWebsocketClientPINVOKE.IRialtoConfig_getDefaultSoundcardId(swigCPtr, (int)dir);
  }

  public virtual bool getGlobalMute() {
    return RialtoWebsocketClientPINVOKE.IRialtoConfig_getGlobalMute(swigCPtr);
  }

  public virtual RialtoChannelSubscriptions getChannelSubscriptions() {
    // This overload takes no argument and calls a separate native entry point, and unlike the
    // filtered overloads it does not check for a pending exception.
    return new RialtoChannelSubscriptions(RialtoWebsocketClientPINVOKE.IRialtoConfig_getChannelSubscriptions__SWIG_0(swigCPtr), true);
  }

  public virtual RialtoChannelSubscriptions getChannelSubscriptions(RialtoAudioChannelId channelId) {
    // A null channelId becomes a zero handle through getCPtr. The native side may then record an
    // exception, which is thrown after the collection wrapper is created.
    RialtoChannelSubscriptions ret = new RialtoChannelSubscriptions(RialtoWebsocketClientPINVOKE.IRialtoConfig_getChannelSubscriptions__SWIG_1(swigCPtr, RialtoAudioChannelId.getCPtr(channelId)), true);
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual RialtoEndpointSubscriptions getEndpointSubscriptions() {
    return new RialtoEndpointSubscriptions(RialtoWebsocketClientPINVOKE.IRialtoConfig_getEndpointSubscriptions__SWIG_0(swigCPtr), true);
  }

  public virtual RialtoEndpointSubscriptions getEndpointSubscriptions(RialtoAudioEndpointId endpointId) {
    // Same as the channel overload: a null endpointId becomes a zero handle, and any recorded
    // native exception is thrown after wrapping.
    RialtoEndpointSubscriptions ret = new RialtoEndpointSubscriptions(RialtoWebsocketClientPINVOKE.IRialtoConfig_getEndpointSubscriptions__SWIG_1(swigCPtr, RialtoAudioEndpointId.getCPtr(endpointId)), true);
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
