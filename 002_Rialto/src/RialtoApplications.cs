using System;
using System.Runtime.InteropServices;

/// <summary>
/// Native vector of known applications, returned by value; the wrapper owns it and Dispose frees it.
/// </summary>
public class RialtoApplications : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal RialtoApplications(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(RialtoApplications obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RialtoApplications() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          RialtoWebsocketClientPINVOKE.delete_RialtoApplications(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
}
