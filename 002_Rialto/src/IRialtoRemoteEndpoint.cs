/*
 * Wraps a native remote audio endpoint as a subclass of IRialtoAudioEndpoint and adds isRialto and
 * apecDeviceName getters. The base class holds an upcast pointer, while this class keeps the
 * original. Dispose frees through the most-derived delete first, then calls base.Dispose, which
 * only clears the base handle.
 */
using System;
using System.Runtime.InteropServices;

public class IRialtoRemoteEndpoint : IRialtoAudioEndpoint {
  private HandleRef swigCPtr;

  /// <summary>
  /// Upcasting happens before the base constructor runs, so the base wrapper always points at the
  /// base part of the same native object.
  /// </summary>
  internal IRialtoRemoteEndpoint(IntPtr cPtr, bool cMemoryOwn) : base(RialtoWebsocketClientPINVOKE.IRialtoRemoteEndpoint_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IRialtoRemoteEndpoint obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IRialtoRemoteEndpoint() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          RialtoWebsocketClientPINVOKE.delete_IRialtoRemoteEndpoint(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // The shared ownership flag is already false here, so the base releases nothing a second
      // time.
      base.Dispose();
    }
  }

  public bool isRialto {
    get {
      // Each read goes to native code; the value is not cached.
      bool ret = RialtoWebsocketClientPINVOKE.IRialtoRemoteEndpoint_isRialto_get(swigCPtr);
      return ret;
    }
  }

  public string apecDeviceName {
    get {
      string ret = RialtoWebsocketClientPINVOKE.IRialtoRemoteEndpoint_apecDeviceName_get(swigCPtr);
      return ret;
    }
  }

}
