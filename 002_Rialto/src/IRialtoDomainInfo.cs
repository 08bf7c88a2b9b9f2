/*
 * Reads a native domain record: enrolment and connection state, IP address, hostname, domain name,
 * local and remote access levels, and a JSON form. Each getter is a single P/Invoke call on the
 * stored pointer, and the wrapper keeps no managed copy. The values therefore reflect native state
 * at the moment of the call. Dispose deletes the native object only if the wrapper owns it, then
 * zeroes the handle.
 */
using System;
using System.Runtime.InteropServices;

public class IRialtoDomainInfo : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IRialtoDomainInfo(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IRialtoDomainInfo obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IRialtoDomainInfo() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          RialtoWebsocketClientPINVOKE.delete_IRialtoDomainInfo(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual SWIGTYPE_p_Json__Value toJson() {
    // The caller owns the returned JSON wrapper and frees the native value by disposing it.
    return new SWIGTYPE_p_Json__Value(RialtoWebsocketClientPINVOKE.IRialtoDomainInfo_toJson(swigCPtr), true);
  }

  public virtual bool isEnrolled() {
    return RialtoWebsocketClientPINVOKE.IRialtoDomainInfo_isEnrolled(swigCPtr);
  }

  public virtual bool isConnected() {
    return RialtoWebsocketClientPINVOKE.IRialtoDomainInfo_isConnected(swigCPtr);
  }

  public virtual string getIpAddress() {
    return RialtoWebsocketClientPINVOKE.IRialtoDomainInfo_getIpAddress(swigCPtr);
  }

  public virtual string getHostname() {
    return RialtoWebsocketClientPINVOKE.IRialtoDomainInfo_getHostname(swigCPtr);
  }

  public virtual string getDomainName() {
    return RialtoWebsocketClientPINVOKE.IRialtoDomainInfo_getDomainName(swigCPtr);
  }

  public virtual RialtoDomainAccess getLocalAccess() {
    // Both access getters cast the native int to RialtoDomainAccess with no range check, so an
    // unknown number becomes an undeclared enum value.
    return (RialtoDomainAccess)RialtoWebsocketClientPINVOKE.IRialtoDomainInfo_getLocalAccess(swigCPtr);
  }

  public virtual RialtoDomainAccess getRemoteAccess() {
    return (RialtoDomainAccess)RialtoWebsocketClientPINVOKE.IRialtoDomainInfo_getRemoteAccess(swigCPtr);
  }

}
