using System;
using System.Runtime.InteropServices;

namespace RialtoManagerWebsocketClient {

/// <summary>
/// Opaque handle to a native JSON value. It has no Dispose or ownership flag, so it never frees what
/// it points to. futureUse is ignored.
/// </summary>
public class SWIGTYPE_p_Json__Value {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_Json__Value(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_Json__Value() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_Json__Value obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
