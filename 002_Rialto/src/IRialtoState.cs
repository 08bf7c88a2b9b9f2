/*
 * Wraps native runtime state: running and device-lock flags, the system error and its code, system
 * issues, and a list of external processes. Getters query native code on each call. toJson returns
 * an owned copy. getExternalProcesses returns a non-owning view of the list.
 * addOrUpdateExternalProcess is the only member here that converts a pending native error into a
 * managed exception.
 */
using System;
using System.Runtime.InteropServices;

public class IRialtoState : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IRialtoState(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IRialtoState obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IRialtoState() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          RialtoWebsocketClientPINVOKE.delete_IRialtoState(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual SWIGTYPE_p_Json__Value toJson() {
    // Ownership true: the JSON value outlives this state wrapper and must be disposed on its own.
    SWIGTYPE_p_Json__Value ret = new SWIGTYPE_p_Json__Value(RialtoWebsocketClientPINVOKE.IRialtoState_toJson(swigCPtr), true);
    return ret;
  }

  public virtual bool isRunning() {
    bool ret = RialtoWebsocketClientPINVOKE.IRialtoState_isRunning(swigCPtr);
    return ret;
  }

  public virtual bool isDeviceLocked() {
    bool ret = RialtoWebsocketClientPINVOKE.IRialtoState_isDeviceLocked(swigCPtr);
    return ret;
  }

  public virtual RialtoSystemError getSystemError() {
    // Unchecked cast; native values outside RialtoSystemError stay as raw numbers, so getErrorCode
    // is the separate numeric detail.
    RialtoSystemError ret = (RialtoSystemError)RialtoWebsocketClientPINVOKE.IRialtoState_getSystemError(swigCPtr);
    return ret;
  }

  public virtual uint getErrorCode() {
    uint ret = RialtoWebsocketClientPINVOKE.IRialtoState_getErrorCode(swigCPtr);
    return ret;
  }

  public virtual bool hasSystemIssue() {
    // The no-argument overload is a distinct native entry point from the per-issue overload below.
    bool ret = RialtoWebsocketClientPINVOKE.IRialtoState_hasSystemIssue__SWIG_0(swigCPtr);
    return ret;
  }

  public virtual bool hasSystemIssue(RialtoSystemIssue issue) {
    // The enum travels as its int value, so an undefined RialtoSystemIssue number reaches native
    // code unchanged.
    bool ret = RialtoWebsocketClientPINVOKE.IRialtoState_hasSystemIssue__SWIG_1(swigCPtr, (int)issue);
    return ret;
  }

  public virtual IRialtoExternalProcesses getExternalProcesses() {
    // Ownership false, unlike toJson: disposing the returned wrapper leaves the native process
    // list in place.
    IRialtoExternalProcesses ret = new IRialtoExternalProcesses(RialtoWebsocketClientPINVOKE.IRialtoState_getExternalProcesses(swigCPtr), false);
    return ret;
  }

  public virtual void clearExternalProcesses() {
    RialtoWebsocketClientPINVOKE.IRialtoState_clearExternalProcesses(swigCPtr);
  }

  public virtual bool addOrUpdateExternalProcess(RialtoExternalProcess process) {
    // A null process becomes a zero handle, and a native error during the call is thrown here
    // before any return value is seen.
    bool ret = RialtoWebsocketClientPINVOKE.IRialtoState_addOrUpdateExternalProcess(swigCPtr, RialtoExternalProcess.getCPtr(process));
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
