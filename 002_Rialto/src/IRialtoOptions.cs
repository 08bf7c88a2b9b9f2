/*
 * Wraps a native options object that holds lists of known applications and soundcards. It offers
 * lookup by id, whole-list retrieval, clearing and JSON export. Whole lists and JSON are wrapped
 * with ownership true, so each returned object frees its own native data when disposed. Single
 * lookups return non-owning wrappers or null, and they turn a pending native error into a managed
 * exception.
 */
using System;
using System.Runtime.InteropServices;

public class IRialtoOptions : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IRialtoOptions(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IRialtoOptions obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IRialtoOptions() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          RialtoWebsocketClientPINVOKE.delete_IRialtoOptions(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual SWIGTYPE_p_Json__Value toJson(bool local, bool processDynamic) {
    // Ownership true: the returned JSON wrapper deletes its native value on Dispose or
    // finalization, independent of this options object.
    SWIGTYPE_p_Json__Value ret = new SWIGTYPE_p_Json__Value(RialtoWebsocketClientPINVOKE.IRialtoOptions_toJson(swigCPtr, local, processDynamic), true);
    return ret;
  }

  public virtual RialtoApplications getKnownApplications() {
    // Owned like toJson, so the returned collection wrapper is released separately from these
    // options.
    RialtoApplications ret = new RialtoApplications(RialtoWebsocketClientPINVOKE.IRialtoOptions_getKnownApplications(swigCPtr), true);
    return ret;
  }

  public virtual IRialtoApplication getKnownApplication(string id) {
    IntPtr cPtr = RialtoWebsocketClientPINVOKE.IRialtoOptions_getKnownApplication(swigCPtr, id);
    // A zero pointer for an unknown or unmatched id becomes null rather than a wrapper.
    IRialtoApplication ret = (cPtr == IntPtr.Zero) ? null : new IRialtoApplication(cPtr, false);
    // A native error raised during the lookup surfaces here as a managed exception instead of a
    // null result.
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void clearKnownApplications() {
    // Forwards straight to native; the wrappers from getKnownApplication are non-owning, so their
    // lifetime is not managed by this wrapper.
    RialtoWebsocketClientPINVOKE.IRialtoOptions_clearKnownApplications(swigCPtr);
  }

  public virtual RialtoSoundcards getKnownSoundcards() {
    RialtoSoundcards ret = new RialtoSoundcards(RialtoWebsocketClientPINVOKE.IRialtoOptions_getKnownSoundcards(swigCPtr), true);
    return ret;
  }

  public virtual IRialtoSoundcard getKnownSoundcard(string id) {
    IntPtr cPtr = RialtoWebsocketClientPINVOKE.IRialtoOptions_getKnownSoundcard(swigCPtr, id);
    // Same null and exception handling as getKnownApplication, applied to soundcards.
    IRialtoSoundcard ret = (cPtr == IntPtr.Zero) ? null : new IRialtoSoundcard(cPtr, false);
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void clearKnownSoundcards() {
    RialtoWebsocketClientPINVOKE.IRialtoOptions_clearKnownSoundcards(swigCPtr);
  }

}
