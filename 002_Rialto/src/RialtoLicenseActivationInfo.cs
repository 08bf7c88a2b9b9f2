/*
 * Builds the activation info in native code from a licence id string. The wrapper created by the
 * public constructor owns the native object and frees it on Dispose or finalization.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// What a licence activation sends to the manager; built from the licence id the user enters.
/// </summary>
public class RialtoLicenseActivationInfo : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal RialtoLicenseActivationInfo(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(RialtoLicenseActivationInfo obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RialtoLicenseActivationInfo() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          RialtoWebsocketClientPINVOKE.delete_RialtoLicenseActivationInfo(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The native object is created and wrapped as owned before the pending-exception check. A
  /// failure reported by native code therefore reaches the caller as a managed exception from this
  /// constructor.
  /// </summary>
  public RialtoLicenseActivationInfo(string licenseId) : this(RialtoWebsocketClientPINVOKE.new_RialtoLicenseActivationInfo(licenseId), true) {
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
  }
}
