using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps the native browser of network devices. swigCMemOwnBase decides whether Dispose deletes
/// it. Every call rethrows a pending native error after it returns.
/// </summary>
public class RDDevices : IDisposable {
  private HandleRef swigCPtr;
  private bool swigCMemOwnBase;

  internal RDDevices(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(RDDevices obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RDDevices() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          RialtoWebsocketClientPINVOKE.delete_RDDevices(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual void stopBrowsing() {
    RialtoWebsocketClientPINVOKE.RDDevices_stopBrowsing(swigCPtr);
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The index is the operating system's index of the network interface to browse on.
  /// </summary>
  public virtual void startBrowsingOnInterface(uint interfaceIndex) {
    RialtoWebsocketClientPINVOKE.RDDevices_startBrowsingOnInterface(swigCPtr, interfaceIndex);
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
  }

}
