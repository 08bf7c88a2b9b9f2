/*
 * Lets a C# subclass receive two view-model notifications from native code. The public constructor
 * creates a native object that this wrapper owns, then uses reflection to find which of the two
 * methods the runtime type overrides and registers a managed callback only for those, passing null
 * for the other slot. Native calls enter through the private SwigDirector methods, which wrap the
 * raw pointer and dispatch to the virtual method. Dispose, called directly or from the finalizer,
 * deletes an owned native object and zeroes the handle.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Director base class. Native code calls back into the overrides of the two virtual methods
/// through the delegates registered at construction.
/// </summary>
public class IViaSettingsViewModelDelegate : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Kept in fields so the GC does not collect them while native code still holds their function
  /// pointers.
  /// </summary>
  private SwigDelegateIViaSettingsViewModelDelegate_0 swigDelegate0;
  private SwigDelegateIViaSettingsViewModelDelegate_1 swigDelegate1;

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native object; false means the pointer is only
  /// borrowed.
  /// </summary>
  internal IViaSettingsViewModelDelegate(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native code receives a null pointer instead of the
  /// call throwing.
  /// </summary>
  internal static HandleRef getCPtr(IViaSettingsViewModelDelegate obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IViaSettingsViewModelDelegate() {
    Dispose();
  }

  /// <summary>
  /// Clearing swigCMemOwn before the delete and zeroing the handle makes any later call skip the
  /// delete, so the finalizer and an explicit call delete only once.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          RialtoWebsocketClientPINVOKE.delete_IViaSettingsViewModelDelegate(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual void settingsViewNeedsUpdate(ViaSettingsViewModel viewModel) {
    // When a subclass overrides the method, the explicit variant runs the native base
    // implementation directly instead of dispatching back into the override.
    if (SwigDerivedClassHasMethod("settingsViewNeedsUpdate", swigMethodTypes0))
      RialtoWebsocketClientPINVOKE.IViaSettingsViewModelDelegate_settingsViewNeedsUpdateSwigExplicitIViaSettingsViewModelDelegate(swigCPtr, ViaSettingsViewModel.getCPtr(viewModel));
    else
      RialtoWebsocketClientPINVOKE.IViaSettingsViewModelDelegate_settingsViewNeedsUpdate(swigCPtr, ViaSettingsViewModel.getCPtr(viewModel));
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same choice between explicit and virtual native call as settingsViewNeedsUpdate, checked with
  /// this method's own type list.
  /// </summary>
  public virtual void licenseFlowNeedsUpdate(ViaSettingsViewModel viewModel) {
    if (SwigDerivedClassHasMethod("licenseFlowNeedsUpdate", swigMethodTypes1))
      RialtoWebsocketClientPINVOKE.IViaSettingsViewModelDelegate_licenseFlowNeedsUpdateSwigExplicitIViaSettingsViewModelDelegate(swigCPtr, ViaSettingsViewModel.getCPtr(viewModel));
    else
      RialtoWebsocketClientPINVOKE.IViaSettingsViewModelDelegate_licenseFlowNeedsUpdate(swigCPtr, ViaSettingsViewModel.getCPtr(viewModel));
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native object is created and owned first, so swigCPtr is set before SwigDirectorConnect
  /// hands it to director_connect.
  /// </summary>
  public IViaSettingsViewModelDelegate() : this(RialtoWebsocketClientPINVOKE.new_IViaSettingsViewModelDelegate(), true) {
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("settingsViewNeedsUpdate", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateIViaSettingsViewModelDelegate_0(SwigDirectorsettingsViewNeedsUpdate);
    if (SwigDerivedClassHasMethod("licenseFlowNeedsUpdate", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateIViaSettingsViewModelDelegate_1(SwigDirectorlicenseFlowNeedsUpdate);
    RialtoWebsocketClientPINVOKE.IViaSettingsViewModelDelegate_director_connect(swigCPtr, swigDelegate0, swigDelegate1);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // GetMethod returns the most-derived declaration with these exact parameter types. For a
    // subclass that overrides only licenseFlowNeedsUpdate, the first check finds the base
    // declaration and gives false, and the second gives true, so only swigDelegate1 is registered.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(IViaSettingsViewModelDelegate));
    return hasDerivedMethod;
  }

  private void SwigDirectorsettingsViewNeedsUpdate(IntPtr viewModel) {
    // The wrappers do not own what native code passes in, so disposing them deletes nothing.
    settingsViewNeedsUpdate(new ViaSettingsViewModel(viewModel, false));
  }

  /// <summary>
  /// Like the settings callback, the view-model wrapper built here borrows the pointer and deletes
  /// nothing.
  /// </summary>
  private void SwigDirectorlicenseFlowNeedsUpdate(IntPtr viewModel) {
    licenseFlowNeedsUpdate(new ViaSettingsViewModel(viewModel, false));
  }

  private static Type[] swigMethodTypes0 = new Type[] { typeof(ViaSettingsViewModel) };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(ViaSettingsViewModel) };

  /// <summary>
  /// Both delegates take the raw native pointer, because native code calls them through marshalled
  /// function pointers.
  /// </summary>
  public delegate void SwigDelegateIViaSettingsViewModelDelegate_0(IntPtr viewModel);
  public delegate void SwigDelegateIViaSettingsViewModelDelegate_1(IntPtr viewModel);
}
