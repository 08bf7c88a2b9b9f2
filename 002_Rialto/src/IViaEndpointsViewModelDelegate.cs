using System;
using System.Runtime.InteropServices;

/// <summary>
/// Director base class. Native code calls endpointsViewNeedsUpdate on the override through the
/// delegate registered at construction whenever the endpoint list changes.
/// </summary>
public class IViaEndpointsViewModelDelegate : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Kept in fields so the GC does not collect them while native code still holds their function
  /// pointers.
  /// </summary>
  private SwigDelegateIViaEndpointsViewModelDelegate_0 swigDelegate0;

  internal IViaEndpointsViewModelDelegate(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IViaEndpointsViewModelDelegate obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IViaEndpointsViewModelDelegate() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          RialtoWebsocketClientPINVOKE.delete_IViaEndpointsViewModelDelegate(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual void endpointsViewNeedsUpdate(ViaEndpointsViewModel viewModel) {
    // When a subclass overrides the method, the explicit variant runs the native base
    // implementation directly instead of dispatching back into the override.
    if (SwigDerivedClassHasMethod("endpointsViewNeedsUpdate", swigMethodTypes0))
      RialtoWebsocketClientPINVOKE.IViaEndpointsViewModelDelegate_endpointsViewNeedsUpdateSwigExplicitIViaEndpointsViewModelDelegate(swigCPtr, ViaEndpointsViewModel.getCPtr(viewModel));
    else
      RialtoWebsocketClientPINVOKE.IViaEndpointsViewModelDelegate_endpointsViewNeedsUpdate(swigCPtr, ViaEndpointsViewModel.getCPtr(viewModel));
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
  }

  public IViaEndpointsViewModelDelegate() : this(RialtoWebsocketClientPINVOKE.new_IViaEndpointsViewModelDelegate(), true) {
    // This must run after the base constructor, because the connect call needs swigCPtr to be set.
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("endpointsViewNeedsUpdate", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateIViaEndpointsViewModelDelegate_0(SwigDirectorendpointsViewNeedsUpdate);
    // A method that is not overridden leaves its delegate null here.
    RialtoWebsocketClientPINVOKE.IViaEndpointsViewModelDelegate_director_connect(swigCPtr, swigDelegate0);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(IViaEndpointsViewModelDelegate));
    return hasDerivedMethod;
  }

  private void SwigDirectorendpointsViewNeedsUpdate(IntPtr viewModel) {
    // The wrappers do not own what native code passes in, so disposing them deletes nothing.
    endpointsViewNeedsUpdate(new ViaEndpointsViewModel(viewModel, false));
  }

  /// <summary>
  /// These lists must match the override parameter lists exactly, or the override lookup fails.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(ViaEndpointsViewModel) };

  public delegate void SwigDelegateIViaEndpointsViewModelDelegate_0(IntPtr viewModel);
}
