/*
 * Exposes a native audio object's JSON form, dynamic flag, display name and validation through
 * P/Invoke calls on a held pointer. Dispose and the finalizer share one path. It deletes the
 * native object only when this wrapper owns it, then zeroes the pointer so later calls pass null.
 */
using System;
using System.Runtime.InteropServices;

public class IRialtoAudioObject : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IRialtoAudioObject(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IRialtoAudioObject obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IRialtoAudioObject() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          RialtoWebsocketClientPINVOKE.delete_IRialtoAudioObject(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual SWIGTYPE_p_Json__Value toJson(bool local, bool processDynamic) {
    // The returned JSON wrapper owns its native value, so disposing it frees that value separately
    // from this object.
    return new SWIGTYPE_p_Json__Value(RialtoWebsocketClientPINVOKE.IRialtoAudioObject_toJson(swigCPtr, local, processDynamic), true);
  }

  public virtual bool isDynamic() {
    return RialtoWebsocketClientPINVOKE.IRialtoAudioObject_isDynamic(swigCPtr);
  }

  public virtual string getDisplayNameUTF8() {
    return RialtoWebsocketClientPINVOKE.IRialtoAudioObject_getDisplayNameUTF8(swigCPtr);
  }

  public virtual void validate() {
    RialtoWebsocketClientPINVOKE.IRialtoAudioObject_validate(swigCPtr);
  }

  public string displayName {
    get {
      // Only a getter is exposed, so the display name cannot be set from managed code.
      return RialtoWebsocketClientPINVOKE.IRialtoAudioObject_displayName_get(swigCPtr);
    } 
  }

}
