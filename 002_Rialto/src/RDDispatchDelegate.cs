/*
 * Wraps a native object behind a handle and lets a subclass override post so that calls made from
 * the native side reach managed code. The public constructor creates the native object, takes
 * ownership of it, and then connects the callback. post sends a wrapped pointer to native code and
 * rethrows any pending exception the call left. Dispose, which the finalizer also runs, deletes an
 * owned native object at most once and then clears the handle.
 */
using System;
using System.Runtime.InteropServices;

public class RDDispatchDelegate : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object. Dispose sets it false before
  /// deleting, so a second Dispose skips the delete.
  /// </summary>
  private bool swigCMemOwnBase;

  internal RDDispatchDelegate(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(RDDispatchDelegate obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RDDispatchDelegate() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // A zero handle means the wrapper is already disposed, or that it never pointed anywhere. In
      // either case there is nothing to free.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwnBase) {
          swigCMemOwnBase = false;
          RialtoWebsocketClientPINVOKE.delete_RDDispatchDelegate(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public delegate void SwigDelegateRDDispatchDelegate_0(IntPtr fn);

  public virtual void post(SWIGTYPE_p_std__functionT_void_fvoidF_t fn) {
    RialtoWebsocketClientPINVOKE.RDDispatchDelegate_post(swigCPtr, SWIGTYPE_p_std__functionT_void_fvoidF_t.getCPtr(fn));
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
  }

  public RDDispatchDelegate() : this(RialtoWebsocketClientPINVOKE.new_RDDispatchDelegate(), true) {
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    // If no subclass overrides post, swigDelegate0 stays null and null is what gets handed to the
    // native side.
    if (SwigDerivedClassHasMethod("post", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateRDDispatchDelegate_0(SwigDirectorpost);
    RialtoWebsocketClientPINVOKE.RDDispatchDelegate_director_connect(swigCPtr, swigDelegate0);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // True only when the matched post is declared in a subclass. The base declaration gives false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(RDDispatchDelegate));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native code calls this through swigDelegate0. It wraps the raw pointer without owning it and
  /// dispatches to the overriding post.
  /// </summary>
  private void SwigDirectorpost(IntPtr fn) {
    post(new SWIGTYPE_p_std__functionT_void_fvoidF_t(fn, false));
  }

  private SwigDelegateRDDispatchDelegate_0 swigDelegate0;

  private static Type[] swigMethodTypes0 = new Type[]{ typeof(SWIGTYPE_p_std__functionT_void_fvoidF_t) };
}
