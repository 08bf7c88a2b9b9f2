/*
 * Exposes native user actions as managed methods. Each method forwards the stored native pointer
 * and its arguments to one P/Invoke entry point and returns that call's uint result unchanged.
 * Enum arguments cross as int, wrapper arguments are unwrapped through their getCPtr helpers, and
 * strings and bools pass directly. Methods that take wrappers or strings check for an exception
 * recorded during the native call and throw it instead of returning; methods taking only bools,
 * enums or nothing return without that check. Unlike the other wrappers, this class has no base
 * and keeps the ownership flag itself.
 */
using System;
using System.Runtime.InteropServices;

public class IRialtoUserActions : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable for the length of each native call, so the finalizer
  /// cannot release the native object while a call is still running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object. It is cleared before the delete, so a
  /// later Dispose or the finalizer never deletes a second time.
  /// </summary>
  protected bool swigCMemOwn;

  internal IRialtoUserActions(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle rather than throwing, so passing null for any wrapper
  /// argument hands the native side a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(IRialtoUserActions obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if the caller never disposed, because Dispose suppresses finalization.
  /// </summary>
  ~IRialtoUserActions() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock serializes concurrent Dispose calls, so the delete and the handle reset happen
    // once.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          RialtoWebsocketClientPINVOKE.delete_IRialtoUserActions(swigCPtr);
        }
        // After this, every member call passes a zero handle to native code.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// No arguments cross the boundary here, so no pending-exception check follows and the native
  /// result is returned as is.
  /// </summary>
  public virtual uint clearTheWorld() {
    return RialtoWebsocketClientPINVOKE.IRialtoUserActions_clearTheWorld(swigCPtr);
  }

  public virtual uint setWantToRun(bool wantToRun) {
    return RialtoWebsocketClientPINVOKE.IRialtoUserActions_setWantToRun(swigCPtr, wantToRun);
  }

  public virtual uint scanNowForASIO() {
    return RialtoWebsocketClientPINVOKE.IRialtoUserActions_scanNowForASIO(swigCPtr);
  }

  public virtual uint clearDomainCredentials() {
    return RialtoWebsocketClientPINVOKE.IRialtoUserActions_clearDomainCredentials(swigCPtr);
  }

  public virtual uint activateLicense(RialtoLicenseActivationInfo licenseActivationInfo) {
    // getCPtr unwraps the argument. A null argument becomes a zero pointer rather than a managed
    // exception.
    uint ret = RialtoWebsocketClientPINVOKE.IRialtoUserActions_activateLicense(swigCPtr, RialtoLicenseActivationInfo.getCPtr(licenseActivationInfo));
    // If the native side recorded an exception during the call, Retrieve hands it back and it is
    // thrown, so ret is discarded.
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint deactivateLicense() {
    return RialtoWebsocketClientPINVOKE.IRialtoUserActions_deactivateLicense(swigCPtr);
  }

  public virtual uint reactivateCurrentLicense() {
    return RialtoWebsocketClientPINVOKE.IRialtoUserActions_reactivateCurrentLicense(swigCPtr);
  }

  public virtual uint setInterface(RialtoAvailableInterface iface) {
    uint ret = RialtoWebsocketClientPINVOKE.IRialtoUserActions_setInterface(swigCPtr, RialtoAvailableInterface.getCPtr(iface));
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint setPrimaryEndpointPublic(RialtoAudioEndpointId endpointId, RialtoAudioDirection dir, bool isPublic) {
    // The direction enum is passed as its int value alongside the unwrapped endpoint handle.
    uint ret = RialtoWebsocketClientPINVOKE.IRialtoUserActions_setPrimaryEndpointPublic(swigCPtr, RialtoAudioEndpointId.getCPtr(endpointId), (int)dir, isPublic);
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint setPrimaryEndpointHidden(RialtoAudioEndpointId endpointId, bool hidden) {
    uint ret = RialtoWebsocketClientPINVOKE.IRialtoUserActions_setPrimaryEndpointHidden(swigCPtr, RialtoAudioEndpointId.getCPtr(endpointId), hidden);
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint setPrimaryEndpointGain(RialtoAudioEndpointId endpointId, RialtoAudioDirection dir, RialtoAudioGain gain) {
    uint ret = RialtoWebsocketClientPINVOKE.IRialtoUserActions_setPrimaryEndpointGain(swigCPtr, RialtoAudioEndpointId.getCPtr(endpointId), (int)dir, RialtoAudioGain.getCPtr(gain));
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint setDefaultSoundcardId(RialtoAudioDirection dir, string soundcardId) {
    // The string is marshaled by the P/Invoke layer, which is why the pending-exception check
    // follows.
    uint ret = RialtoWebsocketClientPINVOKE.IRialtoUserActions_setDefaultSoundcardId(swigCPtr, (int)dir, soundcardId);
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Bool-only setters like this and the following ones skip the pending-exception check.
  /// </summary>
  public virtual uint setGlobalMute(bool globalMute) {
    return RialtoWebsocketClientPINVOKE.IRialtoUserActions_setGlobalMute(swigCPtr, globalMute);
  }

  public virtual uint setSystemPerformanceLevel(RialtoSystemPerformance systemPerformance) {
    // The performance level crosses as the enum's int value.
    return RialtoWebsocketClientPINVOKE.IRialtoUserActions_setSystemPerformanceLevel(swigCPtr, (int)systemPerformance);
  }

  public virtual uint setAutoPublishApplications(bool autoPublishApplications) {
    return RialtoWebsocketClientPINVOKE.IRialtoUserActions_setAutoPublishApplications(swigCPtr, autoPublishApplications);
  }

  public virtual uint setAutoPublishSoundcards(bool autoPublishSoundcards) {
    return RialtoWebsocketClientPINVOKE.IRialtoUserActions_setAutoPublishSoundcards(swigCPtr, autoPublishSoundcards);
  }

  public virtual uint setScanForAsioSoundcards(bool scanForAsioSoundcards) {
    return RialtoWebsocketClientPINVOKE.IRialtoUserActions_setScanForAsioSoundcards(swigCPtr, scanForAsioSoundcards);
  }

  public virtual uint createMixGroup(string id, string name) {
    uint ret = RialtoWebsocketClientPINVOKE.IRialtoUserActions_createMixGroup(swigCPtr, id, name);
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint deleteMixGroup(string id) {
    uint ret = RialtoWebsocketClientPINVOKE.IRialtoUserActions_deleteMixGroup(swigCPtr, id);
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload names one source endpoint. The next overload takes a set of channel descriptors
  /// instead, and each form calls its own native entry point.
  /// </summary>
  public virtual uint subscribePrimaryEndpoint(RialtoAudioEndpointId sinkId, RialtoAudioEndpointId sourceId, RialtoSubscribeType subscribeType) {
    uint ret = RialtoWebsocketClientPINVOKE.IRialtoUserActions_subscribePrimaryEndpoint__SWIG_0(swigCPtr, RialtoAudioEndpointId.getCPtr(sinkId), RialtoAudioEndpointId.getCPtr(sourceId), (int)subscribeType);
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint subscribePrimaryEndpoint(RialtoAudioEndpointId sinkId, RialtoAudioChannelDescriptors sourceChannels, RialtoSubscribeType subscribeType) {
    uint ret = RialtoWebsocketClientPINVOKE.IRialtoUserActions_subscribePrimaryEndpoint__SWIG_1(swigCPtr, RialtoAudioEndpointId.getCPtr(sinkId), RialtoAudioChannelDescriptors.getCPtr(sourceChannels), (int)subscribeType);
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The gain applies to the subscription between sink and source. The overload below identifies
  /// the source by channel descriptors instead of an endpoint id.
  /// </summary>
  public virtual uint setPrimaryEndpointSubscriptionGain(RialtoAudioEndpointId sinkId, RialtoAudioEndpointId sourceId, RialtoAudioGain gain) {
    uint ret = RialtoWebsocketClientPINVOKE.IRialtoUserActions_setPrimaryEndpointSubscriptionGain__SWIG_0(swigCPtr, RialtoAudioEndpointId.getCPtr(sinkId), RialtoAudioEndpointId.getCPtr(sourceId), RialtoAudioGain.getCPtr(gain));
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint setPrimaryEndpointSubscriptionGain(RialtoAudioEndpointId sinkId, RialtoAudioChannelDescriptors sourceChannels, RialtoAudioGain gain) {
    uint ret = RialtoWebsocketClientPINVOKE.IRialtoUserActions_setPrimaryEndpointSubscriptionGain__SWIG_1(swigCPtr, RialtoAudioEndpointId.getCPtr(sinkId), RialtoAudioChannelDescriptors.getCPtr(sourceChannels), RialtoAudioGain.getCPtr(gain));
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The mix input is addressed by a string id rather than an endpoint wrapper.
  /// </summary>
  public virtual uint setMixInputSubscriptionGain(string sinkMixInputId, RialtoAudioGain gain) {
    uint ret = RialtoWebsocketClientPINVOKE.IRialtoUserActions_setMixInputSubscriptionGain(swigCPtr, sinkMixInputId, RialtoAudioGain.getCPtr(gain));
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint setAccessControlEnabled(bool enabled) {
    return RialtoWebsocketClientPINVOKE.IRialtoUserActions_setAccessControlEnabled(swigCPtr, enabled);
  }

  public virtual uint resetAccessControlRules() {
    return RialtoWebsocketClientPINVOKE.IRialtoUserActions_resetAccessControlRules(swigCPtr);
  }

  /// <summary>
  /// This three-argument form passes only device name, direction and flag. The overload below also
  /// passes an endpoint id and calls a separate native entry point.
  /// </summary>
  public virtual uint setDeviceAccessAllowed(string deviceName, RialtoAudioDirection dir, bool allowed) {
    uint ret = RialtoWebsocketClientPINVOKE.IRialtoUserActions_setDeviceAccessAllowed__SWIG_0(swigCPtr, deviceName, (int)dir, allowed);
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint setDeviceAccessAllowed(string deviceName, RialtoAudioEndpointId endpointId, RialtoAudioDirection dir, bool allowed) {
    uint ret = RialtoWebsocketClientPINVOKE.IRialtoUserActions_setDeviceAccessAllowed__SWIG_1(swigCPtr, deviceName, RialtoAudioEndpointId.getCPtr(endpointId), (int)dir, allowed);
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint addAccessControlRule(RialtoAccessControlRule rule) {
    // The rule wrapper is unwrapped to its native pointer, so a null rule reaches the native side
    // as a zero pointer.
    uint ret = RialtoWebsocketClientPINVOKE.IRialtoUserActions_addAccessControlRule(swigCPtr, RialtoAccessControlRule.getCPtr(rule));
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The filename string is passed through unchanged, and any exception recorded by the native call
  /// is thrown before returning.
  /// </summary>
  public virtual uint dumpState(string filename) {
    uint ret = RialtoWebsocketClientPINVOKE.IRialtoUserActions_dumpState(swigCPtr, filename);
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
