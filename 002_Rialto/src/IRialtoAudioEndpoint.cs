/*
 * Wraps a native audio endpoint in a managed class: each member passes swigCPtr to a matching
 * RialtoWebsocketClientPINVOKE entry point and wraps any pointer it returns in a managed object.
 * The second constructor argument decides ownership, and Dispose deletes the native endpoint only
 * when this wrapper owns it. The base IRialtoAudioObject receives an upcast pointer to the same
 * object and releases its own handle when Dispose chains to it.
 */
using System;
using System.Runtime.InteropServices;

public class IRialtoAudioEndpoint : IRialtoAudioObject {
  /// <summary>
  /// Holds the endpoint-typed pointer; the base class keeps its own upcast pointer to the same
  /// native object.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// The pointer is upcast before it reaches the base, so base calls use the IRialtoAudioObject
  /// view while swigCPtr keeps the endpoint view for this class's calls.
  /// </summary>
  internal IRialtoAudioEndpoint(IntPtr cPtr, bool cMemoryOwn) : base(RialtoWebsocketClientPINVOKE.IRialtoAudioEndpoint_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IRialtoAudioEndpoint obj) {
    // A null wrapper maps to a zero handle, so a native call gets a null pointer instead of
    // failing here with NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IRialtoAudioEndpoint() {
    // Runs only when Dispose was never called, because Dispose suppresses finalization.
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the native delete, so the object is deleted at
          // most once.
          swigCMemOwn = false;
          RialtoWebsocketClientPINVOKE.delete_IRialtoAudioEndpoint(swigCPtr);
        }
        // Clearing the handle makes a second Dispose skip the delete entirely.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // Chains to the base so its separate upcast handle is released too.
      base.Dispose();
    }
  }

  public virtual bool isValidDirection(RialtoAudioDirection dir) {
    // The direction enum crosses to native code as its integer value.
    return RialtoWebsocketClientPINVOKE.IRialtoAudioEndpoint_isValidDirection(swigCPtr, (int)dir);
  }

  public virtual uint getNumChannels(RialtoAudioDirection dir) {
    return RialtoWebsocketClientPINVOKE.IRialtoAudioEndpoint_getNumChannels(swigCPtr, (int)dir);
  }

  public virtual RialtoAudioChannels getChannels(RialtoAudioDirection dir) {
    // The collection wrapper is created as owner, so disposing it releases the native collection.
    return new RialtoAudioChannels(RialtoWebsocketClientPINVOKE.IRialtoAudioEndpoint_getChannels(swigCPtr, (int)dir), true);
  }

  public virtual IRialtoAudioChannel getChannel(RialtoAudioDirection dir, uint index) {
    // The channel is wrapped without ownership, so this wrapper does not delete it.
    return new IRialtoAudioChannel(RialtoWebsocketClientPINVOKE.IRialtoAudioEndpoint_getChannel(swigCPtr, (int)dir, index), false);
  }

  public virtual RialtoAudioEndpoints getEndpointTreeNodes(RialtoAudioDirection dir) {
    return new RialtoAudioEndpoints(RialtoWebsocketClientPINVOKE.IRialtoAudioEndpoint_getEndpointTreeNodes(swigCPtr, (int)dir), true);
  }

  public virtual bool isTerminatingEndpoint() {
    return RialtoWebsocketClientPINVOKE.IRialtoAudioEndpoint_isTerminatingEndpoint(swigCPtr);
  }

  public virtual bool hasEndpointTermination(RialtoAudioDirection dir) {
    return RialtoWebsocketClientPINVOKE.IRialtoAudioEndpoint_hasEndpointTermination(swigCPtr, (int)dir);
  }

  public virtual IRialtoApplication castToApplication() {
    // A zero pointer from the native cast gives null; any other pointer is wrapped without
    // ownership.
    IntPtr cPtr = RialtoWebsocketClientPINVOKE.IRialtoAudioEndpoint_castToApplication(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new IRialtoApplication(cPtr, false);
  }

  public virtual IRialtoSoundcard castToSoundcard() {
    IntPtr cPtr = RialtoWebsocketClientPINVOKE.IRialtoAudioEndpoint_castToSoundcard(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new IRialtoSoundcard(cPtr, false);
  }

  public virtual IRialtoMixGroup castToMixGroup() {
    IntPtr cPtr = RialtoWebsocketClientPINVOKE.IRialtoAudioEndpoint_castToMixGroup(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new IRialtoMixGroup(cPtr, false);
  }

  public RialtoAudioEndpointId endpointId { 
    get {
      IntPtr cPtr = RialtoWebsocketClientPINVOKE.IRialtoAudioEndpoint_endpointId_get(swigCPtr);
      // Unlike the cast results, the id is wrapped as owner, and each read allocates a new
      // wrapper.
      return (cPtr == IntPtr.Zero) ? null : new RialtoAudioEndpointId(cPtr, true);
    } 
  }

  public bool isLocal { 
    get {
      return RialtoWebsocketClientPINVOKE.IRialtoAudioEndpoint_isLocal_get(swigCPtr);
    } 
  }

  public bool isPrimary { 
    get {
      return RialtoWebsocketClientPINVOKE.IRialtoAudioEndpoint_isPrimary_get(swigCPtr);
    } 
  }

  public string iconPath { 
    get {
      return RialtoWebsocketClientPINVOKE.IRialtoAudioEndpoint_iconPath_get(swigCPtr);
    } 
  }

}
