/*
 * Wraps a native model-listener object so managed code can receive model events through an
 * overridable handleModelEvent. The public constructor creates a native listener that this wrapper
 * owns, then calls SwigDirectorConnect to register a callback. That callback is registered only
 * when a subclass overrides handleModelEvent, and it routes native event notifications back into
 * the managed override. Dispose deletes the native object at most once, and only when it is owned;
 * the finalizer calls the same Dispose.
 */
using System;
using System.Runtime.InteropServices;

public class IRialtoModelListener : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose must delete the native object. It is cleared before the delete, so a second
  /// Dispose or the finalizer cannot delete it twice.
  /// </summary>
  protected bool swigCMemOwn;

  internal IRialtoModelListener(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IRialtoModelListener obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IRialtoModelListener() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          RialtoWebsocketClientPINVOKE.delete_IRialtoModelListener(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public IRialtoModelListener() : this(RialtoWebsocketClientPINVOKE.new_IRialtoModelListener(), true) {
    // Must run after the chained constructor has set swigCPtr, because the connect call passes
    // that handle to native code.
    SwigDirectorConnect();
  }

  public virtual void handleModelEvent(IRialtoModelEvent _event) {
    RialtoWebsocketClientPINVOKE.IRialtoModelListener_handleModelEvent(swigCPtr, IRialtoModelEvent.getCPtr(_event));
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
  }

  private void SwigDirectorConnect() {
    // Without an override, swigDelegate0 stays null and null is what gets connected.
    if (SwigDerivedClassHasMethod("handleModelEvent", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateIRialtoModelListener_0(SwigDirectorhandleModelEvent);
    RialtoWebsocketClientPINVOKE.IRialtoModelListener_director_connect(swigCPtr, swigDelegate0);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // Example: a subclass that overrides handleModelEvent gets DeclaringType equal to that
    // subclass, which gives true; a plain IRialtoModelListener gets itself, which gives false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(IRialtoModelListener));
    return hasDerivedMethod;
  }

  private void SwigDirectorhandleModelEvent(IntPtr _event) {
    // The event wrapper is created non-owning, so disposing it leaves the native event alone.
    handleModelEvent(new IRialtoModelEvent(_event, false));
  }

  public delegate void SwigDelegateIRialtoModelListener_0(IntPtr _event);

  /// <summary>
  /// Held in a field so the delegate stays reachable for as long as native code holds its function
  /// pointer.
  /// </summary>
  private SwigDelegateIRialtoModelListener_0 swigDelegate0;

  private static Type[] swigMethodTypes0 = new Type[] { typeof(IRialtoModelEvent) };
}
