using System;
using System.Runtime.InteropServices;

/// <summary>
/// The model's native list of open access-control queries; the wrapper only borrows it.
/// </summary>
public class RialtoAccessControlQueries {
  private HandleRef swigCPtr;

  internal RialtoAccessControlQueries(IntPtr cPtr, bool cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(RialtoAccessControlQueries obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
