/*
 * Represents one element of the model's interface list. Its index and name are read from native
 * code on each call. A wrapper obtained from the list is created without ownership, so its Dispose
 * only zeroes the handle and frees nothing.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// One network interface the manager can use for network audio.
/// </summary>
public class RialtoAvailableInterface : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal RialtoAvailableInterface(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(RialtoAvailableInterface obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RialtoAvailableInterface() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          RialtoWebsocketClientPINVOKE.delete_RialtoAvailableInterface(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Each getter passes the current handle to native code. After Dispose that handle is zero.
  /// </summary>
  public uint getInterfaceIndex() {
    uint ret = RialtoWebsocketClientPINVOKE.RialtoAvailableInterface_getInterfaceIndex(swigCPtr);
    return ret;
  }

  public string getInterfaceName() {
    string ret = RialtoWebsocketClientPINVOKE.RialtoAvailableInterface_getInterfaceName(swigCPtr);
    return ret;
  }
}
