using System;

/// <summary>
/// Static entry points that set up network device browsing: the runtime, the device list bound to
/// it, and the loop that runs it.
/// </summary>
public class RDSwigHelper {
  /// <summary>
  /// The runtime handle is opaque and never freed from managed code. A zero pointer comes back as
  /// null.
  /// </summary>
  public static SWIGTYPE_p_Dapi__Runtime createDapiRuntime() {
    IntPtr cPtr = RialtoWebsocketClientPINVOKE.RDSwigHelper_createDapiRuntime();
    SWIGTYPE_p_Dapi__Runtime ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_Dapi__Runtime(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The device list owns its native object, like the other RD* objects handed out.
  /// </summary>
  public static RDDevices createRDDevicesAndDelegate(SWIGTYPE_p_Dapi__Runtime runtime) {
    IntPtr cPtr = RialtoWebsocketClientPINVOKE.RDSwigHelper_createRDDevicesAndDelegate(SWIGTYPE_p_Dapi__Runtime.getCPtr(runtime));
    RDDevices ret = (cPtr == IntPtr.Zero) ? null : new RDDevices(cPtr, true);
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Blocks while the runtime runs, so callers run it on a thread of its own.
  /// </summary>
  public static void runDapiRuntime(SWIGTYPE_p_Dapi__Runtime runtime) {
    RialtoWebsocketClientPINVOKE.RDSwigHelper_runDapiRuntime(SWIGTYPE_p_Dapi__Runtime.getCPtr(runtime));
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
  }

}
