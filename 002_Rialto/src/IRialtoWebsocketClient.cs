/*
 * Drives a native websocket client from managed code. It offers connect and disconnect, status
 * checks, run and poll, and access to the model and user actions. It also registers model
 * listeners and a delegate. getModel and getActions return non-owning wrappers on each call, so
 * disposing them leaves the native model and actions in place. Listeners and the delegate are
 * passed only as native handles, so the caller must keep the managed objects referenced while they
 * are registered.
 */
using System;
using System.Runtime.InteropServices;

public class IRialtoWebsocketClient : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IRialtoWebsocketClient(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IRialtoWebsocketClient obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IRialtoWebsocketClient() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          RialtoWebsocketClientPINVOKE.delete_IRialtoWebsocketClient(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual bool connect() {
    // Returns the native result directly; didConnectionFail is the separate query for a failed
    // attempt.
    bool ret = RialtoWebsocketClientPINVOKE.IRialtoWebsocketClient_connect(swigCPtr);
    return ret;
  }

  public virtual void disconnect() {
    RialtoWebsocketClientPINVOKE.IRialtoWebsocketClient_disconnect(swigCPtr);
  }

  public virtual bool isConnected() {
    bool ret = RialtoWebsocketClientPINVOKE.IRialtoWebsocketClient_isConnected(swigCPtr);
    return ret;
  }

  public virtual bool didConnectionFail() {
    bool ret = RialtoWebsocketClientPINVOKE.IRialtoWebsocketClient_didConnectionFail(swigCPtr);
    return ret;
  }

  public virtual void run() {
    // run and poll both forward to native code with no managed state; which one to call depends on
    // the native threading mode set through setSingleThreaded.
    RialtoWebsocketClientPINVOKE.IRialtoWebsocketClient_run(swigCPtr);
  }

  public virtual void poll() {
    RialtoWebsocketClientPINVOKE.IRialtoWebsocketClient_poll(swigCPtr);
  }

  public virtual IRialtoModel getModel() {
    // A new non-owning wrapper is built on every call, so two calls give distinct wrappers over
    // the same native model.
    IRialtoModel ret = new IRialtoModel(RialtoWebsocketClientPINVOKE.IRialtoWebsocketClient_getModel(swigCPtr), false);
    return ret;
  }

  public virtual IRialtoUserActions getActions() {
    IRialtoUserActions ret = new IRialtoUserActions(RialtoWebsocketClientPINVOKE.IRialtoWebsocketClient_getActions(swigCPtr), false);
    return ret;
  }

  public virtual void addModelListener(IRialtoModelListener listener) {
    // Only the handle crosses over; if the managed listener is later finalized, its own Dispose
    // deletes the native listener it owns.
    RialtoWebsocketClientPINVOKE.IRialtoWebsocketClient_addModelListener(swigCPtr, IRialtoModelListener.getCPtr(listener));
  }

  public virtual void removeModelListener(IRialtoModelListener listener) {
    RialtoWebsocketClientPINVOKE.IRialtoWebsocketClient_removeModelListener(swigCPtr, IRialtoModelListener.getCPtr(listener));
  }

  public virtual void handleMessage(SWIGTYPE_p_Json__Value message) {
    RialtoWebsocketClientPINVOKE.IRialtoWebsocketClient_handleMessage(swigCPtr, SWIGTYPE_p_Json__Value.getCPtr(message));
    // A native error raised while handling the message surfaces here as a managed exception.
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setSingleThreaded(bool singleThreaded) {
    RialtoWebsocketClientPINVOKE.IRialtoWebsocketClient_setSingleThreaded(swigCPtr, singleThreaded);
  }

  public virtual void setDelegate(IRialtoWebsocketClientDelegate arg0) {
    RialtoWebsocketClientPINVOKE.IRialtoWebsocketClient_setDelegate(swigCPtr, IRialtoWebsocketClientDelegate.getCPtr(arg0));
  }

  /// <summary>
  /// Read once from native code during static initialisation of this class, then fixed for the life
  /// of the process.
  /// </summary>
  public static readonly int DEFAULT_PORT = RialtoWebsocketClientPINVOKE.IRialtoWebsocketClient_DEFAULT_PORT_get();
}
