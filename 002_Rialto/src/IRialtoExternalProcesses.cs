/*
 * Wraps a native set of external processes and gives its JSON form and its process vector.
 * Disposal follows the same owned-pointer rule as the other wrappers.
 */
using System;
using System.Runtime.InteropServices;

public class IRialtoExternalProcesses : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IRialtoExternalProcesses(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IRialtoExternalProcesses obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IRialtoExternalProcesses() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          RialtoWebsocketClientPINVOKE.delete_IRialtoExternalProcesses(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual SWIGTYPE_p_Json__Value toJson() {
    return new SWIGTYPE_p_Json__Value(RialtoWebsocketClientPINVOKE.IRialtoExternalProcesses_toJson(swigCPtr), true);
  }

  public virtual RialtoExternalProcessesVector getProcesses() {
    // The vector wrapper does not own its native memory. It must not be used after this object is
    // disposed or its native object is deleted.
    return new RialtoExternalProcessesVector(RialtoWebsocketClientPINVOKE.IRialtoExternalProcesses_getProcesses(swigCPtr), false);
  }

}
