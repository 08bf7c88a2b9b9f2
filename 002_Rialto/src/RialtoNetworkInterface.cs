/*
 * Reads the manager's network interface from native code. Index, link state and name are fetched
 * on each call and never cached. A wrapper frees the native object in Dispose only when it was
 * created as owning.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// The network interface the manager uses. The model keeps it, so wrappers handed out by the model
/// do not own it.
/// </summary>
public class RialtoNetworkInterface : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal RialtoNetworkInterface(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(RialtoNetworkInterface obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RialtoNetworkInterface() {
    Dispose();
  }

  /// <summary>
  /// Clearing the flag before the native delete and zeroing the handle afterwards means the object
  /// is freed at most once, whether Dispose runs from code or from the finalizer.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          RialtoWebsocketClientPINVOKE.delete_RialtoNetworkInterface(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual uint getInterfaceIndex() {
    uint ret = RialtoWebsocketClientPINVOKE.RialtoNetworkInterface_getInterfaceIndex(swigCPtr);
    return ret;
  }

  public virtual bool isLinkUp() {
    bool ret = RialtoWebsocketClientPINVOKE.RialtoNetworkInterface_isLinkUp(swigCPtr);
    return ret;
  }

  public virtual string getInterfaceName() {
    string ret = RialtoWebsocketClientPINVOKE.RialtoNetworkInterface_getInterfaceName(swigCPtr);
    return ret;
  }

}
