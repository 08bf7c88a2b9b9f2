using System;
using System.Runtime.InteropServices;

/// <summary>
/// Native record of an external process, only passed to native code.
/// </summary>
public class RialtoExternalProcess {
  private HandleRef swigCPtr;

  internal RialtoExternalProcess(IntPtr cPtr, bool cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(RialtoExternalProcess obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
