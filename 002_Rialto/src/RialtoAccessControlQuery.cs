using System;
using System.Runtime.InteropServices;

/// <summary>
/// Native access-control query carried by a model event; the wrapper only borrows it.
/// </summary>
public class RialtoAccessControlQuery {
  private HandleRef swigCPtr;

  internal RialtoAccessControlQuery(IntPtr cPtr, bool cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(RialtoAccessControlQuery obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
