using System;
using System.Runtime.InteropServices;

/// <summary>
/// Director base class. Native code calls sinkViewNeedsUpdate on the override through the
/// delegate registered at construction whenever the sink's subscriptions change.
/// </summary>
public class IViaSinkViewModelDelegate : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Kept in fields so the GC does not collect them while native code still holds their function
  /// pointers.
  /// </summary>
  private SwigDelegateIViaSinkViewModelDelegate_0 swigDelegate0;

  internal IViaSinkViewModelDelegate(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IViaSinkViewModelDelegate obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IViaSinkViewModelDelegate() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          RialtoWebsocketClientPINVOKE.delete_IViaSinkViewModelDelegate(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual void sinkViewNeedsUpdate(ViaSinkViewModel viewModel) {
    // When a subclass overrides the method, the explicit variant runs the native base
    // implementation directly instead of dispatching back into the override.
    if (SwigDerivedClassHasMethod("sinkViewNeedsUpdate", swigMethodTypes0))
      RialtoWebsocketClientPINVOKE.IViaSinkViewModelDelegate_sinkViewNeedsUpdateSwigExplicitIViaSinkViewModelDelegate(swigCPtr, ViaSinkViewModel.getCPtr(viewModel));
    else
      RialtoWebsocketClientPINVOKE.IViaSinkViewModelDelegate_sinkViewNeedsUpdate(swigCPtr, ViaSinkViewModel.getCPtr(viewModel));
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
  }

  public IViaSinkViewModelDelegate() : this(RialtoWebsocketClientPINVOKE.new_IViaSinkViewModelDelegate(), true) {
    // This must run after the base constructor, because the connect call needs swigCPtr to be set.
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("sinkViewNeedsUpdate", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateIViaSinkViewModelDelegate_0(SwigDirectorsinkViewNeedsUpdate);
    // A method that is not overridden leaves its delegate null here.
    RialtoWebsocketClientPINVOKE.IViaSinkViewModelDelegate_director_connect(swigCPtr, swigDelegate0);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(IViaSinkViewModelDelegate));
    return hasDerivedMethod;
  }

  private void SwigDirectorsinkViewNeedsUpdate(IntPtr viewModel) {
    // The wrappers do not own what native code passes in, so disposing them deletes nothing.
    sinkViewNeedsUpdate(new ViaSinkViewModel(viewModel, false));
  }

  /// <summary>
  /// These lists must match the override parameter lists exactly, or the override lookup fails.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(ViaSinkViewModel) };

  public delegate void SwigDelegateIViaSinkViewModelDelegate_0(IntPtr viewModel);
}
