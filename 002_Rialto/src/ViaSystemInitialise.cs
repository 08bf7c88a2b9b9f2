/*
 * Wraps a native object through P/Invoke: the public constructor creates and owns it,
 * InitialiseTheWorld forwards the call to it, and Dispose or the finalizer releases it.
 */
using System;
using System.Runtime.InteropServices;

public class ViaSystemInitialise : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ViaSystemInitialise(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle.
  /// </summary>
  internal static HandleRef getCPtr(ViaSystemInitialise obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ViaSystemInitialise() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // The native object is deleted only if owned, and the handle is then zeroed, so later
      // Dispose calls do nothing.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          RialtoWebsocketClientPINVOKE.delete_ViaSystemInitialise(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public void InitialiseTheWorld() {
    RialtoWebsocketClientPINVOKE.ViaSystemInitialise_InitialiseTheWorld(swigCPtr);
  }

  public ViaSystemInitialise() : this(RialtoWebsocketClientPINVOKE.new_ViaSystemInitialise(), true) {
  }

}
