/*
 * Wraps a native device object and exposes its identity, clock state, capabilities, channels,
 * channel groups and icon addresses. Every getter calls the native library with the stored handle
 * and rethrows any exception it left pending. Getters that return objects differ in ownership: the
 * capabilities wrapper borrows its native object, while channel lists, channel groups, single
 * channels and string lists are owned by the returned wrapper and deleted on its Dispose.
 * Single-item lookups return null when native code returns a zero pointer.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Every public method is virtual, so a subclass can replace any query.
/// </summary>
public class RDDevice : IDisposable {
  private HandleRef swigCPtr;
  private bool swigCMemOwnBase;

  /// <summary>
  /// No public constructor is declared, so devices reach managed code only from native pointers,
  /// for example through the device name map's indexer.
  /// </summary>
  internal RDDevice(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(RDDevice obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RDDevice() {
    Dispose();
  }

  /// <summary>
  /// Idempotent: the native device is deleted at most once and only when owned, after which the
  /// handle is zero.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          RialtoWebsocketClientPINVOKE.delete_RDDevice(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual bool isDanteDevice() {
    bool ret = RialtoWebsocketClientPINVOKE.RDDevice_isDanteDevice(swigCPtr);
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isViaDevice() {
    bool ret = RialtoWebsocketClientPINVOKE.RDDevice_isViaDevice(swigCPtr);
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getName() {
    string ret = RialtoWebsocketClientPINVOKE.RDDevice_getName(swigCPtr);
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getDisplayName() {
    string ret = RialtoWebsocketClientPINVOKE.RDDevice_getDisplayName(swigCPtr);
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint getSampleRate() {
    uint ret = RialtoWebsocketClientPINVOKE.RDDevice_getSampleRate(swigCPtr);
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isLocked() {
    bool ret = RialtoWebsocketClientPINVOKE.RDDevice_isLocked(swigCPtr);
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getClockDomain() {
    string ret = RialtoWebsocketClientPINVOKE.RDDevice_getClockDomain(swigCPtr);
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual RDDeviceCapabilities getCapabilities() {
    // Created with ownership false, so disposing the returned capabilities frees nothing; the
    // native object it points at is never released through this wrapper.
    RDDeviceCapabilities ret = new RDDeviceCapabilities(RialtoWebsocketClientPINVOKE.RDDevice_getCapabilities(swigCPtr), false);
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual RDChannelList getChannels(RDDirection dir) {
    // The returned list owns the native list it wraps and deletes it when disposed.
    RDChannelList ret = new RDChannelList(RialtoWebsocketClientPINVOKE.RDDevice_getChannels(swigCPtr, (int)dir), true);
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual RDChannel getChannel(RDDirection dir, ushort id) {
    IntPtr cPtr = RialtoWebsocketClientPINVOKE.RDDevice_getChannel(swigCPtr, (int)dir, id);
    // A zero pointer from native code becomes null; any other pointer is owned by the new wrapper.
    RDChannel ret = (cPtr == IntPtr.Zero) ? null : new RDChannel(cPtr, true);
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual RDChannelGroupList getChannelGroups(RDDirection dir) {
    RDChannelGroupList ret = new RDChannelGroupList(RialtoWebsocketClientPINVOKE.RDDevice_getChannelGroups(swigCPtr, (int)dir), true);
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual RDChannelGroup getChannelGroup(RDDirection dir, string id) {
    // Follows the same null-or-owned rule as getChannel, with the group looked up by a string id.
    IntPtr cPtr = RialtoWebsocketClientPINVOKE.RDDevice_getChannelGroup(swigCPtr, (int)dir, id);
    RDChannelGroup ret = (cPtr == IntPtr.Zero) ? null : new RDChannelGroup(cPtr, true);
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual RDChannelGroup getChannelGroupWithChannelNames(RDDirection dir, StringList names) {
    // A null names list is passed to native code as a zero handle through StringList.getCPtr.
    IntPtr cPtr = RialtoWebsocketClientPINVOKE.RDDevice_getChannelGroupWithChannelNames(swigCPtr, (int)dir, StringList.getCPtr(names));
    RDChannelGroup ret = (cPtr == IntPtr.Zero) ? null : new RDChannelGroup(cPtr, true);
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual RDChannelList getChannelGroupChannels(RDDirection dir, string id) {
    // Unlike getChannelGroup, this never returns null: the result always wraps, and owns, whatever
    // pointer native code returned.
    RDChannelList ret = new RDChannelList(RialtoWebsocketClientPINVOKE.RDDevice_getChannelGroupChannels(swigCPtr, (int)dir, id), true);
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getIconHTTPPrefix() {
    string ret = RialtoWebsocketClientPINVOKE.RDDevice_getIconHTTPPrefix(swigCPtr);
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getIconHTTPURLForChannelGroup(RDChannelGroup group) {
    // A null group is passed to native code as a zero handle.
    string ret = RialtoWebsocketClientPINVOKE.RDDevice_getIconHTTPURLForChannelGroup(swigCPtr, RDChannelGroup.getCPtr(group));
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getIconHTTPURLForDevice() {
    string ret = RialtoWebsocketClientPINVOKE.RDDevice_getIconHTTPURLForDevice(swigCPtr);
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual StringList getTxChannelNames() {
    // The returned list owns its native object and deletes it on Dispose.
    StringList ret = new StringList(RialtoWebsocketClientPINVOKE.RDDevice_getTxChannelNames(swigCPtr), true);
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool didConnectionFail() {
    // Only reads a flag reported by native code; no connection attempt is made here.
    bool ret = RialtoWebsocketClientPINVOKE.RDDevice_didConnectionFail(swigCPtr);
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
