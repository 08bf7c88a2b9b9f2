using System;
using System.Runtime.InteropServices;

/// <summary>
/// Identifies an endpoint by its id string and endpoint type. Both fields are read from native code
/// on every access.
/// </summary>
public class RialtoAudioEndpointId : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal RialtoAudioEndpointId(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(RialtoAudioEndpointId obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RialtoAudioEndpointId() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          RialtoWebsocketClientPINVOKE.delete_RialtoAudioEndpointId(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public string id {
    get {
      string ret = RialtoWebsocketClientPINVOKE.RialtoAudioEndpointId_id_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Cast without a range check, like every enum that comes back from native code.
  /// </summary>
  public RialtoEndpointType type {
    get {
      RialtoEndpointType ret = (RialtoEndpointType)RialtoWebsocketClientPINVOKE.RialtoAudioEndpointId_type_get(swigCPtr);
      return ret;
    } 
  }

}
