/*
 * Reads native license state: whether a license exists, is activated, busy or expired, or has an
 * activation error. It also reads the activation id, license type, serial number, expiry values,
 * message and URL. Each getter forwards to one P/Invoke call on the stored pointer and returns the
 * native answer unchanged. Dispose, whether called directly or by the finalizer, deletes an owned
 * native object once and leaves the wrapper holding a zero pointer.
 */
using System;
using System.Runtime.InteropServices;

public class IRialtoLicenseInfo : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IRialtoLicenseInfo(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IRialtoLicenseInfo obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IRialtoLicenseInfo() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // After the first Dispose the pointer is zero, so later calls skip the native delete and
      // only suppress finalization again.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          RialtoWebsocketClientPINVOKE.delete_IRialtoLicenseInfo(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual SWIGTYPE_p_Json__Value toJson() {
    // The caller owns the returned JSON value and must dispose it.
    return new SWIGTYPE_p_Json__Value(RialtoWebsocketClientPINVOKE.IRialtoLicenseInfo_toJson(swigCPtr), true);
  }

  public virtual bool getHasLicense() {
    return RialtoWebsocketClientPINVOKE.IRialtoLicenseInfo_getHasLicense(swigCPtr);
  }

  public virtual bool getIsActivated() {
    return RialtoWebsocketClientPINVOKE.IRialtoLicenseInfo_getIsActivated(swigCPtr);
  }

  public virtual bool getIsBusy() {
    return RialtoWebsocketClientPINVOKE.IRialtoLicenseInfo_getIsBusy(swigCPtr);
  }

  public virtual bool getHasLicenseExpired() {
    return RialtoWebsocketClientPINVOKE.IRialtoLicenseInfo_getHasLicenseExpired(swigCPtr);
  }

  public virtual bool getHasActivationExpired() {
    return RialtoWebsocketClientPINVOKE.IRialtoLicenseInfo_getHasActivationExpired(swigCPtr);
  }

  public virtual bool getHasActivationError() {
    return RialtoWebsocketClientPINVOKE.IRialtoLicenseInfo_getHasActivationError(swigCPtr);
  }

  public virtual string getActivationId() {
    return RialtoWebsocketClientPINVOKE.IRialtoLicenseInfo_getActivationId(swigCPtr);
  }

  public virtual string getLicenseType() {
    return RialtoWebsocketClientPINVOKE.IRialtoLicenseInfo_getLicenseType(swigCPtr);
  }

  public virtual string getSerialNumber() {
    return RialtoWebsocketClientPINVOKE.IRialtoLicenseInfo_getSerialNumber(swigCPtr);
  }

  public virtual long getLicenseExpiry() {
    // Both expiry getters pass the native 64-bit value through with no conversion.
    return RialtoWebsocketClientPINVOKE.IRialtoLicenseInfo_getLicenseExpiry(swigCPtr);
  }

  public virtual long getActivationExpiry() {
    return RialtoWebsocketClientPINVOKE.IRialtoLicenseInfo_getActivationExpiry(swigCPtr);
  }

  public virtual string getMessage() {
    return RialtoWebsocketClientPINVOKE.IRialtoLicenseInfo_getMessage(swigCPtr);
  }

  public virtual string getUrl() {
    return RialtoWebsocketClientPINVOKE.IRialtoLicenseInfo_getUrl(swigCPtr);
  }

}
