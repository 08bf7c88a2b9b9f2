/*
 * Exposes a native channel subscription's JSON form, sink and source channels, and status flags by
 * passing swigCPtr to RialtoWebsocketClientPINVOKE. Dispose deletes the native object only when
 * the constructor was given ownership. The sink and source come back as wrappers without
 * ownership.
 */
using System;
using System.Runtime.InteropServices;

public class IRialtoChannelSubscription : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must delete the native object; the first Dispose clears it, so
  /// deletion happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  internal IRialtoChannelSubscription(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IRialtoChannelSubscription obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IRialtoChannelSubscription() {
    // Runs only when Dispose was never called, because Dispose suppresses finalization.
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // A zero handle marks a disposed wrapper, so repeated Dispose calls do nothing.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          RialtoWebsocketClientPINVOKE.delete_IRialtoChannelSubscription(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual SWIGTYPE_p_Json__Value toJson() {
    // The JSON wrapper is created as owner, unlike the channel wrappers below.
    return new SWIGTYPE_p_Json__Value(RialtoWebsocketClientPINVOKE.IRialtoChannelSubscription_toJson(swigCPtr), true);
  }

  public virtual IRialtoLocalChannel getSink() {
    return new IRialtoLocalChannel(RialtoWebsocketClientPINVOKE.IRialtoChannelSubscription_getSink(swigCPtr), false);
  }

  public virtual IRialtoAudioChannel getSource() {
    return new IRialtoAudioChannel(RialtoWebsocketClientPINVOKE.IRialtoChannelSubscription_getSource(swigCPtr), false);
  }

  public virtual bool isAvailable() {
    return RialtoWebsocketClientPINVOKE.IRialtoChannelSubscription_isAvailable(swigCPtr);
  }

  public virtual bool isAudioActive() {
    return RialtoWebsocketClientPINVOKE.IRialtoChannelSubscription_isAudioActive(swigCPtr);
  }

  public virtual byte getStatus() {
    // Returns the raw status byte unchanged.
    return RialtoWebsocketClientPINVOKE.IRialtoChannelSubscription_getStatus(swigCPtr);
  }

}
