/*
 * Wraps a native remote audio channel as a subclass of IRialtoAudioChannel and adds a read-only
 * apecDeviceName. It keeps its own native pointer, while the base class holds the upcast pointer.
 * The inherited swigCMemOwn flag decides which layer's Dispose frees the native object.
 */
using System;
using System.Runtime.InteropServices;

public class IRialtoRemoteChannel : IRialtoAudioChannel {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer and this class keeps the original; both share the one
  /// swigCMemOwn flag set by the base.
  /// </summary>
  internal IRialtoRemoteChannel(IntPtr cPtr, bool cMemoryOwn) : base(RialtoWebsocketClientPINVOKE.IRialtoRemoteChannel_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IRialtoRemoteChannel obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IRialtoRemoteChannel() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          RialtoWebsocketClientPINVOKE.delete_IRialtoRemoteChannel(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // Because swigCMemOwn is cleared before the delete above, base.Dispose finds it false and
      // only zeroes the base handle, so there is no second delete.
      base.Dispose();
    }
  }

  public string apecDeviceName {
    get {
      string ret = RialtoWebsocketClientPINVOKE.IRialtoRemoteChannel_apecDeviceName_get(swigCPtr);
      return ret;
    }
  }

}
