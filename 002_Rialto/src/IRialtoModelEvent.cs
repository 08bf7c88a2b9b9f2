/*
 * Wraps a native model event, the kind of object passed to IRialtoModel.applyEvent, and exposes
 * its type and payload accessors. Each accessor forwards the pointer to
 * RialtoWebsocketClientPINVOKE. The accessors that return pointers yield null when the native side
 * returns a zero pointer. Otherwise they wrap the result with ownership false, so the returned
 * wrappers are not marked as owning it.
 */
using System;
using System.Runtime.InteropServices;

public class IRialtoModelEvent : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native event. It is cleared before the delete, so a second
  /// Dispose only zeroes the handle.
  /// </summary>
  protected bool swigCMemOwn;

  internal IRialtoModelEvent(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IRialtoModelEvent obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IRialtoModelEvent() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          RialtoWebsocketClientPINVOKE.delete_IRialtoModelEvent(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual RialtoModelEventType getType() {
    // The native integer is cast straight to RialtoModelEventType. A value outside the enum's
    // named members still casts without error.
    return (RialtoModelEventType)RialtoWebsocketClientPINVOKE.IRialtoModelEvent_getType(swigCPtr);
  }

  public virtual string getString() {
    // Returns the string produced by the native call, with no null check here.
    return RialtoWebsocketClientPINVOKE.IRialtoModelEvent_getString(swigCPtr);
  }

  public virtual StringList getStringVector() {
    // A zero pointer becomes null rather than an empty StringList.
    IntPtr cPtr = RialtoWebsocketClientPINVOKE.IRialtoModelEvent_getStringVector(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new StringList(cPtr, false);
  }

  public virtual bool getBool() {
    return RialtoWebsocketClientPINVOKE.IRialtoModelEvent_getBool(swigCPtr);
  }

  public virtual IRialtoAudioChannel getChannel() {
    IntPtr cPtr = RialtoWebsocketClientPINVOKE.IRialtoModelEvent_getChannel(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new IRialtoAudioChannel(cPtr, false);
  }

  public virtual IRialtoAudioEndpoint getEndpoint() {
    IntPtr cPtr = RialtoWebsocketClientPINVOKE.IRialtoModelEvent_getEndpoint(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new IRialtoAudioEndpoint(cPtr, false);
  }

  public virtual IRialtoState getState() {
    IntPtr cPtr = RialtoWebsocketClientPINVOKE.IRialtoModelEvent_getState(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new IRialtoState(cPtr, false);
  }

  public virtual RialtoAccessControlQuery getAccessControlQuery() {
    IntPtr cPtr = RialtoWebsocketClientPINVOKE.IRialtoModelEvent_getAccessControlQuery(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new RialtoAccessControlQuery(cPtr, false);
  }

  public virtual RialtoNetworkInterface getNetworkInterface() {
    IntPtr cPtr = RialtoWebsocketClientPINVOKE.IRialtoModelEvent_getNetworkInterface(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new RialtoNetworkInterface(cPtr, false);
  }

  public virtual RialtoAvailableInterfaces getAvailableInterfaces() {
    IntPtr cPtr = RialtoWebsocketClientPINVOKE.IRialtoModelEvent_getAvailableInterfaces(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new RialtoAvailableInterfaces(cPtr, false);
  }

  public virtual string toString() {
    // toString is a plain method, not an override of Object.ToString, so default string formatting
    // of the event does not call it.
    return RialtoWebsocketClientPINVOKE.IRialtoModelEvent_toString(swigCPtr);
  }
}
