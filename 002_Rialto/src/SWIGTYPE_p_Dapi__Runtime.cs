/*
 * Holds a native pointer without owning or freeing it. getCPtr turns a null wrapper into a zero
 * handle for native calls.
 */
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_Dapi__Runtime {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_Dapi__Runtime(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_Dapi__Runtime() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_Dapi__Runtime obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
