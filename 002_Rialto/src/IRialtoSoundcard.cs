/*
 * Wraps a native soundcard, layered under IRialtoPrimaryEndpoint, with getters for soundcard type,
 * built-in flag and status. Its constructor passes an upcast pointer to the base and keeps its own
 * original pointer. Dispose deletes through this class only when the shared ownership flag is set,
 * then calls base.Dispose.
 */
using System;
using System.Runtime.InteropServices;

public class IRialtoSoundcard : IRialtoPrimaryEndpoint {
  private HandleRef swigCPtr;

  /// <summary>
  /// Wrappers made by IRialtoModelSWIGUtilities.localEndpointAsSoundcard arrive here with
  /// cMemoryOwn false, so disposing them frees nothing.
  /// </summary>
  internal IRialtoSoundcard(IntPtr cPtr, bool cMemoryOwn) : base(RialtoWebsocketClientPINVOKE.IRialtoSoundcard_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IRialtoSoundcard obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IRialtoSoundcard() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          RialtoWebsocketClientPINVOKE.delete_IRialtoSoundcard(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // Runs after the flag has been cleared, so base.Dispose cannot delete the native soundcard
      // again.
      base.Dispose();
    }
  }

  public RialtoSoundcardType soundcardType {
    get {
      // The enum cast is unchecked, so an unknown native value appears as an undefined
      // RialtoSoundcardType number.
      RialtoSoundcardType ret = (RialtoSoundcardType)RialtoWebsocketClientPINVOKE.IRialtoSoundcard_soundcardType_get(swigCPtr);
      return ret;
    }
  }

  public bool isBuiltin {
    get {
      bool ret = RialtoWebsocketClientPINVOKE.IRialtoSoundcard_isBuiltin_get(swigCPtr);
      return ret;
    }
  }

  public RialtoSoundcardStatus soundcardStatus {
    get {
      // The status is read afresh from native code on every access and can differ between reads.
      RialtoSoundcardStatus ret = (RialtoSoundcardStatus)RialtoWebsocketClientPINVOKE.IRialtoSoundcard_soundcardStatus_get(swigCPtr);
      return ret;
    }
  }

}
