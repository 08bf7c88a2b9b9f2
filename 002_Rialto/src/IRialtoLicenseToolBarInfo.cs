/*
 * Holds licensing toolbar settings: whether the bar shows, a timer value, label and button text, a
 * red-label flag, and permanent and trial license flags. Both public constructors build a native
 * object that the wrapper owns and deletes on Dispose. The internal constructor wraps an existing
 * pointer instead. Getters read each setting back through P/Invoke, and the wrapper keeps no
 * managed copy.
 */
using System;
using System.Runtime.InteropServices;

public class IRialtoLicenseToolBarInfo : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IRialtoLicenseToolBarInfo(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IRialtoLicenseToolBarInfo obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IRialtoLicenseToolBarInfo() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          RialtoWebsocketClientPINVOKE.delete_IRialtoLicenseToolBarInfo(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public IRialtoLicenseToolBarInfo(bool enabled, int timer, string label, string buttonTest, bool permanent, bool trial, bool redLabel) : this(RialtoWebsocketClientPINVOKE.new_IRialtoLicenseToolBarInfo__SWIG_0(enabled, timer, label, buttonTest, permanent, trial, redLabel), true) {
    // Surfaces any error the native constructor recorded as a managed exception. The check runs
    // only after the owning wrapper has been built.
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This is the first constructor without redLabel, so the native side decides that setting.
  /// </summary>
  public IRialtoLicenseToolBarInfo(bool enabled, int timer, string label, string buttonTest, bool permanent, bool trial) : this(RialtoWebsocketClientPINVOKE.new_IRialtoLicenseToolBarInfo__SWIG_1(enabled, timer, label, buttonTest, permanent, trial), true) {
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool showStatusBar() {
    return RialtoWebsocketClientPINVOKE.IRialtoLicenseToolBarInfo_showStatusBar(swigCPtr);
  }

  public virtual int timer2CheckForUpDatesInSeconds() {
    // Returns the native int unchanged, with no unit conversion in managed code.
    return RialtoWebsocketClientPINVOKE.IRialtoLicenseToolBarInfo_timer2CheckForUpDatesInSeconds(swigCPtr);
  }

  public virtual string getLabelText() {
    return RialtoWebsocketClientPINVOKE.IRialtoLicenseToolBarInfo_getLabelText(swigCPtr);
  }

  public virtual bool redLabel() {
    return RialtoWebsocketClientPINVOKE.IRialtoLicenseToolBarInfo_redLabel(swigCPtr);
  }

  public virtual string getButtonText() {
    return RialtoWebsocketClientPINVOKE.IRialtoLicenseToolBarInfo_getButtonText(swigCPtr);
  }

  public virtual bool isPermanentLicense() {
    return RialtoWebsocketClientPINVOKE.IRialtoLicenseToolBarInfo_isPermanentLicense(swigCPtr);
  }

  public virtual bool isTrialLicense() {
    return RialtoWebsocketClientPINVOKE.IRialtoLicenseToolBarInfo_isTrialLicense(swigCPtr);
  }

}
