/// <summary>
/// Holds a native pointer as a HandleRef that getCPtr hands to native calls; the wrapper has no
/// members beyond this.
/// </summary>
public class SWIGTYPE_p_aud_env {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  internal SWIGTYPE_p_aud_env(System.IntPtr cPtr, bool futureUse) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_aud_env() {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_aud_env obj) {
    // A null wrapper yields a zero pointer instead of throwing.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }
}
