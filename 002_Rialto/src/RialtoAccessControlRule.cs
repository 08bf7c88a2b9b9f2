using System;
using System.Runtime.InteropServices;

/// <summary>
/// Native access-control rule, only passed to native code.
/// </summary>
public class RialtoAccessControlRule {
  private HandleRef swigCPtr;

  internal RialtoAccessControlRule(IntPtr cPtr, bool cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(RialtoAccessControlRule obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
