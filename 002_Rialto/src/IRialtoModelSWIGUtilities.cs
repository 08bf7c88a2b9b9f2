/*
 * Casts native channel and endpoint objects to more specific wrapper types through static helpers.
 * Each helper passes the source wrapper's native handle to a native cast call. A zero pointer from
 * that call becomes null; any other pointer becomes a new non-owning wrapper of the target type.
 * Callers must therefore check each result for null and must not expect disposing it to free
 * anything. An instance of this class only holds its own native object, which the public
 * constructor creates as owned and Dispose releases.
 */
using System;
using System.Runtime.InteropServices;

public class IRialtoModelSWIGUtilities : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IRialtoModelSWIGUtilities(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null argument maps to a zero handle, so every cast helper below forwards a null source to
  /// native code as a zero pointer.
  /// </summary>
  internal static HandleRef getCPtr(IRialtoModelSWIGUtilities obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IRialtoModelSWIGUtilities() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          RialtoWebsocketClientPINVOKE.delete_IRialtoModelSWIGUtilities(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs even when the handle was already zero, so an explicit Dispose always stops the later
      // finalizer call.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Returns null whenever the native cast yields a zero pointer, so the caller must null-check
  /// before using the result as a local channel.
  /// </summary>
  public static IRialtoLocalChannel audioChannelAsLocal(IRialtoAudioChannel rialtoAudioChannel) {
    IntPtr cPtr = RialtoWebsocketClientPINVOKE.IRialtoModelSWIGUtilities_audioChannelAsLocal(IRialtoAudioChannel.getCPtr(rialtoAudioChannel));
    // Ownership false: disposing the returned wrapper only clears its handle and never deletes the
    // native channel.
    return (cPtr == IntPtr.Zero) ? null : new IRialtoLocalChannel(cPtr, false);
  }

  public static IRialtoRemoteChannel audioChannelAsRemote(IRialtoAudioChannel rialtoAudioChannel) {
    IntPtr cPtr = RialtoWebsocketClientPINVOKE.IRialtoModelSWIGUtilities_audioChannelAsRemote(IRialtoAudioChannel.getCPtr(rialtoAudioChannel));
    return (cPtr == IntPtr.Zero) ? null : new IRialtoRemoteChannel(cPtr, false);
  }

  /// <summary>
  /// The local and primary casts take the same endpoint type and are separate native calls, so a
  /// caller may try each and keep whichever result is non-null.
  /// </summary>
  public static IRialtoLocalEndpoint audioEndpointAsLocal(IRialtoAudioEndpoint rialtoAudioEndpoint) {
    IntPtr cPtr = RialtoWebsocketClientPINVOKE.IRialtoModelSWIGUtilities_audioEndpointAsLocal(IRialtoAudioEndpoint.getCPtr(rialtoAudioEndpoint));
    return (cPtr == IntPtr.Zero) ? null : new IRialtoLocalEndpoint(cPtr, false);
  }

  public static IRialtoPrimaryEndpoint audioEndpointAsPrimary(IRialtoAudioEndpoint rialtoAudioEndpoint) {
    IntPtr cPtr = RialtoWebsocketClientPINVOKE.IRialtoModelSWIGUtilities_audioEndpointAsPrimary(IRialtoAudioEndpoint.getCPtr(rialtoAudioEndpoint));
    return (cPtr == IntPtr.Zero) ? null : new IRialtoPrimaryEndpoint(cPtr, false);
  }

  /// <summary>
  /// The three localEndpoint casts below follow the same zero-to-null and non-owning rules, with
  /// different target wrapper types.
  /// </summary>
  public static IRialtoApplication localEndpointAsApplication(IRialtoLocalEndpoint rialtoLocalEndpoint) {
    IntPtr cPtr = RialtoWebsocketClientPINVOKE.IRialtoModelSWIGUtilities_localEndpointAsApplication(IRialtoLocalEndpoint.getCPtr(rialtoLocalEndpoint));
    return (cPtr == IntPtr.Zero) ? null : new IRialtoApplication(cPtr, false);
  }

  public static IRialtoSoundcard localEndpointAsSoundcard(IRialtoLocalEndpoint rialtoLocalEndpoint) {
    IntPtr cPtr = RialtoWebsocketClientPINVOKE.IRialtoModelSWIGUtilities_localEndpointAsSoundcard(IRialtoLocalEndpoint.getCPtr(rialtoLocalEndpoint));
    return (cPtr == IntPtr.Zero) ? null : new IRialtoSoundcard(cPtr, false);
  }

  public static IRialtoMixGroup localEndpointAsMixGroup(IRialtoLocalEndpoint rialtoLocalEndpoint) {
    IntPtr cPtr = RialtoWebsocketClientPINVOKE.IRialtoModelSWIGUtilities_localEndpointAsMixGroup(IRialtoLocalEndpoint.getCPtr(rialtoLocalEndpoint));
    return (cPtr == IntPtr.Zero) ? null : new IRialtoMixGroup(cPtr, false);
  }

  public static IRialtoMixInput localEndpointAsMixInput(IRialtoLocalEndpoint rialtoLocalEndpoint) {
    IntPtr cPtr = RialtoWebsocketClientPINVOKE.IRialtoModelSWIGUtilities_localEndpointAsMixInput(IRialtoLocalEndpoint.getCPtr(rialtoLocalEndpoint));
    return (cPtr == IntPtr.Zero) ? null : new IRialtoMixInput(cPtr, false);
  }

  /// <summary>
  /// The casts are static and need no instance; this constructor only creates and owns an empty
  /// native utilities object.
  /// </summary>
  public IRialtoModelSWIGUtilities() : this(RialtoWebsocketClientPINVOKE.new_IRialtoModelSWIGUtilities(), true) {
  }

}
