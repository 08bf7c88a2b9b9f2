/*
 * Wraps a native application object behind a managed handle: each property forwards the stored
 * pointer to one P/Invoke entry point and returns the native result, with the status cast back
 * from int. The constructor gives the base wrapper an upcast pointer and keeps the original
 * pointer for this class's own calls. Dispose releases this layer, then the base layer.
 */
using System;
using System.Runtime.InteropServices;

public class IRialtoApplication : IRialtoPrimaryEndpoint {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted to its own type, so both layers hold a handle to the
  /// same native object.
  /// </summary>
  internal IRialtoApplication(IntPtr cPtr, bool cMemoryOwn) : base(RialtoWebsocketClientPINVOKE.IRialtoApplication_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IRialtoApplication obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IRialtoApplication() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // A zero handle means this layer was already released, so repeated calls skip the delete and
      // still run the base Dispose.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          RialtoWebsocketClientPINVOKE.delete_IRialtoApplication(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The enum crosses the boundary as its int value.
  /// </summary>
  public virtual bool isApplicationType(RialtoApplicationType type) {
    return RialtoWebsocketClientPINVOKE.IRialtoApplication_isApplicationType(swigCPtr, (int)type);
  }

  public bool isSystemSounds {
    get {
      return RialtoWebsocketClientPINVOKE.IRialtoApplication_isSystemSounds_get(swigCPtr);
    } 
  }

  public bool isViaVirtualSoundcard {
    get {
      return RialtoWebsocketClientPINVOKE.IRialtoApplication_isViaVirtualSoundcard_get(swigCPtr);
    } 
  }

  public string filename {
    get {
      return RialtoWebsocketClientPINVOKE.IRialtoApplication_filename_get(swigCPtr);
    } 
  }

  public RialtoApplicationStatus applicationStatus {
    get {
      return (RialtoApplicationStatus)RialtoWebsocketClientPINVOKE.IRialtoApplication_applicationStatus_get(swigCPtr);
    } 
  }

  public bool isInstalled {
    get {
      return RialtoWebsocketClientPINVOKE.IRialtoApplication_isInstalled_get(swigCPtr);
    } 
  }

  public bool isRunning {
    get {
      return RialtoWebsocketClientPINVOKE.IRialtoApplication_isRunning_get(swigCPtr);
    } 
  }

}
