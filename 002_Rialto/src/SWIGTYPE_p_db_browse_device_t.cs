/// <summary>
/// Stores a native pointer as a HandleRef, which getCPtr returns so that callers can pass it into
/// native code.
/// </summary>
public class SWIGTYPE_p_db_browse_device_t {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  internal SWIGTYPE_p_db_browse_device_t(System.IntPtr cPtr, bool futureUse) {
    // Pairing the pointer with this keeps the wrapper from being collected while a native call
    // uses the handle.
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_db_browse_device_t() {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_db_browse_device_t obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }
}
