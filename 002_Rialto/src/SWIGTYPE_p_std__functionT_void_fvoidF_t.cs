/*
 * Holds the native pointer that RDDispatchDelegate.post sends and receives. It owns nothing, and
 * getCPtr maps a null wrapper to a zero handle.
 */
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_std__functionT_void_fvoidF_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__functionT_void_fvoidF_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__functionT_void_fvoidF_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__functionT_void_fvoidF_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
