/*
 * Wraps a native subscription helper object and its nested display-info type so managed code can
 * query and carry out audio subscriptions through P/Invoke calls into
 * RialtoWebsocketClientPINVOKE. Each wrapper keeps a HandleRef to its native object and a flag
 * saying whether it must delete that object. Disposal or finalization releases an owned object
 * once. A call passes the handle and the argument pointers to native code, and most calls then
 * check SWIGPendingException and rethrow any exception the native side recorded. Static members
 * work without an instance, while instance methods act on the native helper built from a model,
 * user actions and devices.
 */
using System;
using System.Runtime.InteropServices;

public class ViaSubscriptionHelper : IDisposable {
  /// <summary>
  /// Handle to the native helper. Dispose sets it to zero, and after that instance methods pass a
  /// null native pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object. Dispose clears it before deleting, so
  /// the delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer as it is. cMemoryOwn decides whether Dispose will delete it,
  /// so pass false for objects owned elsewhere.
  /// </summary>
  internal ViaSubscriptionHelper(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass this object to native calls. A null wrapper becomes a zero handle
  /// rather than throwing, so native code receives a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(ViaSubscriptionHelper obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Fallback for wrappers that are never disposed explicitly; it runs the same Dispose path.
  /// </summary>
  ~ViaSubscriptionHelper() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock serializes an explicit Dispose with the finalizer or another thread, so the native
    // delete cannot run twice. A second call does nothing because the handle is already zero.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          RialtoWebsocketClientPINVOKE.delete_ViaSubscriptionHelper(swigCPtr);
        }
        // A non-owning wrapper only drops its handle here and never deletes the native object.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Once cleanup is done, suppressing finalization stops the finalizer from calling Dispose
      // again.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Creates a new native helper from the model, actions and devices, and this wrapper owns it
  /// (true). A null argument is passed as a null native pointer. Any exception the native
  /// constructor recorded is rethrown after the wrapper has stored the handle.
  /// </summary>
  public ViaSubscriptionHelper(IRialtoModel model, IRialtoUserActions actions, RDDevices devices) : this(RialtoWebsocketClientPINVOKE.new_ViaSubscriptionHelper(IRialtoModel.getCPtr(model), IRialtoUserActions.getCPtr(actions), RDDevices.getCPtr(devices)), true) {
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static query that needs no helper instance. It asks native code whether source is in sink's
  /// subscription tree, using only the two endpoint pointers.
  /// </summary>
  public static bool isInSubscriptionTree(IRialtoPrimaryEndpoint sink, IRialtoLocalEndpoint source) {
    bool ret = RialtoWebsocketClientPINVOKE.ViaSubscriptionHelper_isInSubscriptionTree__SWIG_0(IRialtoPrimaryEndpoint.getCPtr(sink), IRialtoLocalEndpoint.getCPtr(source));
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same test, with the source given as channel descriptors instead of one local endpoint. Each
  /// overload calls its own native entry point.
  /// </summary>
  public static bool isInSubscriptionTree(IRialtoPrimaryEndpoint sink, RialtoAudioChannelDescriptors sourceChannels) {
    bool ret = RialtoWebsocketClientPINVOKE.ViaSubscriptionHelper_isInSubscriptionTree__SWIG_1(IRialtoPrimaryEndpoint.getCPtr(sink), RialtoAudioChannelDescriptors.getCPtr(sourceChannels));
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The shouldAllow overloads only ask for a decision, and the perform overloads further down take
  /// the same argument shapes. The subscribe type enum is cast to int because it crosses the native
  /// boundary as an integer.
  /// </summary>
  public bool shouldAllowEndpointSubscription(RialtoAudioEndpointId sinkId, RialtoAudioEndpointId sourceId, RialtoSubscribeType subscribeType) {
    bool ret = RialtoWebsocketClientPINVOKE.ViaSubscriptionHelper_shouldAllowEndpointSubscription__SWIG_0(swigCPtr, RialtoAudioEndpointId.getCPtr(sinkId), RialtoAudioEndpointId.getCPtr(sourceId), (int)subscribeType);
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload has no subscribe type and calls a separate native entry point instead of passing
  /// a value, so any default is decided on the native side.
  /// </summary>
  public bool shouldAllowEndpointSubscription(RialtoAudioEndpointId sinkId, RialtoAudioEndpointId sourceId) {
    bool ret = RialtoWebsocketClientPINVOKE.ViaSubscriptionHelper_shouldAllowEndpointSubscription__SWIG_1(swigCPtr, RialtoAudioEndpointId.getCPtr(sinkId), RialtoAudioEndpointId.getCPtr(sourceId));
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The source is described by channel descriptors rather than by an endpoint id.
  /// </summary>
  public bool shouldAllowEndpointSubscription(RialtoAudioEndpointId sinkId, RialtoAudioChannelDescriptors sourceChannels, RialtoSubscribeType subscribeType) {
    bool ret = RialtoWebsocketClientPINVOKE.ViaSubscriptionHelper_shouldAllowEndpointSubscription__SWIG_2(swigCPtr, RialtoAudioEndpointId.getCPtr(sinkId), RialtoAudioChannelDescriptors.getCPtr(sourceChannels), (int)subscribeType);
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool shouldAllowEndpointSubscription(RialtoAudioEndpointId sinkId, RialtoAudioChannelDescriptors sourceChannels) {
    bool ret = RialtoWebsocketClientPINVOKE.ViaSubscriptionHelper_shouldAllowEndpointSubscription__SWIG_3(swigCPtr, RialtoAudioEndpointId.getCPtr(sinkId), RialtoAudioChannelDescriptors.getCPtr(sourceChannels));
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The source is named by a device name string. The PINVOKE declaration marshals the string; this
  /// method does not change it.
  /// </summary>
  public bool shouldAllowEndpointSubscription(RialtoAudioEndpointId sinkId, string sourceDapiDeviceName, RialtoSubscribeType subscribeType) {
    bool ret = RialtoWebsocketClientPINVOKE.ViaSubscriptionHelper_shouldAllowEndpointSubscription__SWIG_4(swigCPtr, RialtoAudioEndpointId.getCPtr(sinkId), sourceDapiDeviceName, (int)subscribeType);
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool shouldAllowEndpointSubscription(RialtoAudioEndpointId sinkId, string sourceDapiDeviceName) {
    bool ret = RialtoWebsocketClientPINVOKE.ViaSubscriptionHelper_shouldAllowEndpointSubscription__SWIG_5(swigCPtr, RialtoAudioEndpointId.getCPtr(sinkId), sourceDapiDeviceName);
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Adds a source group id string next to the device name.
  /// </summary>
  public bool shouldAllowEndpointSubscription(RialtoAudioEndpointId sinkId, string sourceDapiDeviceName, string sourceGroupId, RialtoSubscribeType subscribeType) {
    bool ret = RialtoWebsocketClientPINVOKE.ViaSubscriptionHelper_shouldAllowEndpointSubscription__SWIG_6(swigCPtr, RialtoAudioEndpointId.getCPtr(sinkId), sourceDapiDeviceName, sourceGroupId, (int)subscribeType);
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool shouldAllowEndpointSubscription(RialtoAudioEndpointId sinkId, string sourceDapiDeviceName, string sourceGroupId) {
    bool ret = RialtoWebsocketClientPINVOKE.ViaSubscriptionHelper_shouldAllowEndpointSubscription__SWIG_7(swigCPtr, RialtoAudioEndpointId.getCPtr(sinkId), sourceDapiDeviceName, sourceGroupId);
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks native code to carry out the subscription and returns its bool result. These overloads
  /// match the shouldAllowEndpointSubscription overloads one for one, and each has its own native
  /// entry point.
  /// </summary>
  public bool performEndpointSubscription(RialtoAudioEndpointId sinkId, RialtoAudioEndpointId sourceId, RialtoSubscribeType subscribeType) {
    bool ret = RialtoWebsocketClientPINVOKE.ViaSubscriptionHelper_performEndpointSubscription__SWIG_0(swigCPtr, RialtoAudioEndpointId.getCPtr(sinkId), RialtoAudioEndpointId.getCPtr(sourceId), (int)subscribeType);
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool performEndpointSubscription(RialtoAudioEndpointId sinkId, RialtoAudioEndpointId sourceId) {
    bool ret = RialtoWebsocketClientPINVOKE.ViaSubscriptionHelper_performEndpointSubscription__SWIG_1(swigCPtr, RialtoAudioEndpointId.getCPtr(sinkId), RialtoAudioEndpointId.getCPtr(sourceId));
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Source given as channel descriptors, with an explicit subscribe type cast to int.
  /// </summary>
  public bool performEndpointSubscription(RialtoAudioEndpointId sinkId, RialtoAudioChannelDescriptors sourceChannels, RialtoSubscribeType subscribeType) {
    bool ret = RialtoWebsocketClientPINVOKE.ViaSubscriptionHelper_performEndpointSubscription__SWIG_2(swigCPtr, RialtoAudioEndpointId.getCPtr(sinkId), RialtoAudioChannelDescriptors.getCPtr(sourceChannels), (int)subscribeType);
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool performEndpointSubscription(RialtoAudioEndpointId sinkId, RialtoAudioChannelDescriptors sourceChannels) {
    bool ret = RialtoWebsocketClientPINVOKE.ViaSubscriptionHelper_performEndpointSubscription__SWIG_3(swigCPtr, RialtoAudioEndpointId.getCPtr(sinkId), RialtoAudioChannelDescriptors.getCPtr(sourceChannels));
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Source given by device name string, with an explicit subscribe type.
  /// </summary>
  public bool performEndpointSubscription(RialtoAudioEndpointId sinkId, string sourceDapiDeviceName, RialtoSubscribeType subscribeType) {
    bool ret = RialtoWebsocketClientPINVOKE.ViaSubscriptionHelper_performEndpointSubscription__SWIG_4(swigCPtr, RialtoAudioEndpointId.getCPtr(sinkId), sourceDapiDeviceName, (int)subscribeType);
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool performEndpointSubscription(RialtoAudioEndpointId sinkId, string sourceDapiDeviceName) {
    bool ret = RialtoWebsocketClientPINVOKE.ViaSubscriptionHelper_performEndpointSubscription__SWIG_5(swigCPtr, RialtoAudioEndpointId.getCPtr(sinkId), sourceDapiDeviceName);
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool performEndpointSubscription(RialtoAudioEndpointId sinkId, string sourceDapiDeviceName, string sourceGroupId, RialtoSubscribeType subscribeType) {
    bool ret = RialtoWebsocketClientPINVOKE.ViaSubscriptionHelper_performEndpointSubscription__SWIG_6(swigCPtr, RialtoAudioEndpointId.getCPtr(sinkId), sourceDapiDeviceName, sourceGroupId, (int)subscribeType);
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Device name plus group id, with no subscribe type; this calls the last of the separate native
  /// entry points.
  /// </summary>
  public bool performEndpointSubscription(RialtoAudioEndpointId sinkId, string sourceDapiDeviceName, string sourceGroupId) {
    bool ret = RialtoWebsocketClientPINVOKE.ViaSubscriptionHelper_performEndpointSubscription__SWIG_7(swigCPtr, RialtoAudioEndpointId.getCPtr(sinkId), sourceDapiDeviceName, sourceGroupId);
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native code computes the value from the descriptors and returns it as a uint.
  /// </summary>
  public uint getLastChannelWithSubscription(RialtoAudioChannelDescriptors channels) {
    uint ret = RialtoWebsocketClientPINVOKE.ViaSubscriptionHelper_getLastChannelWithSubscription(swigCPtr, RialtoAudioChannelDescriptors.getCPtr(channels));
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the three counts through unchanged and returns the native string. Unlike most methods
  /// here, it does not check for a pending native exception.
  /// </summary>
  public string getAppendToEndpointText(uint sinkChannelCount, uint sourceChannelCount, uint lastChannelWithSubscription) {
    string ret = RialtoWebsocketClientPINVOKE.ViaSubscriptionHelper_getAppendToEndpointText(swigCPtr, sinkChannelCount, sourceChannelCount, lastChannelWithSubscription);
    return ret;
  }

  /// <summary>
  /// Looks up the count natively by device name and group id. The result comes back as a ushort.
  /// </summary>
  public ushort getChannelGroupChannelCount(string dapiDeviceName, string dapiGroupId) {
    ushort ret = RialtoWebsocketClientPINVOKE.ViaSubscriptionHelper_getChannelGroupChannelCount(swigCPtr, dapiDeviceName, dapiGroupId);
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and needs no instance. Despite its name, it returns a string taken from native code,
  /// not a bool.
  /// </summary>
  public static string remoteChannelSubscriptionsAreAllSameDevice(RialtoAudioChannelDescriptors sourceChannels) {
    string ret = RialtoWebsocketClientPINVOKE.ViaSubscriptionHelper_remoteChannelSubscriptionsAreAllSameDevice(RialtoAudioChannelDescriptors.getCPtr(sourceChannels));
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the returned native pointer with ownership true, so the SubscriptionStatus the caller
  /// receives deletes it when disposed or finalized.
  /// </summary>
  public static SubscriptionStatus getSubscriptionStatusFromChannelSubscriptions(RialtoChannelSubscriptions channelSubscriptions) {
    SubscriptionStatus ret = new SubscriptionStatus(RialtoWebsocketClientPINVOKE.ViaSubscriptionHelper_getSubscriptionStatusFromChannelSubscriptions(RialtoChannelSubscriptions.getCPtr(channelSubscriptions)), true);
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes this helper's handle along with the descriptors. The SubscriptionDisplayInfos it
  /// returns also owns its native object.
  /// </summary>
  public SubscriptionDisplayInfos remoteChannelSubscriptionsDisplayInfos(RialtoAudioChannelDescriptors sourceChannels) {
    SubscriptionDisplayInfos ret = new SubscriptionDisplayInfos(RialtoWebsocketClientPINVOKE.ViaSubscriptionHelper_remoteChannelSubscriptionsDisplayInfos(swigCPtr, RialtoAudioChannelDescriptors.getCPtr(sourceChannels)), true);
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Nested wrapper for one display entry. It uses the same handle, ownership and dispose pattern
  /// as the outer class.
  /// </summary>
  public class SubscriptionDisplayInfo : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal SubscriptionDisplayInfo(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(ViaSubscriptionHelper.SubscriptionDisplayInfo obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~SubscriptionDisplayInfo() {
      Dispose();
    }

    /// <summary>
    /// Same once-only release as the outer Dispose: the lock and the cleared flag keep the native
    /// delete from running twice.
    /// </summary>
    public virtual void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            RialtoWebsocketClientPINVOKE.delete_ViaSubscriptionHelper_SubscriptionDisplayInfo(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// Creates an owned native entry with no arguments. This constructor does not check for a
    /// pending native exception.
    /// </summary>
    public SubscriptionDisplayInfo() : this(RialtoWebsocketClientPINVOKE.new_ViaSubscriptionHelper_SubscriptionDisplayInfo__SWIG_0(), true) {
    }

    /// <summary>
    /// Builds an owned native entry from the given fields. The endpoint type enum crosses as an
    /// int.
    /// </summary>
    public SubscriptionDisplayInfo(bool isValidSubscription, string displayName, string iconURL, RialtoEndpointType rialtoEndpointType, bool isLocalSubscription) : this(RialtoWebsocketClientPINVOKE.new_ViaSubscriptionHelper_SubscriptionDisplayInfo__SWIG_1(isValidSubscription, displayName, iconURL, (int)rialtoEndpointType, isLocalSubscription), true) {
      if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Leaves out isLocalSubscription and calls a separate native constructor, so that field's
    /// value is set by native code.
    /// </summary>
    public SubscriptionDisplayInfo(bool isValidSubscription, string displayName, string iconURL, RialtoEndpointType rialtoEndpointType) : this(RialtoWebsocketClientPINVOKE.new_ViaSubscriptionHelper_SubscriptionDisplayInfo__SWIG_2(isValidSubscription, displayName, iconURL, (int)rialtoEndpointType), true) {
      if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// These getters read directly from the native entry without a pending-exception check. After
    /// Dispose they pass a zero handle.
    /// </summary>
    public bool isValidSubscription() {
      bool ret = RialtoWebsocketClientPINVOKE.ViaSubscriptionHelper_SubscriptionDisplayInfo_isValidSubscription(swigCPtr);
      return ret;
    }

    public string getDisplayName() {
      string ret = RialtoWebsocketClientPINVOKE.ViaSubscriptionHelper_SubscriptionDisplayInfo_getDisplayName(swigCPtr);
      return ret;
    }

    /// <summary>
    /// Uses a separate native accessor from getDisplayName. Both return managed strings.
    /// </summary>
    public string getDisplayNameUTF8() {
      string ret = RialtoWebsocketClientPINVOKE.ViaSubscriptionHelper_SubscriptionDisplayInfo_getDisplayNameUTF8(swigCPtr);
      return ret;
    }

    public bool isLocalSubscription() {
      bool ret = RialtoWebsocketClientPINVOKE.ViaSubscriptionHelper_SubscriptionDisplayInfo_isLocalSubscription(swigCPtr);
      return ret;
    }

    public string getIconURL() {
      string ret = RialtoWebsocketClientPINVOKE.ViaSubscriptionHelper_SubscriptionDisplayInfo_getIconURL(swigCPtr);
      return ret;
    }

    /// <summary>
    /// Casts the native int back to the enum. A value outside the enum's named members is kept as
    /// it is, not rejected.
    /// </summary>
    public RialtoEndpointType getType() {
      RialtoEndpointType ret = (RialtoEndpointType)RialtoWebsocketClientPINVOKE.ViaSubscriptionHelper_SubscriptionDisplayInfo_getType(swigCPtr);
      return ret;
    }

    /// <summary>
    /// Static string fetched from native code on every get; nothing is cached on the managed side.
    /// </summary>
    public static string DanteDeviceIcon {
      get {
        string ret = RialtoWebsocketClientPINVOKE.ViaSubscriptionHelper_SubscriptionDisplayInfo_DanteDeviceIcon_get();
        return ret;
      } 
    }

    /// <summary>
    /// Fetched the same way as the other static icon property.
    /// </summary>
    public static string TalvoFenIcon {
      get {
        string ret = RialtoWebsocketClientPINVOKE.ViaSubscriptionHelper_SubscriptionDisplayInfo_TalvoFenIcon_get();
        return ret;
      } 
    }

  }

}
