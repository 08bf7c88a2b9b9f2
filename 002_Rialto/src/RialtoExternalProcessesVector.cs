using System;
using System.Runtime.InteropServices;

/// <summary>
/// Native list of external processes; the wrapper only borrows it.
/// </summary>
public class RialtoExternalProcessesVector {
  private HandleRef swigCPtr;

  internal RialtoExternalProcessesVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(RialtoExternalProcessesVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
