/*
 * Wraps a native access-control query for one audio endpoint. It is created either empty or from a
 * RialtoAccessControlQuery plus an endpoint name, and it reads its fields from native code. Only
 * the two-argument constructor checks for a pending native exception; the getters return native
 * results directly.
 */
using System;
using System.Runtime.InteropServices;

public class ViaAccessControlQuery : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ViaAccessControlQuery(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ViaAccessControlQuery obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ViaAccessControlQuery() {
    Dispose();
  }

  /// <summary>
  /// Deletes the native query at most once and only if owned; the finalizer calls this same method.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          RialtoWebsocketClientPINVOKE.delete_ViaAccessControlQuery(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public ViaAccessControlQuery() : this(RialtoWebsocketClientPINVOKE.new_ViaAccessControlQuery__SWIG_0(), true) {
  }

  /// <summary>
  /// A null query is passed as a zero handle; the new native object is owned by this wrapper.
  /// </summary>
  public ViaAccessControlQuery(RialtoAccessControlQuery query, string endpointName) : this(RialtoWebsocketClientPINVOKE.new_ViaAccessControlQuery__SWIG_1(RialtoAccessControlQuery.getCPtr(query), endpointName), true) {
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isActive() {
    return RialtoWebsocketClientPINVOKE.ViaAccessControlQuery_isActive(swigCPtr);
  }

  public RialtoAudioDirection getDirection() {
    return (RialtoAudioDirection)RialtoWebsocketClientPINVOKE.ViaAccessControlQuery_getDirection(swigCPtr);
  }

  public string getControllerName() {
    return RialtoWebsocketClientPINVOKE.ViaAccessControlQuery_getControllerName(swigCPtr);
  }

  public string getDeviceName() {
    return RialtoWebsocketClientPINVOKE.ViaAccessControlQuery_getDeviceName(swigCPtr);
  }

  public RialtoAudioEndpointId getEndpointId() {
    // The endpoint id wrapper does not own its native object, so disposing it frees nothing.
    RialtoAudioEndpointId ret = new RialtoAudioEndpointId(RialtoWebsocketClientPINVOKE.ViaAccessControlQuery_getEndpointId(swigCPtr), false);
    return ret;
  }

  public string getEndpointName() {
    return RialtoWebsocketClientPINVOKE.ViaAccessControlQuery_getEndpointName(swigCPtr);
  }

  /// <summary>
  /// Uses its own native accessor, separate from the one getEndpointName calls.
  /// </summary>
  public string getEndpointNameUTF8() {
    return RialtoWebsocketClientPINVOKE.ViaAccessControlQuery_getEndpointNameUTF8(swigCPtr);
  }

}
