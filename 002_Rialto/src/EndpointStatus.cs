/*
 * Wraps a native endpoint status that holds an error code, a short message and a long message,
 * each read back through one P/Invoke call on the stored pointer. The public constructor creates
 * the native object and owns it, so Dispose or the finalizer deletes it once. The internal
 * constructor wraps an existing pointer, and the caller chooses whether the wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

public class EndpointStatus : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal EndpointStatus(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(EndpointStatus obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~EndpointStatus() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the native delete, so a repeated Dispose cannot free the
          // object twice.
          swigCMemOwn = false;
          RialtoWebsocketClientPINVOKE.delete_EndpointStatus(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public EndpointStatus(RialtoEndpointError error, string errorMsg, string errorLongMsg) : this(RialtoWebsocketClientPINVOKE.new_EndpointStatus((int)error, errorMsg, errorLongMsg), true) {
    // Rethrows, as a managed exception, any error the native constructor recorded.
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
  }

  public RialtoEndpointError getEndpointError() {
    return (RialtoEndpointError)RialtoWebsocketClientPINVOKE.EndpointStatus_getEndpointError(swigCPtr);
  }

  public string getEndpointErrorMsg() {
    return RialtoWebsocketClientPINVOKE.EndpointStatus_getEndpointErrorMsg(swigCPtr);
  }

  public string getEndpointErrorLongMsg() {
    return RialtoWebsocketClientPINVOKE.EndpointStatus_getEndpointErrorLongMsg(swigCPtr);
  }

}
