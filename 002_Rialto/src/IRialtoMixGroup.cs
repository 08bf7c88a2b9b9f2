/*
 * Wraps a native mix group as a subclass of the primary endpoint wrapper and adds no queries of
 * its own. It keeps its own pointer, deletes through the mix group entry point when owned, and
 * then hands off to base.Dispose.
 */
using System;
using System.Runtime.InteropServices;

public class IRialtoMixGroup : IRialtoPrimaryEndpoint {
  private HandleRef swigCPtr;

  internal IRialtoMixGroup(IntPtr cPtr, bool cMemoryOwn) : base(RialtoWebsocketClientPINVOKE.IRialtoMixGroup_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IRialtoMixGroup obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IRialtoMixGroup() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          RialtoWebsocketClientPINVOKE.delete_IRialtoMixGroup(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
}
