/*
 * Wraps the native model object, the entry point for reading configuration, state, channels and
 * endpoints, and for applying events and registering listeners. Each getter forwards the pointer
 * to RialtoWebsocketClientPINVOKE and wraps the result. Single-object lookups return null when the
 * native side returns a zero pointer. Lookups that take an id or descriptor wrapper, and
 * applyEvent, check for an exception recorded during the native call and throw it in C# after the
 * call returns. Whether a returned wrapper owns its native object varies by getter.
 */
using System;
using System.Runtime.InteropServices;

public class IRialtoModel : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose deletes the native model. It is set false once the delete has been
  /// issued.
  /// </summary>
  protected bool swigCMemOwn;

  internal IRialtoModel(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // HandleRef ties the pointer to this wrapper, so the wrapper is not collected while a native
    // call is using the pointer.
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IRialtoModel obj) {
    // A null model yields a zero handle instead of a NullReferenceException, so native calls
    // receive a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IRialtoModel() {
    // Runs only if Dispose was never called, since Dispose suppresses finalization.
    Dispose();
  }

  /// <summary>
  /// Repeat calls find a zero handle and only suppress finalization again. The lock keeps a direct
  /// call and the finalizer from both deleting.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          RialtoWebsocketClientPINVOKE.delete_IRialtoModel(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Both flags go unchanged to the native call. The JSON result is marked as owned, unlike
  /// getCurrentLicenseDeviceInfo.
  /// </summary>
  public virtual SWIGTYPE_p_Json__Value toJson(bool local, bool processDynamic) {
    return new SWIGTYPE_p_Json__Value(RialtoWebsocketClientPINVOKE.IRialtoModel_toJson(swigCPtr, local, processDynamic), true);
  }

  /// <summary>
  /// The returned number comes straight from the native call and is not checked here.
  /// </summary>
  public virtual uint initialise() {
    return RialtoWebsocketClientPINVOKE.IRialtoModel_initialise(swigCPtr);
  }

  public virtual void terminate() {
    // Only forwards to the native side and leaves the handle and ownership flag unchanged.
    RialtoWebsocketClientPINVOKE.IRialtoModel_terminate(swigCPtr);
  }

  /// <summary>
  /// The options, config, preferences, license and state getters pass false for ownership, so the
  /// returned wrappers are not marked as owning their objects.
  /// </summary>
  public virtual IRialtoOptions getOptions() {
    return new IRialtoOptions(RialtoWebsocketClientPINVOKE.IRialtoModel_getOptions(swigCPtr), false);
  }

  public virtual IRialtoConfig getCurrentConfig() {
    return new IRialtoConfig(RialtoWebsocketClientPINVOKE.IRialtoModel_getCurrentConfig(swigCPtr), false);
  }

  public virtual IRialtoPreferences getCurrentPreferences() {
    return new IRialtoPreferences(RialtoWebsocketClientPINVOKE.IRialtoModel_getCurrentPreferences(swigCPtr), false);
  }

  public virtual IRialtoLicenseInfo getCurrentLicenseInfo() {
    return new IRialtoLicenseInfo(RialtoWebsocketClientPINVOKE.IRialtoModel_getCurrentLicenseInfo(swigCPtr), false);
  }

  /// <summary>
  /// Unlike toJson, this JSON value is wrapped with ownership false.
  /// </summary>
  public virtual SWIGTYPE_p_Json__Value getCurrentLicenseDeviceInfo() {
    return new SWIGTYPE_p_Json__Value(RialtoWebsocketClientPINVOKE.IRialtoModel_getCurrentLicenseDeviceInfo(swigCPtr), false);
  }

  public virtual IRialtoState getCurrentState() {
    return new IRialtoState(RialtoWebsocketClientPINVOKE.IRialtoModel_getCurrentState(swigCPtr), false);
  }

  public virtual RialtoAccessControlQueries getCurrentAccessControlQueries() {
    return new RialtoAccessControlQueries(RialtoWebsocketClientPINVOKE.IRialtoModel_getCurrentAccessControlQueries(swigCPtr), false);
  }

  public virtual RialtoNetworkInterface getCurrentNetworkInterface() {
    return new RialtoNetworkInterface(RialtoWebsocketClientPINVOKE.IRialtoModel_getCurrentNetworkInterface(swigCPtr), false);
  }

  /// <summary>
  /// The network issue list, available interfaces, access control queries and network interface are
  /// wrapped without ownership. The channel and endpoint collection getters below pass true.
  /// </summary>
  public virtual StringList getNetworkIssues() {
    return new StringList(RialtoWebsocketClientPINVOKE.IRialtoModel_getNetworkIssues(swigCPtr), false);
  }

  public virtual RialtoAvailableInterfaces getAvailableInterfaces() {
    return new RialtoAvailableInterfaces(RialtoWebsocketClientPINVOKE.IRialtoModel_getAvailableInterfaces(swigCPtr), false);
  }

  public virtual RialtoAudioChannels getCurrentAudioChannels() {
    // Passing true marks the returned collection as owning its native object, as every plural
    // channel and endpoint getter in this class does.
    return new RialtoAudioChannels(RialtoWebsocketClientPINVOKE.IRialtoModel_getCurrentAudioChannels(swigCPtr), true);
  }

  public virtual IRialtoAudioChannel getCurrentAudioChannel(RialtoAudioChannelId id) {
    // A null id becomes a zero pointer through getCPtr.
    IntPtr cPtr = RialtoWebsocketClientPINVOKE.IRialtoModel_getCurrentAudioChannel(swigCPtr, RialtoAudioChannelId.getCPtr(id));
    // The wrapper is built before the exception check. When an exception is pending, the wrapper
    // is discarded and the exception is thrown instead.
    IRialtoAudioChannel ret = (cPtr == IntPtr.Zero) ? null : new IRialtoAudioChannel(cPtr, false);
    // Rethrows any exception the native side recorded during the lookup. Without this check the
    // method would return ret as if the lookup had succeeded.
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual RialtoLocalChannels getCurrentLocalChannels() {
    return new RialtoLocalChannels(RialtoWebsocketClientPINVOKE.IRialtoModel_getCurrentLocalChannels(swigCPtr), true);
  }

  public virtual RialtoLocalChannels getCurrentLocalChannelsWithPresentationIds(RialtoAudioDirection dir) {
    // The direction goes over as its integer value, and the result is an owned list like the other
    // channel collections.
    return new RialtoLocalChannels(RialtoWebsocketClientPINVOKE.IRialtoModel_getCurrentLocalChannelsWithPresentationIds(swigCPtr, (int)dir), true);
  }

  public virtual IRialtoLocalChannel getCurrentLocalChannel(RialtoAudioChannelId channelId) {
    IntPtr cPtr = RialtoWebsocketClientPINVOKE.IRialtoModel_getCurrentLocalChannel(swigCPtr, RialtoAudioChannelId.getCPtr(channelId));
    IRialtoLocalChannel ret = (cPtr == IntPtr.Zero) ? null : new IRialtoLocalChannel(cPtr, false);
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IRialtoLocalChannel getCurrentLocalChannelWithChannelDescriptor(RialtoAudioDirection dir, RialtoAudioChannelDescriptor channelDescriptor) {
    // Both the direction and the descriptor handle go to the native lookup, and a null descriptor
    // becomes a zero pointer.
    IntPtr cPtr = RialtoWebsocketClientPINVOKE.IRialtoModel_getCurrentLocalChannelWithChannelDescriptor(swigCPtr, (int)dir, RialtoAudioChannelDescriptor.getCPtr(channelDescriptor));
    IRialtoLocalChannel ret = (cPtr == IntPtr.Zero) ? null : new IRialtoLocalChannel(cPtr, false);
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IRialtoLocalChannel getCurrentLocalChannelWithPhysicalId(RialtoAudioDirection dir, ushort physicalId) {
    // Lookups by physical or presentation id take plain ushort values and return null for a zero
    // pointer, with no pending-exception check.
    IntPtr cPtr = RialtoWebsocketClientPINVOKE.IRialtoModel_getCurrentLocalChannelWithPhysicalId(swigCPtr, (int)dir, physicalId);
    return (cPtr == IntPtr.Zero) ? null : new IRialtoLocalChannel(cPtr, false);
  }

  public virtual IRialtoLocalChannel getCurrentLocalChannelWithPresentationId(RialtoAudioDirection dir, ushort presentationId) {
    IntPtr cPtr = RialtoWebsocketClientPINVOKE.IRialtoModel_getCurrentLocalChannelWithPresentationId(swigCPtr, (int)dir, presentationId);
    return (cPtr == IntPtr.Zero) ? null : new IRialtoLocalChannel(cPtr, false);
  }

  public virtual RialtoRemoteChannels getCurrentRemoteChannels() {
    return new RialtoRemoteChannels(RialtoWebsocketClientPINVOKE.IRialtoModel_getCurrentRemoteChannels(swigCPtr), true);
  }

  public virtual IRialtoRemoteChannel getCurrentRemoteChannel(RialtoAudioChannelId channelId) {
    IntPtr cPtr = RialtoWebsocketClientPINVOKE.IRialtoModel_getCurrentRemoteChannel(swigCPtr, RialtoAudioChannelId.getCPtr(channelId));
    IRialtoRemoteChannel ret = (cPtr == IntPtr.Zero) ? null : new IRialtoRemoteChannel(cPtr, false);
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual RialtoAudioEndpoints getCurrentAudioEndpoints() {
    return new RialtoAudioEndpoints(RialtoWebsocketClientPINVOKE.IRialtoModel_getCurrentAudioEndpoints(swigCPtr), true);
  }

  public virtual IRialtoAudioEndpoint getCurrentAudioEndpoint(RialtoAudioEndpointId endpointId) {
    IntPtr cPtr = RialtoWebsocketClientPINVOKE.IRialtoModel_getCurrentAudioEndpoint(swigCPtr, RialtoAudioEndpointId.getCPtr(endpointId));
    IRialtoAudioEndpoint ret = (cPtr == IntPtr.Zero) ? null : new IRialtoAudioEndpoint(cPtr, false);
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual RialtoLocalEndpoints getCurrentLocalEndpoints() {
    return new RialtoLocalEndpoints(RialtoWebsocketClientPINVOKE.IRialtoModel_getCurrentLocalEndpoints(swigCPtr), true);
  }

  public virtual IRialtoLocalEndpoint getCurrentLocalEndpoint(RialtoAudioEndpointId endpointId) {
    IntPtr cPtr = RialtoWebsocketClientPINVOKE.IRialtoModel_getCurrentLocalEndpoint(swigCPtr, RialtoAudioEndpointId.getCPtr(endpointId));
    IRialtoLocalEndpoint ret = (cPtr == IntPtr.Zero) ? null : new IRialtoLocalEndpoint(cPtr, false);
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IRialtoLocalEndpoint getCurrentLocalEndpointWithChannelDescriptors(RialtoAudioDirection dir, RialtoAudioChannelDescriptors channelDescriptors) {
    // The descriptor list is passed by handle, and a null list maps to a zero pointer.
    IntPtr cPtr = RialtoWebsocketClientPINVOKE.IRialtoModel_getCurrentLocalEndpointWithChannelDescriptors(swigCPtr, (int)dir, RialtoAudioChannelDescriptors.getCPtr(channelDescriptors));
    IRialtoLocalEndpoint ret = (cPtr == IntPtr.Zero) ? null : new IRialtoLocalEndpoint(cPtr, false);
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual RialtoPrimaryEndpoints getCurrentPrimaryEndpoints() {
    return new RialtoPrimaryEndpoints(RialtoWebsocketClientPINVOKE.IRialtoModel_getCurrentPrimaryEndpoints(swigCPtr), true);
  }

  public virtual IRialtoPrimaryEndpoint getCurrentPrimaryEndpoint(RialtoAudioEndpointId endpointId) {
    IntPtr cPtr = RialtoWebsocketClientPINVOKE.IRialtoModel_getCurrentPrimaryEndpoint(swigCPtr, RialtoAudioEndpointId.getCPtr(endpointId));
    IRialtoPrimaryEndpoint ret = (cPtr == IntPtr.Zero) ? null : new IRialtoPrimaryEndpoint(cPtr, false);
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual RialtoRemoteEndpoints getCurrentRemoteEndpoints() {
    return new RialtoRemoteEndpoints(RialtoWebsocketClientPINVOKE.IRialtoModel_getCurrentRemoteEndpoints(swigCPtr), true);
  }

  public virtual IRialtoRemoteEndpoint getCurrentRemoteEndpoint(RialtoAudioEndpointId endpointId) {
    IntPtr cPtr = RialtoWebsocketClientPINVOKE.IRialtoModel_getCurrentRemoteEndpoint(swigCPtr, RialtoAudioEndpointId.getCPtr(endpointId));
    IRialtoRemoteEndpoint ret = (cPtr == IntPtr.Zero) ? null : new IRialtoRemoteEndpoint(cPtr, false);
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IRialtoMixGroup getDefaultApplicationMixGroup() {
    // Returns null when the native side returns no default mix group pointer.
    IntPtr cPtr = RialtoWebsocketClientPINVOKE.IRialtoModel_getDefaultApplicationMixGroup(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new IRialtoMixGroup(cPtr, false);
  }

  public virtual IRialtoSoundcard getDefaultSoundcard(RialtoAudioDirection dir) {
    // The soundcard lookup takes a direction and yields null when no pointer comes back.
    IntPtr cPtr = RialtoWebsocketClientPINVOKE.IRialtoModel_getDefaultSoundcard(swigCPtr, (int)dir);
    return (cPtr == IntPtr.Zero) ? null : new IRialtoSoundcard(cPtr, false);
  }

  public virtual IRialtoDomainInfo getDomainInfo() {
    return new IRialtoDomainInfo(RialtoWebsocketClientPINVOKE.IRialtoModel_getDomainInfo(swigCPtr), false);
  }

  public virtual void validate() {
    // Forwards only and has no pending-exception check, unlike applyEvent.
    RialtoWebsocketClientPINVOKE.IRialtoModel_validate(swigCPtr);
  }

  public virtual void addListener(IRialtoModelListener listener) {
    // The listener is passed only as its native handle, and a null listener maps to a zero
    // pointer. This wrapper stores no reference to the managed listener object.
    RialtoWebsocketClientPINVOKE.IRialtoModel_addListener(swigCPtr, IRialtoModelListener.getCPtr(listener));
  }

  public virtual void removeListener(IRialtoModelListener listener) {
    RialtoWebsocketClientPINVOKE.IRialtoModel_removeListener(swigCPtr, IRialtoModelListener.getCPtr(listener));
  }

  public virtual void applyEvent(IRialtoModelEvent arg0) {
    // applyEvent is the only void method here that checks for a pending native exception, so
    // errors while applying an event surface as C# exceptions.
    RialtoWebsocketClientPINVOKE.IRialtoModel_applyEvent(swigCPtr, IRialtoModelEvent.getCPtr(arg0));
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
  }
}
