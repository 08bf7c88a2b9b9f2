using System;
using System.Runtime.InteropServices;

/// <summary>
/// A network device's native capabilities; the wrapper only borrows them.
/// </summary>
public class RDDeviceCapabilities {
  private HandleRef swigCPtr;

  internal RDDeviceCapabilities(IntPtr cPtr, bool cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(RDDeviceCapabilities obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
