/*
 * Wraps a native delegate object so that managed subclasses can receive three view-model
 * notifications from native code, and so that managed code can invoke the same notifications. The
 * public constructor creates and owns the native object. SwigDirectorConnect then uses reflection
 * to find which of the three methods a subclass overrides, and hands native code a callback for
 * those methods only. A native callback arrives as a raw pointer, is wrapped in a non-owning
 * ViaSystemViewModel, and is dispatched through the virtual method to the override. Dispose
 * deletes the native object at most once, and only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

public class IViaSystemViewModelDelegate : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// These are kept as fields so that the delegates passed to native code stay reachable. If the
  /// garbage collector reclaimed one, native code would be left calling a dead function pointer. A
  /// field stays null when its matching method is not overridden.
  /// </summary>
  private SwigDelegateIViaSystemViewModelDelegate_0 swigDelegate0;
  private SwigDelegateIViaSystemViewModelDelegate_1 swigDelegate1;
  private SwigDelegateIViaSystemViewModelDelegate_2 swigDelegate2;
  
   /// <summary>
   /// Wraps an existing pointer without calling SwigDirectorConnect, so no callbacks are registered
   /// for objects made this way. cMemoryOwn decides whether Dispose deletes the native object.
   /// </summary>
   internal IViaSystemViewModelDelegate(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IViaSystemViewModelDelegate obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IViaSystemViewModelDelegate() {
    Dispose();
  }

  /// <summary>
  /// Locked and idempotent: the first call deletes the native object if owned and zeroes the
  /// handle, so later calls, including the finalizer's, skip the delete.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          RialtoWebsocketClientPINVOKE.delete_IViaSystemViewModelDelegate(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual void systemViewNeedsUpdate(ViaSystemViewModel viewModel) {
    // When a subclass overrides this method, the explicit entry point is used, so an override that
    // calls the base implementation reaches native code instead of being routed back into the
    // override.
    if (SwigDerivedClassHasMethod("systemViewNeedsUpdate", swigMethodTypes0))
      RialtoWebsocketClientPINVOKE.IViaSystemViewModelDelegate_systemViewNeedsUpdateSwigExplicitIViaSystemViewModelDelegate(swigCPtr, ViaSystemViewModel.getCPtr(viewModel));
    else
      RialtoWebsocketClientPINVOKE.IViaSystemViewModelDelegate_systemViewNeedsUpdate(swigCPtr, ViaSystemViewModel.getCPtr(viewModel));
    // Rethrows in managed code any exception the native side recorded during the call.
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void dapiInterfaceNeedsUpdate(ViaSystemViewModel viewModel, uint interfaceIndex) {
    if (SwigDerivedClassHasMethod("dapiInterfaceNeedsUpdate", swigMethodTypes1))
      RialtoWebsocketClientPINVOKE.IViaSystemViewModelDelegate_dapiInterfaceNeedsUpdateSwigExplicitIViaSystemViewModelDelegate(swigCPtr, ViaSystemViewModel.getCPtr(viewModel), interfaceIndex);
    else
      RialtoWebsocketClientPINVOKE.IViaSystemViewModelDelegate_dapiInterfaceNeedsUpdate(swigCPtr, ViaSystemViewModel.getCPtr(viewModel), interfaceIndex);
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void systemViewUpdateErrorState(ViaSystemViewModel viewModel) {
    if (SwigDerivedClassHasMethod("systemViewUpdateErrorState", swigMethodTypes2))
      RialtoWebsocketClientPINVOKE.IViaSystemViewModelDelegate_systemViewUpdateErrorStateSwigExplicitIViaSystemViewModelDelegate(swigCPtr, ViaSystemViewModel.getCPtr(viewModel));
    else
      RialtoWebsocketClientPINVOKE.IViaSystemViewModelDelegate_systemViewUpdateErrorState(swigCPtr, ViaSystemViewModel.getCPtr(viewModel));
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
  }

  public IViaSystemViewModelDelegate() : this(RialtoWebsocketClientPINVOKE.new_IViaSystemViewModelDelegate(), true) {
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    // Example: a subclass that overrides only dapiInterfaceNeedsUpdate gets swigDelegate1 set,
    // while swigDelegate0 and swigDelegate2 are passed to native code as null.
    if (SwigDerivedClassHasMethod("systemViewNeedsUpdate", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateIViaSystemViewModelDelegate_0(SwigDirectorsystemViewNeedsUpdate);
    if (SwigDerivedClassHasMethod("dapiInterfaceNeedsUpdate", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateIViaSystemViewModelDelegate_1(SwigDirectordapiInterfaceNeedsUpdate);
    if (SwigDerivedClassHasMethod("systemViewUpdateErrorState", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateIViaSystemViewModelDelegate_2(SwigDirectorsystemViewUpdateErrorState);
    RialtoWebsocketClientPINVOKE.IViaSystemViewModelDelegate_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2);
  }

  /// <summary>
  /// GetMethod with exact parameter types finds the most derived declaration. Its DeclaringType is
  /// a subclass of this class only if a derived class declared the method. For a plain
  /// IViaSystemViewModelDelegate instance, IsSubclassOf returns false because a type is not a
  /// subclass of itself.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(IViaSystemViewModelDelegate));
    return hasDerivedMethod;
  }

  /// <summary>
  /// The view model pointer belongs to native code, so the wrapper is created with ownership false
  /// and disposing it deletes nothing.
  /// </summary>
  private void SwigDirectorsystemViewNeedsUpdate(IntPtr viewModel) {
    systemViewNeedsUpdate(new ViaSystemViewModel(viewModel, false));
  }

  private void SwigDirectordapiInterfaceNeedsUpdate(IntPtr viewModel, uint interfaceIndex) {
    dapiInterfaceNeedsUpdate(new ViaSystemViewModel(viewModel, false), interfaceIndex);
  }

  private void SwigDirectorsystemViewUpdateErrorState(IntPtr viewModel) {
    systemViewUpdateErrorState(new ViaSystemViewModel(viewModel, false));
  }

  private static Type[] swigMethodTypes0 = new Type[] { typeof(ViaSystemViewModel) };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(ViaSystemViewModel), typeof(uint) };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(ViaSystemViewModel) };

  public delegate void SwigDelegateIViaSystemViewModelDelegate_0(IntPtr viewModel);
  public delegate void SwigDelegateIViaSystemViewModelDelegate_1(IntPtr viewModel, uint interfaceIndex);
  public delegate void SwigDelegateIViaSystemViewModelDelegate_2(IntPtr viewModel);
}
