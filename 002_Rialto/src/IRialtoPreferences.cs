/*
 * Reads native preference settings: run and auto-publish flags, access control, first-run state,
 * performance level and ASIO scanning. Every getter queries native code on each call, and the
 * wrapper caches nothing. toJson and toJsonFile each return a separately owned JSON value.
 * clearPreferences is the only call here that changes the native object.
 */
using System;
using System.Runtime.InteropServices;

public class IRialtoPreferences : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Shared ownership flag; when this wrapper was created non-owning, Dispose only clears the
  /// handle and leaves the native preferences intact.
  /// </summary>
  protected bool swigCMemOwn;

  internal IRialtoPreferences(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IRialtoPreferences obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IRialtoPreferences() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          RialtoWebsocketClientPINVOKE.delete_IRialtoPreferences(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual SWIGTYPE_p_Json__Value toJson() {
    // Returned with ownership true, so each call yields a new wrapper that frees its native JSON
    // value when disposed.
    SWIGTYPE_p_Json__Value ret = new SWIGTYPE_p_Json__Value(RialtoWebsocketClientPINVOKE.IRialtoPreferences_toJson(swigCPtr), true);
    return ret;
  }

  public virtual SWIGTYPE_p_Json__Value toJsonFile() {
    // A separate native call from toJson, owned in the same way; the shown code does not say how
    // the two outputs differ.
    SWIGTYPE_p_Json__Value ret = new SWIGTYPE_p_Json__Value(RialtoWebsocketClientPINVOKE.IRialtoPreferences_toJsonFile(swigCPtr), true);
    return ret;
  }

  public virtual bool getWantToRun() {
    // No exception check follows these flag getters, unlike the lookups elsewhere that use
    // SWIGPendingException.
    bool ret = RialtoWebsocketClientPINVOKE.IRialtoPreferences_getWantToRun(swigCPtr);
    return ret;
  }

  public virtual bool getAutoPublishApplications() {
    bool ret = RialtoWebsocketClientPINVOKE.IRialtoPreferences_getAutoPublishApplications(swigCPtr);
    return ret;
  }

  public virtual bool getAutoPublishSoundcards() {
    bool ret = RialtoWebsocketClientPINVOKE.IRialtoPreferences_getAutoPublishSoundcards(swigCPtr);
    return ret;
  }

  public virtual bool isAccessControlEnabled() {
    bool ret = RialtoWebsocketClientPINVOKE.IRialtoPreferences_isAccessControlEnabled(swigCPtr);
    return ret;
  }

  public virtual bool isFirstRunInitialised() {
    bool ret = RialtoWebsocketClientPINVOKE.IRialtoPreferences_isFirstRunInitialised(swigCPtr);
    return ret;
  }

  public virtual RialtoSystemPerformance getSystemPerformanceLevel() {
    // The native int is cast without validation; a value outside the defined members of
    // RialtoSystemPerformance stays as that raw number.
    RialtoSystemPerformance ret = (RialtoSystemPerformance)RialtoWebsocketClientPINVOKE.IRialtoPreferences_getSystemPerformanceLevel(swigCPtr);
    return ret;
  }

  public virtual bool getScanForAsioSoundcards() {
    bool ret = RialtoWebsocketClientPINVOKE.IRialtoPreferences_getScanForAsioSoundcards(swigCPtr);
    return ret;
  }

  public virtual void clearPreferences() {
    // Acts on native state only; JSON values already obtained from toJson are separate owned
    // objects and are not cleared by this call.
    RialtoWebsocketClientPINVOKE.IRialtoPreferences_clearPreferences(swigCPtr);
  }

}
