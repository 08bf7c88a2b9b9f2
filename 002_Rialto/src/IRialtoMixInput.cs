/*
 * Wraps a native mix input, a kind of local endpoint, and exposes its index and optional
 * subscription. It keeps its own pointer, while the base holds the upcast pointer to the same
 * object. Disposal runs here first and then in the base.
 */
using System;
using System.Runtime.InteropServices;

public class IRialtoMixInput : IRialtoLocalEndpoint {
  private HandleRef swigCPtr;

  internal IRialtoMixInput(IntPtr cPtr, bool cMemoryOwn) : base(RialtoWebsocketClientPINVOKE.IRialtoMixInput_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IRialtoMixInput obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IRialtoMixInput() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Clearing the inherited ownership flag before base.Dispose stops the base from deleting
        // the same native object again.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          RialtoWebsocketClientPINVOKE.delete_IRialtoMixInput(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual IRialtoEndpointSubscription getSubscription() {
    IntPtr cPtr = RialtoWebsocketClientPINVOKE.IRialtoMixInput_getSubscription(swigCPtr);
    // A zero pointer means there is no subscription and becomes null. Any other pointer is wrapped
    // without ownership.
    return (cPtr == IntPtr.Zero) ? null : new IRialtoEndpointSubscription(cPtr, false);
  }

  public uint mixInputIndex {
    get {
      return RialtoWebsocketClientPINVOKE.IRialtoMixInput_mixInputIndex_get(swigCPtr);
    } 
  }

}
