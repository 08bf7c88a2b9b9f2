/// <summary>
/// Intermediary class of the RialtoWebsocketClient module: one native entry point per wrapper member,
/// plus the helpers through which the native library hands exceptions and strings back to managed code.
/// </summary>
class RialtoWebsocketClientPINVOKE {

  /// <summary>
  /// Bridges native error reporting into managed exceptions: each delegate below turns a message
  /// from the native library into a pending exception for the current thread, and the static
  /// constructor gives all of them to the library through one registration call per delegate
  /// signature.
  /// </summary>
  protected class SWIGExceptionHelper {

    /// <summary>
    /// Signature shared by the eleven single-message callbacks: native code passes only the text,
    /// and the callback records an exception of the matching type instead of throwing across the
    /// native frame.
    /// </summary>
    public delegate void ExceptionDelegate(string message);
    /// <summary>
    /// Signature for the three argument callbacks, which also carry the name of the offending
    /// parameter so it can be set on the ArgumentException family.
    /// </summary>
    public delegate void ExceptionArgumentDelegate(string message, string paramName);

    /// <summary>
    /// These static fields keep the delegates reachable for the life of the process. Native code
    /// holds only the function pointers made at registration, and a collected delegate would leave
    /// those pointers dangling. The order of the eleven fields must match the parameter order of
    /// the registration import below.
    /// </summary>
    static ExceptionDelegate applicationDelegate = new ExceptionDelegate(SetPendingApplicationException);
    static ExceptionDelegate arithmeticDelegate = new ExceptionDelegate(SetPendingArithmeticException);
    /// <summary>
    /// Passed third, matching divideByZeroDelegate in the import; the native side tells the
    /// callbacks apart only by position.
    /// </summary>
    static ExceptionDelegate divideByZeroDelegate = new ExceptionDelegate(SetPendingDivideByZeroException);
    static ExceptionDelegate indexOutOfRangeDelegate = new ExceptionDelegate(SetPendingIndexOutOfRangeException);
    static ExceptionDelegate invalidCastDelegate = new ExceptionDelegate(SetPendingInvalidCastException);
    static ExceptionDelegate invalidOperationDelegate = new ExceptionDelegate(SetPendingInvalidOperationException);
    /// <summary>
    /// The IO slot maps to System.IO.IOException rather than a System type, which is why its
    /// SetPending method below uses a fully qualified name.
    /// </summary>
    static ExceptionDelegate ioDelegate = new ExceptionDelegate(SetPendingIOException);
    static ExceptionDelegate nullReferenceDelegate = new ExceptionDelegate(SetPendingNullReferenceException);
    static ExceptionDelegate outOfMemoryDelegate = new ExceptionDelegate(SetPendingOutOfMemoryException);
    static ExceptionDelegate overflowDelegate = new ExceptionDelegate(SetPendingOverflowException);
    /// <summary>
    /// Last positional argument of the first registration call. The import names this parameter
    /// systemExceptionDelegate, but binding is by position only, so a name mismatch is harmless and
    /// reordering is not.
    /// </summary>
    static ExceptionDelegate systemDelegate = new ExceptionDelegate(SetPendingSystemException);

    /// <summary>
    /// The three argument delegates go through a separate entry point because their signature
    /// carries two strings; their order here matches that import's parameters.
    /// </summary>
    static ExceptionArgumentDelegate argumentDelegate = new ExceptionArgumentDelegate(SetPendingArgumentException);
    static ExceptionArgumentDelegate argumentNullDelegate = new ExceptionArgumentDelegate(SetPendingArgumentNullException);
    static ExceptionArgumentDelegate argumentOutOfRangeDelegate = new ExceptionArgumentDelegate(SetPendingArgumentOutOfRangeException);

    /// <summary>
    /// Registers the eleven message callbacks in one call. The library matches them purely by
    /// position, so adding, removing or reordering a parameter here or at the call site maps native
    /// error kinds to the wrong managed exception type. Each delegate is marshalled as an unmanaged
    /// function pointer.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="SWIGRegisterExceptionCallbacks_RialtoWebsocketClient")]
    public static extern void SWIGRegisterExceptionCallbacks_RialtoWebsocketClient(
                                ExceptionDelegate applicationDelegate,
                                ExceptionDelegate arithmeticDelegate,
                                ExceptionDelegate divideByZeroDelegate,
                                ExceptionDelegate indexOutOfRangeDelegate,
                                ExceptionDelegate invalidCastDelegate,
                                ExceptionDelegate invalidOperationDelegate,
                                ExceptionDelegate ioDelegate,
                                ExceptionDelegate nullReferenceDelegate,
                                ExceptionDelegate outOfMemoryDelegate,
                                ExceptionDelegate overflowDelegate,
                                ExceptionDelegate systemExceptionDelegate);

    /// <summary>
    /// The C# name contains CallbacksArgument while the EntryPoint string contains
    /// ArgumentCallbacks. Only EntryPoint is used to find the export, so the two names may differ
    /// freely. The three delegates are taken positionally.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="SWIGRegisterExceptionArgumentCallbacks_RialtoWebsocketClient")]
    public static extern void SWIGRegisterExceptionCallbacksArgument_RialtoWebsocketClient(
                                ExceptionArgumentDelegate argumentDelegate,
                                ExceptionArgumentDelegate argumentNullDelegate,
                                ExceptionArgumentDelegate argumentOutOfRangeDelegate);

    /// <summary>
    /// Each SetPending method first drains any exception already pending on this thread and uses it
    /// as InnerException. Native errors raised one after another during a single call therefore
    /// nest instead of tripping the missed-exception check in Set. Example: an IO error followed by
    /// an application error yields an ApplicationException whose inner exception is the
    /// IOException.
    /// </summary>
    static void SetPendingApplicationException(string message) {
      SWIGPendingException.Set(new global::System.ApplicationException(message, SWIGPendingException.Retrieve()));
    }
    /// <summary>
    /// Same drain-and-wrap pattern; Retrieve returns null when nothing is pending, and a null inner
    /// exception is accepted by every constructor used here.
    /// </summary>
    static void SetPendingArithmeticException(string message) {
      SWIGPendingException.Set(new global::System.ArithmeticException(message, SWIGPendingException.Retrieve()));
    }
    /// <summary>
    /// DivideByZeroException offers the (message, inner) constructor, so any earlier pending
    /// exception survives as its cause.
    /// </summary>
    static void SetPendingDivideByZeroException(string message) {
      SWIGPendingException.Set(new global::System.DivideByZeroException(message, SWIGPendingException.Retrieve()));
    }
    /// <summary>
    /// IndexOutOfRangeException keeps the earlier pending exception as its cause in the same way.
    /// </summary>
    static void SetPendingIndexOutOfRangeException(string message) {
      SWIGPendingException.Set(new global::System.IndexOutOfRangeException(message, SWIGPendingException.Retrieve()));
    }
    /// <summary>
    /// The InvalidCastException created here reports only the text native code supplied, plus any
    /// chained inner exception.
    /// </summary>
    static void SetPendingInvalidCastException(string message) {
      SWIGPendingException.Set(new global::System.InvalidCastException(message, SWIGPendingException.Retrieve()));
    }
    /// <summary>
    /// InvalidOperationException, built like the others with this thread's earlier pending
    /// exception as its cause.
    /// </summary>
    static void SetPendingInvalidOperationException(string message) {
      SWIGPendingException.Set(new global::System.InvalidOperationException(message, SWIGPendingException.Retrieve()));
    }
    /// <summary>
    /// IOException lives in System.IO, hence the fully qualified name; its (message, inner)
    /// constructor keeps any earlier pending exception as the cause.
    /// </summary>
    static void SetPendingIOException(string message) {
      SWIGPendingException.Set(new global::System.IO.IOException(message, SWIGPendingException.Retrieve()));
    }
    /// <summary>
    /// Creates a NullReferenceException from native text; no managed null dereference is involved.
    /// </summary>
    static void SetPendingNullReferenceException(string message) {
      SWIGPendingException.Set(new global::System.NullReferenceException(message, SWIGPendingException.Retrieve()));
    }
    /// <summary>
    /// Builds an OutOfMemoryException object from the native message; the managed heap is not
    /// consulted.
    /// </summary>
    static void SetPendingOutOfMemoryException(string message) {
      SWIGPendingException.Set(new global::System.OutOfMemoryException(message, SWIGPendingException.Retrieve()));
    }
    /// <summary>
    /// OverflowException with the usual chaining of an earlier pending exception.
    /// </summary>
    static void SetPendingOverflowException(string message) {
      SWIGPendingException.Set(new global::System.OverflowException(message, SWIGPendingException.Retrieve()));
    }
    /// <summary>
    /// SystemException is the most general type among these callbacks; it chains exactly like the
    /// rest.
    /// </summary>
    static void SetPendingSystemException(string message) {
      SWIGPendingException.Set(new global::System.SystemException(message, SWIGPendingException.Retrieve()));
    }

    /// <summary>
    /// ArgumentException has a (message, paramName, inner) constructor, so this method keeps the
    /// earlier pending exception as a real InnerException, unlike the two methods below.
    /// </summary>
    static void SetPendingArgumentException(string message, string paramName) {
      SWIGPendingException.Set(new global::System.ArgumentException(message, paramName, SWIGPendingException.Retrieve()));
    }
    /// <summary>
    /// ArgumentNullException has no constructor taking paramName, message and an inner exception,
    /// so any earlier pending exception is folded into the text and then dropped. Example: message
    /// "list is null" with a pending IOException "disk full" becomes "list is null Inner Exception:
    /// disk full".
    /// </summary>
    static void SetPendingArgumentNullException(string message, string paramName) {
      // Retrieve also clears this thread's slot and lowers the counter, which Set needs; without
      // it Set would throw the missed-exception ApplicationException.
      global::System.Exception e = SWIGPendingException.Retrieve();
      if (e != null) message = message + " Inner Exception: " + e.Message;
      // The constructor takes paramName first and message second, the reverse of the delegate's
      // parameter order.
      SWIGPendingException.Set(new global::System.ArgumentNullException(paramName, message));
    }
    /// <summary>
    /// Folds the message the same way as the null case; only the earlier exception's Message
    /// survives, not its type or stack trace.
    /// </summary>
    static void SetPendingArgumentOutOfRangeException(string message, string paramName) {
      global::System.Exception e = SWIGPendingException.Retrieve();
      if (e != null) message = message + " Inner Exception: " + e.Message;
      // ArgumentOutOfRangeException's (paramName, message) constructor, again in the reverse order
      // of the delegate's parameters.
      SWIGPendingException.Set(new global::System.ArgumentOutOfRangeException(paramName, message));
    }

    /// <summary>
    /// Runs once, on the first use of SWIGExceptionHelper, which the instance created in
    /// swigExceptionHelper's initializer brings about. Static field initializers run before this
    /// body, so every delegate passed here is already non-null.
    /// </summary>
    static SWIGExceptionHelper() {
      // Installs the message callbacks before the outer class finishes initializing, so they are
      // in place before the first entry point below can be called.
      SWIGRegisterExceptionCallbacks_RialtoWebsocketClient(
                                applicationDelegate,
                                arithmeticDelegate,
                                divideByZeroDelegate,
                                indexOutOfRangeDelegate,
                                invalidCastDelegate,
                                invalidOperationDelegate,
                                ioDelegate,
                                nullReferenceDelegate,
                                outOfMemoryDelegate,
                                overflowDelegate,
                                systemDelegate);

      // Second registration, for the callbacks that also carry a parameter name; its argument
      // order matches the argument import.
      SWIGRegisterExceptionCallbacksArgument_RialtoWebsocketClient(
                                argumentDelegate,
                                argumentNullDelegate,
                                argumentOutOfRangeDelegate);
    }
  }

  /// <summary>
  /// The instance holds no state; creating it only forces SWIGExceptionHelper's static constructor,
  /// and with it the callback registration, to run. Because the outer class has an explicit static
  /// constructor, this initializer runs when the class is first used, before any native entry point
  /// executes.
  /// </summary>
  protected static SWIGExceptionHelper swigExceptionHelper = new SWIGExceptionHelper();

  /// <summary>
  /// Holds one exception per thread, reported by native code during a call, plus a process-wide
  /// count of threads that currently hold one. A native callback cannot throw through native
  /// frames, so the exception is parked here and raised on the same thread after the native call
  /// returns.
  /// </summary>
  public class SWIGPendingException {
    /// <summary>
    /// ThreadStatic gives each thread its own slot, so an error reported on one thread is never
    /// picked up by another. The null initializer runs only on the thread that initializes the
    /// type, which is harmless because null is also what every other thread starts with.
    /// </summary>
    [global::System.ThreadStatic]
    private static global::System.Exception pendingException = null;
    /// <summary>
    /// Shared across threads and changed only under exceptionsLock; Pending and Retrieve use it to
    /// skip the thread-static lookup when no thread has anything pending.
    /// </summary>
    private static int numExceptionsPending = 0;
    /// <summary>
    /// Assigned in the static constructor, which runs before Set or Retrieve can first reach the
    /// lock statement.
    /// </summary>
    private static global::System.Object exceptionsLock = null;

    /// <summary>
    /// True only when the shared count is positive and this thread's own slot is filled. Example:
    /// thread A sets an exception, so the count is 1; thread B sees the count 1 but its slot is
    /// null, so Pending is false for B.
    /// </summary>
    public static bool Pending {
      get {
        bool pending = false;
        if (numExceptionsPending > 0)
          if (pendingException != null)
            pending = true;
        return pending;
      }
    }

    /// <summary>
    /// Stores e for the current thread and raises the shared count. If this thread already holds an
    /// unretrieved exception, it throws at once instead, with the earlier exception's text in the
    /// message and e as the inner exception, so no native error is silently overwritten.
    /// </summary>
    public static void Set(global::System.Exception e) {
      // Checked before the store: when this throws, the earlier exception stays in the slot and
      // the count is left unchanged.
      if (pendingException != null)
        throw new global::System.ApplicationException("FATAL: An earlier pending exception from unmanaged code was missed and thus not thrown (" + pendingException.ToString() + ")", e);
      pendingException = e;
      // The count is shared between threads, so only its increment is locked; the thread-static
      // write above needs no lock.
      lock(exceptionsLock) {
        numExceptionsPending++;
      }
    }

    /// <summary>
    /// Returns and clears this thread's pending exception, or returns null when there is none. The
    /// count drops only when something was actually taken, so it stays equal to the number of
    /// filled slots across threads.
    /// </summary>
    public static global::System.Exception Retrieve() {
      global::System.Exception e = null;
      // Fast path: a zero count means no thread has anything pending, so the thread-static slot is
      // not read.
      if (numExceptionsPending > 0) {
        if (pendingException != null) {
          e = pendingException;
          // Clearing the slot lets the next Set on this thread succeed; without it the next native
          // error would trip Set's missed-exception check.
          pendingException = null;
          lock(exceptionsLock) {
            numExceptionsPending--;
          }
        }
      }
      // Null is the usual result, and the SetPending methods pass it straight through as an absent
      // inner exception.
      return e;
    }

    /// <summary>
    /// Creates the lock object. lock on a null reference would throw ArgumentNullException, so it
    /// must exist before the first Set.
    /// </summary>
    static SWIGPendingException() {
      exceptionsLock = new global::System.Object();
    }
  }

  /// <summary>
  /// Gives the native library a managed callback for building strings; the static constructor
  /// installs it once, and a static field keeps it reachable, as with the exception callbacks.
  /// </summary>
  protected class SWIGStringHelper {

    /// <summary>
    /// Native text arrives as the string parameter, converted by the default marshaller, and the
    /// returned managed string is marshalled back to native code.
    /// </summary>
    public delegate string SWIGStringDelegate(string message);
    /// <summary>
    /// Held in a static field so the delegate outlives every use of the function pointer registered
    /// from it.
    /// </summary>
    static SWIGStringDelegate stringDelegate = new SWIGStringDelegate(CreateString);

    [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="SWIGRegisterStringCallback_RialtoWebsocketClient")]
    public static extern void SWIGRegisterStringCallback_RialtoWebsocketClient(SWIGStringDelegate stringDelegate);

    /// <summary>
    /// Identity function: all the conversion happens in the marshaller on the way in and out, so
    /// the body has nothing left to do.
    /// </summary>
    static string CreateString(string cString) {
      return cString;
    }

    /// <summary>
    /// Runs on the first use of SWIGStringHelper, which swigStringHelper's initializer in the outer
    /// class brings about.
    /// </summary>
    static SWIGStringHelper() {
      SWIGRegisterStringCallback_RialtoWebsocketClient(stringDelegate);
    }
  }

  /// <summary>
  /// Like swigExceptionHelper, this instance exists only to run the helper's static constructor
  /// during the outer class's type initialization.
  /// </summary>
  static protected SWIGStringHelper swigStringHelper = new SWIGStringHelper();


  /// <summary>
  /// Empty but load-bearing: an explicit static constructor keeps the class from being marked
  /// beforefieldinit, so both helper initializers run when the class is first used, including by a
  /// call to an entry point. Without it the runtime only has to initialize before a static field is
  /// read, which calling the entry points never does, so the callbacks might not yet be registered
  /// when a native error occurs.
  /// </summary>
  static RialtoWebsocketClientPINVOKE() {
  }


  /// <summary>
  /// Every import in this class binds by its EntryPoint string in the RialtoWebsocketClient
  /// library, not by its C# name. jarg1 is a HandleRef carrying the native object pointer;
  /// HandleRef keeps its wrapper reachable until the call returns, so a finalizer cannot free the
  /// object mid-call. The result crosses as a plain 32-bit int.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_EndpointStatus_getEndpointError")]
  public static extern int EndpointStatus_getEndpointError(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The default marshaller copies the returned native text into a new managed string; a null
  /// native pointer comes back as a null string.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_EndpointStatus_getEndpointErrorLongMsg")]
  public static extern string EndpointStatus_getEndpointErrorLongMsg(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Same shape as the long-message import above: one handle in, a copied managed string out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_EndpointStatus_getEndpointErrorMsg")]
  public static extern string EndpointStatus_getEndpointErrorMsg(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes and returns a raw IntPtr rather than a HandleRef, so this call keeps no wrapper alive
  /// and the pointer passed in must already be valid. The result is the pointer to use for the
  /// base-type view of the same object, which may be a different address.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoApplication_SWIGUpcast")]
  public static extern global::System.IntPtr IRialtoApplication_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// Status crosses as a 32-bit int; this layer does no range check, so whatever value the native
  /// side returns reaches managed code unchanged.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoApplication_applicationStatus_get")]
  public static extern int IRialtoApplication_applicationStatus_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The filename is copied into a fresh managed string, so later changes on the native side do not
  /// affect the value already returned.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoApplication_filename_get")]
  public static extern string IRialtoApplication_filename_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The int argument, passed by value, selects the type to test. The bool result uses the default
  /// four-byte Win32 BOOL marshalling, so any nonzero native value reads as true.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoApplication_isApplicationType")]
  public static extern bool IRialtoApplication_isApplicationType(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// Nothing is cached on the managed side; each read crosses into native code again.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoApplication_isInstalled_get")]
  public static extern bool IRialtoApplication_isInstalled_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Another handle-to-BOOL read; like the others it carries no argument but the object handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoApplication_isRunning_get")]
  public static extern bool IRialtoApplication_isRunning_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// A HandleRef with a zero pointer, which the getCPtr helpers produce for a null wrapper, would
  /// reach native code as a null object pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoApplication_isSystemSounds_get")]
  public static extern bool IRialtoApplication_isSystemSounds_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Same BOOL marshalling as the neighbouring flags of the application object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoApplication_isViaVirtualSoundcard_get")]
  public static extern bool IRialtoApplication_isViaVirtualSoundcard_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Raw-pointer upcast for audio channels; like the application upcast, it keeps no wrapper alive
  /// during the call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoAudioChannel_SWIGUpcast")]
  public static extern global::System.IntPtr IRialtoAudioChannel_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// Returns a copied managed string; a null native result arrives as null.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoAudioChannel_apecChannelName_get")]
  public static extern string IRialtoAudioChannel_apecChannelName_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns a raw pointer for the local-channel view of the object. IntPtr.Zero is passed through
  /// unchanged, so test for it before wrapping.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoAudioChannel_castToLocalChannel")]
  public static extern global::System.IntPtr IRialtoAudioChannel_castToLocalChannel(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Remote counterpart of the cast above; the result is a raw pointer that nothing in this layer
  /// owns or checks.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoAudioChannel_castToRemoteChannel")]
  public static extern global::System.IntPtr IRialtoAudioChannel_castToRemoteChannel(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns a raw pointer rather than a value, so the descriptor must be wrapped before use and
  /// read while the channel object is still alive.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoAudioChannel_channelDescriptor_get")]
  public static extern global::System.IntPtr IRialtoAudioChannel_channelDescriptor_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The channel id comes back as a pointer to a native object, not as a number.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoAudioChannel_channelId_get")]
  public static extern global::System.IntPtr IRialtoAudioChannel_channelId_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// BOOL result; the handle is the only input.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoAudioChannel_isLocal_get")]
  public static extern bool IRialtoAudioChannel_isLocal_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Text form of the channel as a copied managed string.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoAudioChannel_toString")]
  public static extern string IRialtoAudioChannel_toString(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Raw-pointer upcast for endpoints; the caller must keep the source object alive itself, since
  /// no HandleRef is used.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoAudioEndpoint_SWIGUpcast")]
  public static extern global::System.IntPtr IRialtoAudioEndpoint_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// Each castTo import returns IntPtr.Zero unchanged when the native result is null; check before
  /// wrapping.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoAudioEndpoint_castToApplication")]
  public static extern global::System.IntPtr IRialtoAudioEndpoint_castToApplication(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Mix-group view of an endpoint, returned as a raw pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoAudioEndpoint_castToMixGroup")]
  public static extern global::System.IntPtr IRialtoAudioEndpoint_castToMixGroup(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Soundcard view of an endpoint, returned as a raw pointer in the same way.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoAudioEndpoint_castToSoundcard")]
  public static extern global::System.IntPtr IRialtoAudioEndpoint_castToSoundcard(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The endpoint id comes back as a native object pointer, not a string.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoAudioEndpoint_endpointId_get")]
  public static extern global::System.IntPtr IRialtoAudioEndpoint_endpointId_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes the direction as an int and the channel index as a uint. A negative managed index cannot
  /// be passed without an explicit cast, which turns it into a large unsigned value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoAudioEndpoint_getChannel")]
  public static extern global::System.IntPtr IRialtoAudioEndpoint_getChannel(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, uint jarg3);

  /// <summary>
  /// The int argument selects the direction; the result is a pointer to a native collection.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoAudioEndpoint_getChannels")]
  public static extern global::System.IntPtr IRialtoAudioEndpoint_getChannels(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// Same direction argument as getChannels; returns a raw pointer to a native collection.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoAudioEndpoint_getEndpointTreeNodes")]
  public static extern global::System.IntPtr IRialtoAudioEndpoint_getEndpointTreeNodes(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// Returns the count as a 32-bit unsigned value; cast it to int before using it as a managed loop
  /// bound.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoAudioEndpoint_getNumChannels")]
  public static extern uint IRialtoAudioEndpoint_getNumChannels(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// The int argument is tested on the native side; the result is a BOOL.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoAudioEndpoint_hasEndpointTermination")]
  public static extern bool IRialtoAudioEndpoint_hasEndpointTermination(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// The icon path is copied into a managed string on return.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoAudioEndpoint_iconPath_get")]
  public static extern string IRialtoAudioEndpoint_iconPath_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Flag read through the endpoint handle; each call crosses into native code.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoAudioEndpoint_isLocal_get")]
  public static extern bool IRialtoAudioEndpoint_isLocal_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// BOOL result from the endpoint object; nothing is cached here.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoAudioEndpoint_isPrimary_get")]
  public static extern bool IRialtoAudioEndpoint_isPrimary_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes no argument besides the handle, unlike hasEndpointTermination above, which also takes an
  /// int.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoAudioEndpoint_isTerminatingEndpoint")]
  public static extern bool IRialtoAudioEndpoint_isTerminatingEndpoint(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The direction is passed as an int, so any int value reaches native code; no range check is
  /// made here.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoAudioEndpoint_isValidDirection")]
  public static extern bool IRialtoAudioEndpoint_isValidDirection(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// Getter for the display name; the text is copied on return.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoAudioObject_displayName_get")]
  public static extern string IRialtoAudioObject_displayName_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Second display-name import; both are marshalled the same way here, as a string copied on
  /// return.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoAudioObject_getDisplayNameUTF8")]
  public static extern string IRialtoAudioObject_getDisplayNameUTF8(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// BOOL result; jarg1 may be the handle of any wrapper whose native type shares this base.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoAudioObject_isDynamic")]
  public static extern bool IRialtoAudioObject_isDynamic(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The two bool flags are marshalled as four-byte BOOLs and matched by position; swapping them
  /// still compiles, so keep them in the order the native function expects. Returns a raw pointer,
  /// not a string.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoAudioObject_toJson")]
  public static extern global::System.IntPtr IRialtoAudioObject_toJson(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2, bool jarg3);

  /// <summary>
  /// Returns nothing; any problem the native side reports arrives through the exception callbacks
  /// and waits in SWIGPendingException until retrieved on this thread.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoAudioObject_validate")]
  public static extern void IRialtoAudioObject_validate(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns a raw pointer to the subscription's sink object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoChannelSubscription_getSink")]
  public static extern global::System.IntPtr IRialtoChannelSubscription_getSink(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns a raw pointer to the source object, in the same form as getSink.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoChannelSubscription_getSource")]
  public static extern global::System.IntPtr IRialtoChannelSubscription_getSource(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The only import here returning a byte, so the native value fits in 8 bits and converts to an
  /// int without loss.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoChannelSubscription_getStatus")]
  public static extern byte IRialtoChannelSubscription_getStatus(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// BOOL result from the subscription handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoChannelSubscription_isAudioActive")]
  public static extern bool IRialtoChannelSubscription_isAudioActive(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Handle in, BOOL out, like the other subscription flags.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoChannelSubscription_isAvailable")]
  public static extern bool IRialtoChannelSubscription_isAvailable(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// This toJson takes no formatting flags, unlike the model and config versions.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoChannelSubscription_toJson")]
  public static extern global::System.IntPtr IRialtoChannelSubscription_toJson(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Name string copied into managed memory on return.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoConfig_getApecDeviceName")]
  public static extern string IRialtoConfig_getApecDeviceName(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// __SWIG_0 and __SWIG_1 are separate exports for two overloads; this one takes only the config
  /// handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoConfig_getChannelSubscriptions__SWIG_0")]
  public static extern global::System.IntPtr IRialtoConfig_getChannelSubscriptions__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The second overload adds a handle argument; both return raw pointers to native collections.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoConfig_getChannelSubscriptions__SWIG_1")]
  public static extern global::System.IntPtr IRialtoConfig_getChannelSubscriptions__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// The mix group id comes back as a copied managed string.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoConfig_getDefaultApplicationMixGroupId")]
  public static extern string IRialtoConfig_getDefaultApplicationMixGroupId(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The int argument selects which default id is returned; the result is a copied string.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoConfig_getDefaultSoundcardId")]
  public static extern string IRialtoConfig_getDefaultSoundcardId(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// Single-argument overload of getEndpointSubscriptions; its result needs wrapping like any raw
  /// pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoConfig_getEndpointSubscriptions__SWIG_0")]
  public static extern global::System.IntPtr IRialtoConfig_getEndpointSubscriptions__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Two-handle overload; jarg2 must belong to a live wrapper for the duration of the call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoConfig_getEndpointSubscriptions__SWIG_1")]
  public static extern global::System.IntPtr IRialtoConfig_getEndpointSubscriptions__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// BOOL result from the config handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoConfig_getGlobalMute")]
  public static extern bool IRialtoConfig_getGlobalMute(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The id string is marshalled into a temporary native buffer that exists only during the call;
  /// the native side must not keep that pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoConfig_getMixGroup")]
  public static extern global::System.IntPtr IRialtoConfig_getMixGroup(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  /// <summary>
  /// Returns a raw pointer to the whole native collection of mix groups.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoConfig_getMixGroups")]
  public static extern global::System.IntPtr IRialtoConfig_getMixGroups(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Look-up by string like getMixGroup, with the same short-lived argument buffer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoConfig_getMixInput")]
  public static extern global::System.IntPtr IRialtoConfig_getMixInput(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  /// <summary>
  /// Raw pointer to the native collection of mix inputs.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoConfig_getMixInputs")]
  public static extern global::System.IntPtr IRialtoConfig_getMixInputs(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Count as a uint; compare it with collection sizes only after converting both to the same type.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoConfig_getNumMixGroups")]
  public static extern uint IRialtoConfig_getNumMixGroups(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Unsigned count of mix inputs, as a 32-bit value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoConfig_getNumMixInputs")]
  public static extern uint IRialtoConfig_getNumMixInputs(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Two positional bool flags, marshalled as BOOLs; the JSON comes back as a raw pointer, not as a
  /// managed string.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoConfig_toJson")]
  public static extern global::System.IntPtr IRialtoConfig_toJson(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2, bool jarg3);

  /// <summary>
  /// Domain name copied into a managed string.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoDomainInfo_getDomainName")]
  public static extern string IRialtoDomainInfo_getDomainName(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Hostname copied on return; the native side keeps its own copy.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoDomainInfo_getHostname")]
  public static extern string IRialtoDomainInfo_getHostname(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The address comes back as text, not as a parsed address type.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoDomainInfo_getIpAddress")]
  public static extern string IRialtoDomainInfo_getIpAddress(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Access level as an int; the value is not validated in this layer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoDomainInfo_getLocalAccess")]
  public static extern int IRialtoDomainInfo_getLocalAccess(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Remote access level, also returned as a plain int.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoDomainInfo_getRemoteAccess")]
  public static extern int IRialtoDomainInfo_getRemoteAccess(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// BOOL result; each call queries native state again.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoDomainInfo_isConnected")]
  public static extern bool IRialtoDomainInfo_isConnected(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// BOOL result from the domain-info handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoDomainInfo_isEnrolled")]
  public static extern bool IRialtoDomainInfo_isEnrolled(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns a raw pointer rather than a string, like the other toJson imports.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoDomainInfo_toJson")]
  public static extern global::System.IntPtr IRialtoDomainInfo_toJson(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Raw pointer to the channel subscriptions collection of this endpoint subscription.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoEndpointSubscription_getChannelSubscriptions")]
  public static extern global::System.IntPtr IRialtoEndpointSubscription_getChannelSubscriptions(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The gain comes back as a pointer to a native object, not as a float.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoEndpointSubscription_getGain")]
  public static extern global::System.IntPtr IRialtoEndpointSubscription_getGain(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Sink of the endpoint subscription as a raw pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoEndpointSubscription_getSink")]
  public static extern global::System.IntPtr IRialtoEndpointSubscription_getSink(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Raw pointer to the source channels collection.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoEndpointSubscription_getSourceChannels")]
  public static extern global::System.IntPtr IRialtoEndpointSubscription_getSourceChannels(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Singular form, returning one endpoint pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoEndpointSubscription_getSourceEndpoint")]
  public static extern global::System.IntPtr IRialtoEndpointSubscription_getSourceEndpoint(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Plural form, returning a pointer to a collection.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoEndpointSubscription_getSourceEndpoints")]
  public static extern global::System.IntPtr IRialtoEndpointSubscription_getSourceEndpoints(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes the int argument by value; returns a BOOL.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoEndpointSubscription_hasEndpointTermination")]
  public static extern bool IRialtoEndpointSubscription_hasEndpointTermination(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// Parameterless toJson, returning a raw pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoEndpointSubscription_toJson")]
  public static extern global::System.IntPtr IRialtoEndpointSubscription_toJson(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Raw pointer to the native process collection.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoExternalProcesses_getProcesses")]
  public static extern global::System.IntPtr IRialtoExternalProcesses_getProcesses(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// JSON for the external processes, returned as a raw pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoExternalProcesses_toJson")]
  public static extern global::System.IntPtr IRialtoExternalProcesses_toJson(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// A 64-bit signed value, marshalled as a C# long; keep the full 64 bits when storing it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoLicenseInfo_getActivationExpiry")]
  public static extern long IRialtoLicenseInfo_getActivationExpiry(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The activation id comes back as a copied string.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoLicenseInfo_getActivationId")]
  public static extern string IRialtoLicenseInfo_getActivationId(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// BOOL result from the license handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoLicenseInfo_getHasActivationError")]
  public static extern bool IRialtoLicenseInfo_getHasActivationError(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// BOOL result from the license handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoLicenseInfo_getHasActivationExpired")]
  public static extern bool IRialtoLicenseInfo_getHasActivationExpired(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// BOOL result, read fresh on every call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoLicenseInfo_getHasLicense")]
  public static extern bool IRialtoLicenseInfo_getHasLicense(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// BOOL result, read fresh on every call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoLicenseInfo_getHasLicenseExpired")]
  public static extern bool IRialtoLicenseInfo_getHasLicenseExpired(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// BOOL result from the license object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoLicenseInfo_getIsActivated")]
  public static extern bool IRialtoLicenseInfo_getIsActivated(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// BOOL result; nothing is cached, so a value read earlier can be out of date by the time it is
  /// used.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoLicenseInfo_getIsBusy")]
  public static extern bool IRialtoLicenseInfo_getIsBusy(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Second 64-bit long in the license group, marshalled like getActivationExpiry.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoLicenseInfo_getLicenseExpiry")]
  public static extern long IRialtoLicenseInfo_getLicenseExpiry(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The license type comes back as text, not as an enum.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoLicenseInfo_getLicenseType")]
  public static extern string IRialtoLicenseInfo_getLicenseType(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Message text copied on return.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoLicenseInfo_getMessage")]
  public static extern string IRialtoLicenseInfo_getMessage(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Serial number text copied on return.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoLicenseInfo_getSerialNumber")]
  public static extern string IRialtoLicenseInfo_getSerialNumber(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Text copied into a managed string; no parsing happens here.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoLicenseInfo_getUrl")]
  public static extern string IRialtoLicenseInfo_getUrl(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// JSON as a raw pointer, like the other toJson imports.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoLicenseInfo_toJson")]
  public static extern global::System.IntPtr IRialtoLicenseInfo_toJson(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Button text copied into managed memory.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoLicenseToolBarInfo_getButtonText")]
  public static extern string IRialtoLicenseToolBarInfo_getButtonText(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Label text copied into managed memory.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoLicenseToolBarInfo_getLabelText")]
  public static extern string IRialtoLicenseToolBarInfo_getLabelText(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// BOOL result from the toolbar-info handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoLicenseToolBarInfo_isPermanentLicense")]
  public static extern bool IRialtoLicenseToolBarInfo_isPermanentLicense(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// BOOL result from the toolbar-info handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoLicenseToolBarInfo_isTrialLicense")]
  public static extern bool IRialtoLicenseToolBarInfo_isTrialLicense(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// BOOL result; the name reads like a verb, but the only output is a BOOL.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoLicenseToolBarInfo_redLabel")]
  public static extern bool IRialtoLicenseToolBarInfo_redLabel(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// BOOL result; the call takes no argument besides the handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoLicenseToolBarInfo_showStatusBar")]
  public static extern bool IRialtoLicenseToolBarInfo_showStatusBar(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The interval comes back as a signed 32-bit int; its unit is given only by the name.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoLicenseToolBarInfo_timer2CheckForUpDatesInSeconds")]
  public static extern int IRialtoLicenseToolBarInfo_timer2CheckForUpDatesInSeconds(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Raw-pointer upcast for local channels.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoLocalChannel_SWIGUpcast")]
  public static extern global::System.IntPtr IRialtoLocalChannel_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// Raw pointer to the endpoint that owns this channel.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoLocalChannel_getLocalEndpoint")]
  public static extern global::System.IntPtr IRialtoLocalChannel_getLocalEndpoint(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Subscription count as a uint.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoLocalChannel_getSubscribedCount")]
  public static extern uint IRialtoLocalChannel_getSubscribedCount(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Raw pointer to the channel's subscription object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoLocalChannel_getSubscription")]
  public static extern global::System.IntPtr IRialtoLocalChannel_getSubscription(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// BOOL result from the local channel handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoLocalChannel_isDanteVisible_get")]
  public static extern bool IRialtoLocalChannel_isDanteVisible_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// A 16-bit unsigned id, marshalled as a C# ushort.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoLocalChannel_physicalId_get")]
  public static extern ushort IRialtoLocalChannel_physicalId_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Second 16-bit id, with the same ushort marshalling as physicalId.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoLocalChannel_presentationId_get")]
  public static extern ushort IRialtoLocalChannel_presentationId_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Raw-pointer upcast for local endpoints.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoLocalEndpoint_SWIGUpcast")]
  public static extern global::System.IntPtr IRialtoLocalEndpoint_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// Same argument pattern as IRialtoAudioEndpoint_getChannel: int direction, uint index, raw
  /// pointer out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoLocalEndpoint_getLocalChannel")]
  public static extern global::System.IntPtr IRialtoLocalEndpoint_getLocalChannel(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, uint jarg3);

  /// <summary>
  /// The int argument selects the direction; returns a collection pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoLocalEndpoint_getLocalChannels")]
  public static extern global::System.IntPtr IRialtoLocalEndpoint_getLocalChannels(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// Raw pointer to the mix endpoint.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoLocalEndpoint_getMixEndpoint")]
  public static extern global::System.IntPtr IRialtoLocalEndpoint_getMixEndpoint(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Handle-only overload of hasEndpointError.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoLocalEndpoint_hasEndpointError__SWIG_0")]
  public static extern bool IRialtoLocalEndpoint_hasEndpointError__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Overload with an int argument; it has its own export, so the two can differ in what they test.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoLocalEndpoint_hasEndpointError__SWIG_1")]
  public static extern bool IRialtoLocalEndpoint_hasEndpointError__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// BOOL result from the local endpoint handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoLocalEndpoint_isAvailable_get")]
  public static extern bool IRialtoLocalEndpoint_isAvailable_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The int argument is passed by value; the result is a BOOL.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoLocalEndpoint_isDanteVisible")]
  public static extern bool IRialtoLocalEndpoint_isDanteVisible(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// BOOL result from the local endpoint handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoLocalEndpoint_isHidden_get")]
  public static extern bool IRialtoLocalEndpoint_isHidden_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// BOOL result from the local endpoint handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoLocalEndpoint_isInUse_get")]
  public static extern bool IRialtoLocalEndpoint_isInUse_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// BOOL result from the local endpoint handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoLocalEndpoint_isPresent_get")]
  public static extern bool IRialtoLocalEndpoint_isPresent_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// BOOL result from the local endpoint handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoLocalEndpoint_isSystemEndpoint_get")]
  public static extern bool IRialtoLocalEndpoint_isSystemEndpoint_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Int argument in, BOOL out, the same shape as isDanteVisible.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoLocalEndpoint_isViaVisible")]
  public static extern bool IRialtoLocalEndpoint_isViaVisible(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// BOOL result from the local endpoint handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoLocalEndpoint_isVirtualEndpoint_get")]
  public static extern bool IRialtoLocalEndpoint_isVirtualEndpoint_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Raw-pointer upcast for mix groups.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoMixGroup_SWIGUpcast")]
  public static extern global::System.IntPtr IRialtoMixGroup_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// Raw-pointer upcast for mix inputs.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoMixInput_SWIGUpcast")]
  public static extern global::System.IntPtr IRialtoMixInput_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// Raw pointer to the mix input's subscription.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoMixInput_getSubscription")]
  public static extern global::System.IntPtr IRialtoMixInput_getSubscription(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Index as a uint; convert it before using it with int-indexed imports such as
  /// RialtoMixInputs_getitem.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoMixInput_mixInputIndex_get")]
  public static extern uint IRialtoMixInput_mixInputIndex_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The event payload getters below each return one kind of data; read the one that suits the
  /// event's type.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoModelEvent_getAccessControlQuery")]
  public static extern global::System.IntPtr IRialtoModelEvent_getAccessControlQuery(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Raw pointer to the available-interfaces data carried by the event.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoModelEvent_getAvailableInterfaces")]
  public static extern global::System.IntPtr IRialtoModelEvent_getAvailableInterfaces(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// BOOL payload of the event.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoModelEvent_getBool")]
  public static extern bool IRialtoModelEvent_getBool(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Channel payload as a raw pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoModelEvent_getChannel")]
  public static extern global::System.IntPtr IRialtoModelEvent_getChannel(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Endpoint payload as a raw pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoModelEvent_getEndpoint")]
  public static extern global::System.IntPtr IRialtoModelEvent_getEndpoint(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Network-interface payload as a raw pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoModelEvent_getNetworkInterface")]
  public static extern global::System.IntPtr IRialtoModelEvent_getNetworkInterface(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// State payload as a raw pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoModelEvent_getState")]
  public static extern global::System.IntPtr IRialtoModelEvent_getState(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// String payload copied into managed memory.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoModelEvent_getString")]
  public static extern string IRialtoModelEvent_getString(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns a raw pointer to a native string vector rather than a managed array.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoModelEvent_getStringVector")]
  public static extern global::System.IntPtr IRialtoModelEvent_getStringVector(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Event type as an int; it can be converted to text with toString__SWIG_0.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoModelEvent_getType")]
  public static extern int IRialtoModelEvent_getType(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Text form of the event, copied on return.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoModelEvent_toString")]
  public static extern string IRialtoModelEvent_toString(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Hands a managed delegate to the native listener so native calls can reach managed code. Native
  /// code keeps only a function pointer, so the delegate must stay referenced for as long as the
  /// listener may be called.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoModelListener_director_connect")]
  public static extern void IRialtoModelListener_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, IRialtoModelListener.SwigDelegateIRialtoModelListener_0 delegate0);

  /// <summary>
  /// Takes two handles, listener and event; both wrappers stay reachable until the call returns.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoModelListener_handleModelEvent")]
  public static extern void IRialtoModelListener_handleModelEvent(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Static-style helper taking the object to convert as its only argument; returns a raw pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoModelSWIGUtilities_audioChannelAsLocal")]
  public static extern global::System.IntPtr IRialtoModelSWIGUtilities_audioChannelAsLocal(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Remote-channel counterpart of audioChannelAsLocal.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoModelSWIGUtilities_audioChannelAsRemote")]
  public static extern global::System.IntPtr IRialtoModelSWIGUtilities_audioChannelAsRemote(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Converts an endpoint handle; the result is a raw pointer that may be IntPtr.Zero.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoModelSWIGUtilities_audioEndpointAsLocal")]
  public static extern global::System.IntPtr IRialtoModelSWIGUtilities_audioEndpointAsLocal(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Primary-endpoint conversion, returning a raw pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoModelSWIGUtilities_audioEndpointAsPrimary")]
  public static extern global::System.IntPtr IRialtoModelSWIGUtilities_audioEndpointAsPrimary(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Application view of a local endpoint, as a raw pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoModelSWIGUtilities_localEndpointAsApplication")]
  public static extern global::System.IntPtr IRialtoModelSWIGUtilities_localEndpointAsApplication(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Mix-group view of a local endpoint, as a raw pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoModelSWIGUtilities_localEndpointAsMixGroup")]
  public static extern global::System.IntPtr IRialtoModelSWIGUtilities_localEndpointAsMixGroup(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Mix-input view of a local endpoint, as a raw pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoModelSWIGUtilities_localEndpointAsMixInput")]
  public static extern global::System.IntPtr IRialtoModelSWIGUtilities_localEndpointAsMixInput(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Soundcard view of a local endpoint, as a raw pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoModelSWIGUtilities_localEndpointAsSoundcard")]
  public static extern global::System.IntPtr IRialtoModelSWIGUtilities_localEndpointAsSoundcard(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Passes the listener by handle; the HandleRef keeps its wrapper alive only for this call, so
  /// the caller must keep the listener referenced afterwards for as long as it stays registered.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoModel_addListener")]
  public static extern void IRialtoModel_addListener(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Model and event handles in, nothing out; errors come back through the pending-exception path.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoModel_applyEvent")]
  public static extern void IRialtoModel_applyEvent(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Raw pointer to the model's interface collection.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoModel_getAvailableInterfaces")]
  public static extern global::System.IntPtr IRialtoModel_getAvailableInterfaces(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Raw pointer to the current queries collection.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoModel_getCurrentAccessControlQueries")]
  public static extern global::System.IntPtr IRialtoModel_getCurrentAccessControlQueries(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// jarg2 is the handle used for the look-up; the result is a raw pointer that can be IntPtr.Zero.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoModel_getCurrentAudioChannel")]
  public static extern global::System.IntPtr IRialtoModel_getCurrentAudioChannel(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Pointer to the whole channel collection.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoModel_getCurrentAudioChannels")]
  public static extern global::System.IntPtr IRialtoModel_getCurrentAudioChannels(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Look-up by handle, with the same conventions as getCurrentAudioChannel.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoModel_getCurrentAudioEndpoint")]
  public static extern global::System.IntPtr IRialtoModel_getCurrentAudioEndpoint(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Pointer to the whole endpoint collection.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoModel_getCurrentAudioEndpoints")]
  public static extern global::System.IntPtr IRialtoModel_getCurrentAudioEndpoints(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Raw pointer to the current config object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoModel_getCurrentConfig")]
  public static extern global::System.IntPtr IRialtoModel_getCurrentConfig(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Raw pointer to the license device info.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoModel_getCurrentLicenseDeviceInfo")]
  public static extern global::System.IntPtr IRialtoModel_getCurrentLicenseDeviceInfo(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Raw pointer to the license info.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoModel_getCurrentLicenseInfo")]
  public static extern global::System.IntPtr IRialtoModel_getCurrentLicenseInfo(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Look-up by handle, returning a raw pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoModel_getCurrentLocalChannel")]
  public static extern global::System.IntPtr IRialtoModel_getCurrentLocalChannel(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Int selector first, then a descriptor handle; the result is a raw pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoModel_getCurrentLocalChannelWithChannelDescriptor")]
  public static extern global::System.IntPtr IRialtoModel_getCurrentLocalChannelWithChannelDescriptor(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  /// <summary>
  /// Int selector and a 16-bit physical id; the ushort matches the physicalId getter.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoModel_getCurrentLocalChannelWithPhysicalId")]
  public static extern global::System.IntPtr IRialtoModel_getCurrentLocalChannelWithPhysicalId(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, ushort jarg3);

  /// <summary>
  /// Int selector and a 16-bit presentation id, passed in the same form as the presentationId
  /// getter returns.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoModel_getCurrentLocalChannelWithPresentationId")]
  public static extern global::System.IntPtr IRialtoModel_getCurrentLocalChannelWithPresentationId(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, ushort jarg3);

  /// <summary>
  /// Pointer to every local channel.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoModel_getCurrentLocalChannels")]
  public static extern global::System.IntPtr IRialtoModel_getCurrentLocalChannels(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The int argument filters the result; returns a collection pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoModel_getCurrentLocalChannelsWithPresentationIds")]
  public static extern global::System.IntPtr IRialtoModel_getCurrentLocalChannelsWithPresentationIds(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// Look-up by handle, returning a raw pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoModel_getCurrentLocalEndpoint")]
  public static extern global::System.IntPtr IRialtoModel_getCurrentLocalEndpoint(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Int selector plus a handle to a descriptor collection; returns a raw pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoModel_getCurrentLocalEndpointWithChannelDescriptors")]
  public static extern global::System.IntPtr IRialtoModel_getCurrentLocalEndpointWithChannelDescriptors(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  /// <summary>
  /// Pointer to every local endpoint.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoModel_getCurrentLocalEndpoints")]
  public static extern global::System.IntPtr IRialtoModel_getCurrentLocalEndpoints(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Raw pointer to the current network interface.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoModel_getCurrentNetworkInterface")]
  public static extern global::System.IntPtr IRialtoModel_getCurrentNetworkInterface(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Raw pointer to the current preferences.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoModel_getCurrentPreferences")]
  public static extern global::System.IntPtr IRialtoModel_getCurrentPreferences(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Look-up by handle for a primary endpoint.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoModel_getCurrentPrimaryEndpoint")]
  public static extern global::System.IntPtr IRialtoModel_getCurrentPrimaryEndpoint(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Pointer to every primary endpoint.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoModel_getCurrentPrimaryEndpoints")]
  public static extern global::System.IntPtr IRialtoModel_getCurrentPrimaryEndpoints(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Look-up by handle for a remote channel.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoModel_getCurrentRemoteChannel")]
  public static extern global::System.IntPtr IRialtoModel_getCurrentRemoteChannel(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Pointer to every remote channel; it can be held by a RialtoRemoteChannels wrapper, whose
  /// Dispose frees it through delete_RialtoRemoteChannels.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoModel_getCurrentRemoteChannels")]
  public static extern global::System.IntPtr IRialtoModel_getCurrentRemoteChannels(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Look-up by handle for a remote endpoint.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoModel_getCurrentRemoteEndpoint")]
  public static extern global::System.IntPtr IRialtoModel_getCurrentRemoteEndpoint(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Pointer to every remote endpoint, matching the RialtoRemoteEndpoints wrapper type.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoModel_getCurrentRemoteEndpoints")]
  public static extern global::System.IntPtr IRialtoModel_getCurrentRemoteEndpoints(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Raw pointer to the current state object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoModel_getCurrentState")]
  public static extern global::System.IntPtr IRialtoModel_getCurrentState(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Raw pointer to the default application mix group.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoModel_getDefaultApplicationMixGroup")]
  public static extern global::System.IntPtr IRialtoModel_getDefaultApplicationMixGroup(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The int argument selects which default soundcard is returned; raw pointer out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoModel_getDefaultSoundcard")]
  public static extern global::System.IntPtr IRialtoModel_getDefaultSoundcard(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// Raw pointer to the domain info.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoModel_getDomainInfo")]
  public static extern global::System.IntPtr IRialtoModel_getDomainInfo(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Raw pointer to the network issues data.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoModel_getNetworkIssues")]
  public static extern global::System.IntPtr IRialtoModel_getNetworkIssues(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Raw pointer to the options object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoModel_getOptions")]
  public static extern global::System.IntPtr IRialtoModel_getOptions(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns a uint code; this layer attaches no meaning to its values.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoModel_initialise")]
  public static extern uint IRialtoModel_initialise(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Counterpart of addListener; pass the same wrapper that was added.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoModel_removeListener")]
  public static extern void IRialtoModel_removeListener(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// No return value; errors use the pending-exception path.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoModel_terminate")]
  public static extern void IRialtoModel_terminate(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Two positional bool flags and a raw-pointer result, as in the other toJson imports with flags.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoModel_toJson")]
  public static extern global::System.IntPtr IRialtoModel_toJson(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2, bool jarg3);

  /// <summary>
  /// Void call; any failure the native side reports arrives through the exception callbacks.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoModel_validate")]
  public static extern void IRialtoModel_validate(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes only the options handle and returns nothing.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoOptions_clearKnownApplications")]
  public static extern void IRialtoOptions_clearKnownApplications(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes only the options handle and returns nothing.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoOptions_clearKnownSoundcards")]
  public static extern void IRialtoOptions_clearKnownSoundcards(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The key string is copied into a temporary native buffer for the call; the result is a raw
  /// pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoOptions_getKnownApplication")]
  public static extern global::System.IntPtr IRialtoOptions_getKnownApplication(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  /// <summary>
  /// Pointer to all known applications.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoOptions_getKnownApplications")]
  public static extern global::System.IntPtr IRialtoOptions_getKnownApplications(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Look-up by string, returning a raw pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoOptions_getKnownSoundcard")]
  public static extern global::System.IntPtr IRialtoOptions_getKnownSoundcard(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  /// <summary>
  /// Pointer to all known soundcards, matching the RialtoSoundcards wrapper type.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoOptions_getKnownSoundcards")]
  public static extern global::System.IntPtr IRialtoOptions_getKnownSoundcards(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Same two positional bool flags as the model's toJson.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoOptions_toJson")]
  public static extern global::System.IntPtr IRialtoOptions_toJson(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2, bool jarg3);

  /// <summary>
  /// Takes only the preferences handle and returns nothing.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoPreferences_clearPreferences")]
  public static extern void IRialtoPreferences_clearPreferences(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// BOOL result from the preferences handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoPreferences_getAutoPublishApplications")]
  public static extern bool IRialtoPreferences_getAutoPublishApplications(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// BOOL result from the preferences handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoPreferences_getAutoPublishSoundcards")]
  public static extern bool IRialtoPreferences_getAutoPublishSoundcards(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// BOOL result from the preferences handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoPreferences_getScanForAsioSoundcards")]
  public static extern bool IRialtoPreferences_getScanForAsioSoundcards(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Level as an int, the form setSystemPerformanceLevel takes.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoPreferences_getSystemPerformanceLevel")]
  public static extern int IRialtoPreferences_getSystemPerformanceLevel(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// BOOL result from the preferences handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoPreferences_getWantToRun")]
  public static extern bool IRialtoPreferences_getWantToRun(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// BOOL result from the preferences handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoPreferences_isAccessControlEnabled")]
  public static extern bool IRialtoPreferences_isAccessControlEnabled(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// BOOL result from the preferences handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoPreferences_isFirstRunInitialised")]
  public static extern bool IRialtoPreferences_isFirstRunInitialised(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// JSON as a raw pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoPreferences_toJson")]
  public static extern global::System.IntPtr IRialtoPreferences_toJson(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// A second JSON export with the same signature; the two exports can produce different output.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoPreferences_toJsonFile")]
  public static extern global::System.IntPtr IRialtoPreferences_toJsonFile(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Raw-pointer upcast for primary endpoints.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoPrimaryEndpoint_SWIGUpcast")]
  public static extern global::System.IntPtr IRialtoPrimaryEndpoint_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// Raw pointer to the destinations collection.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoPrimaryEndpoint_getDestinations")]
  public static extern global::System.IntPtr IRialtoPrimaryEndpoint_getDestinations(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The int argument selects which gain is returned, as a pointer to a native gain object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoPrimaryEndpoint_getGain")]
  public static extern global::System.IntPtr IRialtoPrimaryEndpoint_getGain(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// Index as a uint; returns a raw pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoPrimaryEndpoint_getMixInput")]
  public static extern global::System.IntPtr IRialtoPrimaryEndpoint_getMixInput(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Int in, BOOL out, like the other per-direction flags.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoPrimaryEndpoint_isPublic")]
  public static extern bool IRialtoPrimaryEndpoint_isPublic(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// Direction as an int.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoPrimaryEndpoint_mixChannelsDirection_get")]
  public static extern int IRialtoPrimaryEndpoint_mixChannelsDirection_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Raw pointer to the mix input subscriptions.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoPrimaryEndpoint_mixInputSubscriptions_get")]
  public static extern global::System.IntPtr IRialtoPrimaryEndpoint_mixInputSubscriptions_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Raw pointer to the mix inputs collection.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoPrimaryEndpoint_mixInputs_get")]
  public static extern global::System.IntPtr IRialtoPrimaryEndpoint_mixInputs_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Mix type as an int.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoPrimaryEndpoint_mixType_get")]
  public static extern int IRialtoPrimaryEndpoint_mixType_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Unsigned count of mix inputs.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoPrimaryEndpoint_numMixInputs_get")]
  public static extern uint IRialtoPrimaryEndpoint_numMixInputs_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Unsigned count of subscriptions.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoPrimaryEndpoint_subscribedCount_get")]
  public static extern uint IRialtoPrimaryEndpoint_subscribedCount_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Raw-pointer upcast for remote channels.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoRemoteChannel_SWIGUpcast")]
  public static extern global::System.IntPtr IRialtoRemoteChannel_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// Device name copied on return.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoRemoteChannel_apecDeviceName_get")]
  public static extern string IRialtoRemoteChannel_apecDeviceName_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Raw-pointer upcast for remote endpoints.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoRemoteEndpoint_SWIGUpcast")]
  public static extern global::System.IntPtr IRialtoRemoteEndpoint_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// Device name copied on return, as for remote channels.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoRemoteEndpoint_apecDeviceName_get")]
  public static extern string IRialtoRemoteEndpoint_apecDeviceName_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// BOOL result from the remote endpoint handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoRemoteEndpoint_isRialto_get")]
  public static extern bool IRialtoRemoteEndpoint_isRialto_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Raw-pointer upcast for soundcards.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoSoundcard_SWIGUpcast")]
  public static extern global::System.IntPtr IRialtoSoundcard_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// BOOL result from the soundcard handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoSoundcard_isBuiltin_get")]
  public static extern bool IRialtoSoundcard_isBuiltin_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Status as an int.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoSoundcard_soundcardStatus_get")]
  public static extern int IRialtoSoundcard_soundcardStatus_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Type as an int.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoSoundcard_soundcardType_get")]
  public static extern int IRialtoSoundcard_soundcardType_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes the process object by handle and returns a BOOL.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoState_addOrUpdateExternalProcess")]
  public static extern bool IRialtoState_addOrUpdateExternalProcess(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Takes only the state handle and returns nothing.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoState_clearExternalProcesses")]
  public static extern void IRialtoState_clearExternalProcesses(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Error code as a uint.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoState_getErrorCode")]
  public static extern uint IRialtoState_getErrorCode(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Raw pointer to the external processes object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoState_getExternalProcesses")]
  public static extern global::System.IntPtr IRialtoState_getExternalProcesses(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// System error as an int.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoState_getSystemError")]
  public static extern int IRialtoState_getSystemError(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Handle-only overload of hasSystemIssue.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoState_hasSystemIssue__SWIG_0")]
  public static extern bool IRialtoState_hasSystemIssue__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Overload with an int argument, exported separately.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoState_hasSystemIssue__SWIG_1")]
  public static extern bool IRialtoState_hasSystemIssue__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// BOOL result from the state handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoState_isDeviceLocked")]
  public static extern bool IRialtoState_isDeviceLocked(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// BOOL result from the state handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoState_isRunning")]
  public static extern bool IRialtoState_isRunning(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// JSON as a raw pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoState_toJson")]
  public static extern global::System.IntPtr IRialtoState_toJson(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Every user action below returns a uint code; the argument here is a handle to an
  /// activation-info object, which must stay alive for the call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoUserActions_activateLicense")]
  public static extern uint IRialtoUserActions_activateLicense(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// The rule object is passed by handle; the result is a uint code.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoUserActions_addAccessControlRule")]
  public static extern uint IRialtoUserActions_addAccessControlRule(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Takes only the actions handle; returns a uint code.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoUserActions_clearDomainCredentials")]
  public static extern uint IRialtoUserActions_clearDomainCredentials(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes only the actions handle; returns a uint code.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoUserActions_clearTheWorld")]
  public static extern uint IRialtoUserActions_clearTheWorld(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Two strings, each copied into its own temporary native buffer for the call; their order is
  /// positional.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoUserActions_createMixGroup")]
  public static extern uint IRialtoUserActions_createMixGroup(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, string jarg3);

  /// <summary>
  /// Takes only the actions handle; returns a uint code.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoUserActions_deactivateLicense")]
  public static extern uint IRialtoUserActions_deactivateLicense(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The id string is copied for the call; returns a uint code.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoUserActions_deleteMixGroup")]
  public static extern uint IRialtoUserActions_deleteMixGroup(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  /// <summary>
  /// The string argument is passed as a temporary native copy.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoUserActions_dumpState")]
  public static extern uint IRialtoUserActions_dumpState(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  /// <summary>
  /// Takes only the actions handle; returns a uint code.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoUserActions_reactivateCurrentLicense")]
  public static extern uint IRialtoUserActions_reactivateCurrentLicense(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes only the actions handle; returns a uint code.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoUserActions_resetAccessControlRules")]
  public static extern uint IRialtoUserActions_resetAccessControlRules(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes only the actions handle; returns a uint code.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoUserActions_scanNowForASIO")]
  public static extern uint IRialtoUserActions_scanNowForASIO(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The bool is marshalled as a four-byte BOOL.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoUserActions_setAccessControlEnabled")]
  public static extern uint IRialtoUserActions_setAccessControlEnabled(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  /// <summary>
  /// BOOL argument, uint code out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoUserActions_setAutoPublishApplications")]
  public static extern uint IRialtoUserActions_setAutoPublishApplications(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  /// <summary>
  /// BOOL argument, uint code out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoUserActions_setAutoPublishSoundcards")]
  public static extern uint IRialtoUserActions_setAutoPublishSoundcards(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  /// <summary>
  /// The int selector comes before the id string, the same selector getDefaultSoundcardId takes.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoUserActions_setDefaultSoundcardId")]
  public static extern uint IRialtoUserActions_setDefaultSoundcardId(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, string jarg3);

  /// <summary>
  /// Overload taking a string, an int and a BOOL after the actions handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoUserActions_setDeviceAccessAllowed__SWIG_0")]
  public static extern uint IRialtoUserActions_setDeviceAccessAllowed__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, int jarg3, bool jarg4);

  /// <summary>
  /// Overload with an extra handle between the string and the int; a separate export, so the
  /// argument count alone decides which one is bound.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoUserActions_setDeviceAccessAllowed__SWIG_1")]
  public static extern uint IRialtoUserActions_setDeviceAccessAllowed__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, int jarg4, bool jarg5);

  /// <summary>
  /// BOOL argument, uint code out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoUserActions_setGlobalMute")]
  public static extern uint IRialtoUserActions_setGlobalMute(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  /// <summary>
  /// The interface object is passed by handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoUserActions_setInterface")]
  public static extern uint IRialtoUserActions_setInterface(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// A string id and a gain handle; the gain object must stay alive for the call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoUserActions_setMixInputSubscriptionGain")]
  public static extern uint IRialtoUserActions_setMixInputSubscriptionGain(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  /// <summary>
  /// Endpoint handle, int selector, then gain handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoUserActions_setPrimaryEndpointGain")]
  public static extern uint IRialtoUserActions_setPrimaryEndpointGain(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, int jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  /// <summary>
  /// Endpoint handle and a BOOL.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoUserActions_setPrimaryEndpointHidden")]
  public static extern uint IRialtoUserActions_setPrimaryEndpointHidden(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, bool jarg3);

  /// <summary>
  /// Endpoint handle, int selector, then a BOOL.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoUserActions_setPrimaryEndpointPublic")]
  public static extern uint IRialtoUserActions_setPrimaryEndpointPublic(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, int jarg3, bool jarg4);

  /// <summary>
  /// The two overloads of setPrimaryEndpointSubscriptionGain have identical managed signatures of
  /// four handles; only the export name tells them apart, so bind the one whose native parameter
  /// types match the objects passed.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoUserActions_setPrimaryEndpointSubscriptionGain__SWIG_0")]
  public static extern uint IRialtoUserActions_setPrimaryEndpointSubscriptionGain__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  /// <summary>
  /// Same four-handle signature as __SWIG_0; swapping the two compiles cleanly, so pick by the
  /// native types behind the handles.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoUserActions_setPrimaryEndpointSubscriptionGain__SWIG_1")]
  public static extern uint IRialtoUserActions_setPrimaryEndpointSubscriptionGain__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  /// <summary>
  /// BOOL argument, uint code out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoUserActions_setScanForAsioSoundcards")]
  public static extern uint IRialtoUserActions_setScanForAsioSoundcards(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  /// <summary>
  /// The level is passed as an int, in the form getSystemPerformanceLevel returns.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoUserActions_setSystemPerformanceLevel")]
  public static extern uint IRialtoUserActions_setSystemPerformanceLevel(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// BOOL argument, uint code out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoUserActions_setWantToRun")]
  public static extern uint IRialtoUserActions_setWantToRun(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  /// <summary>
  /// The two subscribePrimaryEndpoint overloads have the same managed signature of two handles plus
  /// an int; pick by the native types behind jarg2 and jarg3.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoUserActions_subscribePrimaryEndpoint__SWIG_0")]
  public static extern uint IRialtoUserActions_subscribePrimaryEndpoint__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, int jarg4);

  /// <summary>
  /// Identical signature to __SWIG_0, so the export name is the only difference.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoUserActions_subscribePrimaryEndpoint__SWIG_1")]
  public static extern uint IRialtoUserActions_subscribePrimaryEndpoint__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, int jarg4);

  /// <summary>
  /// Takes no handle: the value is read from the library and needs no object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoWebsocketClient_DEFAULT_PORT_get")]
  public static extern int IRialtoWebsocketClient_DEFAULT_PORT_get();

  /// <summary>
  /// Takes the listener by handle; keep that wrapper referenced while it stays registered.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoWebsocketClient_addModelListener")]
  public static extern void IRialtoWebsocketClient_addModelListener(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// BOOL result; a false return is also worth checking with didConnectionFail.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoWebsocketClient_connect")]
  public static extern bool IRialtoWebsocketClient_connect(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// BOOL result from the client handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoWebsocketClient_didConnectionFail")]
  public static extern bool IRialtoWebsocketClient_didConnectionFail(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// No return value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoWebsocketClient_disconnect")]
  public static extern void IRialtoWebsocketClient_disconnect(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Raw pointer to the actions object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoWebsocketClient_getActions")]
  public static extern global::System.IntPtr IRialtoWebsocketClient_getActions(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Raw pointer to the model object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoWebsocketClient_getModel")]
  public static extern global::System.IntPtr IRialtoWebsocketClient_getModel(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The message is passed by handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoWebsocketClient_handleMessage")]
  public static extern void IRialtoWebsocketClient_handleMessage(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// BOOL result from the client handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoWebsocketClient_isConnected")]
  public static extern bool IRialtoWebsocketClient_isConnected(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// No arguments besides the client handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoWebsocketClient_poll")]
  public static extern void IRialtoWebsocketClient_poll(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Counterpart of addModelListener.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoWebsocketClient_removeModelListener")]
  public static extern void IRialtoWebsocketClient_removeModelListener(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// No arguments besides the client handle; returns when the native call returns.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoWebsocketClient_run")]
  public static extern void IRialtoWebsocketClient_run(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The delegate object is passed by handle; keep its wrapper referenced while it stays set.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoWebsocketClient_setDelegate")]
  public static extern void IRialtoWebsocketClient_setDelegate(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// BOOL argument marshalled as four bytes.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoWebsocketClient_setSingleThreaded")]
  public static extern void IRialtoWebsocketClient_setSingleThreaded(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Handle, handle, uint; this entry point dispatches virtually on the native side.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IViaSystemViewModelDelegate_dapiInterfaceNeedsUpdate")]
  public static extern void IViaSystemViewModelDelegate_dapiInterfaceNeedsUpdate(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, uint jarg3);

  /// <summary>
  /// The SwigExplicit export calls the base implementation directly, without virtual dispatch, so a
  /// managed override that calls its base does not loop back into itself.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IViaSystemViewModelDelegate_dapiInterfaceNeedsUpdateSwigExplicitIViaSystemViewModelDelegate")]
  public static extern void IViaSystemViewModelDelegate_dapiInterfaceNeedsUpdateSwigExplicitIViaSystemViewModelDelegate(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, uint jarg3);

  /// <summary>
  /// Connects three managed delegates, by position, to the three overridable methods. Native code
  /// keeps only function pointers, so the delegates must stay referenced while the object lives.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IViaSystemViewModelDelegate_director_connect")]
  public static extern void IViaSystemViewModelDelegate_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, IViaSystemViewModelDelegate.SwigDelegateIViaSystemViewModelDelegate_0 delegate0, IViaSystemViewModelDelegate.SwigDelegateIViaSystemViewModelDelegate_1 delegate1, IViaSystemViewModelDelegate.SwigDelegateIViaSystemViewModelDelegate_2 delegate2);

  /// <summary>
  /// Virtual-dispatch form of systemViewNeedsUpdate.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IViaSystemViewModelDelegate_systemViewNeedsUpdate")]
  public static extern void IViaSystemViewModelDelegate_systemViewNeedsUpdate(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Non-virtual base form, paired with the export above.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IViaSystemViewModelDelegate_systemViewNeedsUpdateSwigExplicitIViaSystemViewModelDelegate")]
  public static extern void IViaSystemViewModelDelegate_systemViewNeedsUpdateSwigExplicitIViaSystemViewModelDelegate(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Virtual-dispatch form of systemViewUpdateErrorState.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IViaSystemViewModelDelegate_systemViewUpdateErrorState")]
  public static extern void IViaSystemViewModelDelegate_systemViewUpdateErrorState(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Non-virtual base form of systemViewUpdateErrorState.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IViaSystemViewModelDelegate_systemViewUpdateErrorStateSwigExplicitIViaSystemViewModelDelegate")]
  public static extern void IViaSystemViewModelDelegate_systemViewUpdateErrorStateSwigExplicitIViaSystemViewModelDelegate(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// No arguments; returns the library's string copied into managed memory.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_PTP_DEFAULT_CLOCK_SUBDOMAIN_get")]
  public static extern string PTP_DEFAULT_CLOCK_SUBDOMAIN_get();

  /// <summary>
  /// Direction as an int.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_RDChannel_getDirection")]
  public static extern int RDChannel_getDirection(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Id as a 16-bit ushort.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_RDChannel_getId")]
  public static extern ushort RDChannel_getId(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Name copied on return.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_RDChannel_getName")]
  public static extern string RDChannel_getName(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// BOOL result from the channel handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_RDChannel_isValid")]
  public static extern bool RDChannel_isValid(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// String key plus a handle to the value object; the key is copied for the call only.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_RDDeviceNameMap_Add")]
  public static extern void RDDeviceNameMap_Add(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  /// <summary>
  /// Takes only the map handle and returns nothing.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_RDDeviceNameMap_Clear")]
  public static extern void RDDeviceNameMap_Clear(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// String key in, BOOL out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_RDDeviceNameMap_ContainsKey")]
  public static extern bool RDDeviceNameMap_ContainsKey(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  /// <summary>
  /// BOOL result, so a missing key can be reported without an exception.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_RDDeviceNameMap_Remove")]
  public static extern bool RDDeviceNameMap_Remove(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  /// <summary>
  /// Returns a native iterator pointer. Pass it to get_next_key as often as there are entries, then
  /// exactly once to destroy_iterator, which is the only import here that releases it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_RDDeviceNameMap_create_iterator_begin")]
  public static extern global::System.IntPtr RDDeviceNameMap_create_iterator_begin(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes the map handle and the raw iterator pointer from create_iterator_begin; after this call
  /// the pointer must not be used again.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_RDDeviceNameMap_destroy_iterator")]
  public static extern void RDDeviceNameMap_destroy_iterator(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  /// <summary>
  /// BOOL result from the map handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_RDDeviceNameMap_empty")]
  public static extern bool RDDeviceNameMap_empty(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Advances the raw iterator and returns a copied key; the iterator pointer is passed as an
  /// IntPtr, so nothing keeps it valid but the call order.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_RDDeviceNameMap_get_next_key")]
  public static extern string RDDeviceNameMap_get_next_key(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  /// <summary>
  /// String key in, raw pointer out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_RDDeviceNameMap_getitem")]
  public static extern global::System.IntPtr RDDeviceNameMap_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  /// <summary>
  /// String key and value handle, the same arguments as Add.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_RDDeviceNameMap_setitem")]
  public static extern void RDDeviceNameMap_setitem(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  /// <summary>
  /// Count as a uint; it bounds the number of get_next_key calls.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_RDDeviceNameMap_size")]
  public static extern uint RDDeviceNameMap_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// BOOL result from the device handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_RDDevice_didConnectionFail")]
  public static extern bool RDDevice_didConnectionFail(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Raw pointer to the capabilities object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_RDDevice_getCapabilities")]
  public static extern global::System.IntPtr RDDevice_getCapabilities(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Int selector and a 16-bit channel id, matching RDChannel_getId's ushort.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_RDDevice_getChannel")]
  public static extern global::System.IntPtr RDDevice_getChannel(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, ushort jarg3);

  /// <summary>
  /// Int selector and a group name string; raw pointer out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_RDDevice_getChannelGroup")]
  public static extern global::System.IntPtr RDDevice_getChannelGroup(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, string jarg3);

  /// <summary>
  /// Same arguments as getChannelGroup; returns a collection pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_RDDevice_getChannelGroupChannels")]
  public static extern global::System.IntPtr RDDevice_getChannelGroupChannels(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, string jarg3);

  /// <summary>
  /// Int selector and a handle to a name collection.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_RDDevice_getChannelGroupWithChannelNames")]
  public static extern global::System.IntPtr RDDevice_getChannelGroupWithChannelNames(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  /// <summary>
  /// The int argument selects the groups; collection pointer out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_RDDevice_getChannelGroups")]
  public static extern global::System.IntPtr RDDevice_getChannelGroups(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// The int argument selects the channels; collection pointer out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_RDDevice_getChannels")]
  public static extern global::System.IntPtr RDDevice_getChannels(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// Clock domain text copied on return.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_RDDevice_getClockDomain")]
  public static extern string RDDevice_getClockDomain(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Display name copied on return.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_RDDevice_getDisplayName")]
  public static extern string RDDevice_getDisplayName(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Prefix text copied on return.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_RDDevice_getIconHTTPPrefix")]
  public static extern string RDDevice_getIconHTTPPrefix(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The group is passed by handle; text out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_RDDevice_getIconHTTPURLForChannelGroup")]
  public static extern string RDDevice_getIconHTTPURLForChannelGroup(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Text out; takes only the device handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_RDDevice_getIconHTTPURLForDevice")]
  public static extern string RDDevice_getIconHTTPURLForDevice(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Name copied on return.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_RDDevice_getName")]
  public static extern string RDDevice_getName(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Sample rate as a uint.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_RDDevice_getSampleRate")]
  public static extern uint RDDevice_getSampleRate(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Raw pointer to a native name collection.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_RDDevice_getTxChannelNames")]
  public static extern global::System.IntPtr RDDevice_getTxChannelNames(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// BOOL result from the device handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_RDDevice_isDanteDevice")]
  public static extern bool RDDevice_isDanteDevice(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// BOOL result from the device handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_RDDevice_isLocked")]
  public static extern bool RDDevice_isLocked(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// BOOL result from the device handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_RDDevice_isViaDevice")]
  public static extern bool RDDevice_isViaDevice(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Connects one managed delegate for the dispatch callback; keep it referenced while the delegate
  /// object lives.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_RDDispatchDelegate_director_connect")]
  public static extern void RDDispatchDelegate_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, RDDispatchDelegate.SwigDelegateRDDispatchDelegate_0 delegate0);

  /// <summary>
  /// The work item is passed by handle; it must stay alive until the call returns.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_RDDispatchDelegate_post")]
  public static extern void RDDispatchDelegate_post(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Key constants: no handle, string out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_RIALTO_KEY_PREFERENCES_get")]
  public static extern string RIALTO_KEY_PREFERENCES_get();

  /// <summary>
  /// No handle, string out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_RIALTO_KEY_SHOW_ASIO_WARNING_WINDOW_get")]
  public static extern string RIALTO_KEY_SHOW_ASIO_WARNING_WINDOW_get();

  /// <summary>
  /// No handle, string out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_RIALTO_KEY_SHOW_FIRST_RUN_GRAPHIC_get")]
  public static extern string RIALTO_KEY_SHOW_FIRST_RUN_GRAPHIC_get();

  /// <summary>
  /// No handle, string out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_RIALTO_KEY_SHOW_HIDDEN_DEVICES_get")]
  public static extern string RIALTO_KEY_SHOW_HIDDEN_DEVICES_get();

  /// <summary>
  /// No handle, string out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_RIALTO_KEY_SHOW_LOCK_WARNING_SUBSCRIPTION_get")]
  public static extern string RIALTO_KEY_SHOW_LOCK_WARNING_SUBSCRIPTION_get();

  /// <summary>
  /// Appends a string, copied into a temporary native buffer for the call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_StringList_Add")]
  public static extern void StringList_Add(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  /// <summary>
  /// The range source is another list, passed by handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_StringList_AddRange")]
  public static extern void StringList_AddRange(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Takes only the list handle and returns nothing.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_StringList_Clear")]
  public static extern void StringList_Clear(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// String in, BOOL out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_StringList_Contains")]
  public static extern bool StringList_Contains(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  /// <summary>
  /// Index and count as ints; returns a raw pointer to a new native list.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_StringList_GetRange")]
  public static extern global::System.IntPtr StringList_GetRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Returns an int position.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_StringList_IndexOf")]
  public static extern int StringList_IndexOf(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  /// <summary>
  /// Index first, then the string.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_StringList_Insert")]
  public static extern void StringList_Insert(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, string jarg3);

  /// <summary>
  /// Index first, then the source list handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_StringList_InsertRange")]
  public static extern void StringList_InsertRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  /// <summary>
  /// Returns an int position.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_StringList_LastIndexOf")]
  public static extern int StringList_LastIndexOf(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  /// <summary>
  /// BOOL result, as in RDDeviceNameMap_Remove.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_StringList_Remove")]
  public static extern bool StringList_Remove(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  /// <summary>
  /// Index as an int.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_StringList_RemoveAt")]
  public static extern void StringList_RemoveAt(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// Index and count as ints.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_StringList_RemoveRange")]
  public static extern void StringList_RemoveRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Has no list handle: it takes a string and a count and returns a raw pointer to a new list.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_StringList_Repeat")]
  public static extern global::System.IntPtr StringList_Repeat(string jarg1, int jarg2);

  /// <summary>
  /// Whole-list overload of Reverse.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_StringList_Reverse__SWIG_0")]
  public static extern void StringList_Reverse__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Range overload with an int index and count.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_StringList_Reverse__SWIG_1")]
  public static extern void StringList_Reverse__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Index first, then the source list handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_StringList_SetRange")]
  public static extern void StringList_SetRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  /// <summary>
  /// Capacity as a uint.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_StringList_capacity")]
  public static extern uint StringList_capacity(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Both getitem forms return a managed string that the marshaller has copied from native text.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_StringList_getitem")]
  public static extern string StringList_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// Marshalled exactly like getitem on the managed side.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_StringList_getitemcopy")]
  public static extern string StringList_getitemcopy(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// Capacity argument as a uint.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_StringList_reserve")]
  public static extern void StringList_reserve(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Index, then the string, which is copied for the call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_StringList_setitem")]
  public static extern void StringList_setitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, string jarg3);

  /// <summary>
  /// Size as a uint; cast it before comparing with the int indices the other list imports take.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_StringList_size")]
  public static extern uint StringList_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Controller name copied on return.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_ViaAccessControlQuery_getControllerName")]
  public static extern string ViaAccessControlQuery_getControllerName(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Device name copied on return.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_ViaAccessControlQuery_getDeviceName")]
  public static extern string ViaAccessControlQuery_getDeviceName(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Direction as an int.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_ViaAccessControlQuery_getDirection")]
  public static extern int ViaAccessControlQuery_getDirection(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Raw pointer to the endpoint id object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_ViaAccessControlQuery_getEndpointId")]
  public static extern global::System.IntPtr ViaAccessControlQuery_getEndpointId(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Endpoint name copied on return.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_ViaAccessControlQuery_getEndpointName")]
  public static extern string ViaAccessControlQuery_getEndpointName(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The UTF8-named variant is marshalled the same way here, as a copied string.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_ViaAccessControlQuery_getEndpointNameUTF8")]
  public static extern string ViaAccessControlQuery_getEndpointNameUTF8(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// BOOL result from the query handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_ViaAccessControlQuery_isActive")]
  public static extern bool ViaAccessControlQuery_isActive(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// No handle: a static string value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_ViaSubscriptionHelper_SubscriptionDisplayInfo_DanteDeviceIcon_get")]
  public static extern string ViaSubscriptionHelper_SubscriptionDisplayInfo_DanteDeviceIcon_get();

  /// <summary>
  /// No handle: a static string value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_ViaSubscriptionHelper_SubscriptionDisplayInfo_TalvoFenIcon_get")]
  public static extern string ViaSubscriptionHelper_SubscriptionDisplayInfo_TalvoFenIcon_get();

  /// <summary>
  /// Display name copied on return.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_ViaSubscriptionHelper_SubscriptionDisplayInfo_getDisplayName")]
  public static extern string ViaSubscriptionHelper_SubscriptionDisplayInfo_getDisplayName(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Marshalled like getDisplayName, as a copied string.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_ViaSubscriptionHelper_SubscriptionDisplayInfo_getDisplayNameUTF8")]
  public static extern string ViaSubscriptionHelper_SubscriptionDisplayInfo_getDisplayNameUTF8(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Text out; takes only the display-info handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_ViaSubscriptionHelper_SubscriptionDisplayInfo_getIconURL")]
  public static extern string ViaSubscriptionHelper_SubscriptionDisplayInfo_getIconURL(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Type as an int.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_ViaSubscriptionHelper_SubscriptionDisplayInfo_getType")]
  public static extern int ViaSubscriptionHelper_SubscriptionDisplayInfo_getType(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// BOOL result from the display-info handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_ViaSubscriptionHelper_SubscriptionDisplayInfo_isLocalSubscription")]
  public static extern bool ViaSubscriptionHelper_SubscriptionDisplayInfo_isLocalSubscription(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// BOOL result from the display-info handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_ViaSubscriptionHelper_SubscriptionDisplayInfo_isValidSubscription")]
  public static extern bool ViaSubscriptionHelper_SubscriptionDisplayInfo_isValidSubscription(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Handle plus three uint counts, in positional order.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_ViaSubscriptionHelper_getAppendToEndpointText")]
  public static extern string ViaSubscriptionHelper_getAppendToEndpointText(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2, uint jarg3, uint jarg4);

  /// <summary>
  /// Two strings in; a 16-bit count out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_ViaSubscriptionHelper_getChannelGroupChannelCount")]
  public static extern ushort ViaSubscriptionHelper_getChannelGroupChannelCount(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, string jarg3);

  /// <summary>
  /// Two handles in; a uint out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_ViaSubscriptionHelper_getLastChannelWithSubscription")]
  public static extern uint ViaSubscriptionHelper_getLastChannelWithSubscription(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Raw pointer to a status object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_ViaSubscriptionHelper_getSubscriptionStatusFromChannelSubscriptions")]
  public static extern global::System.IntPtr ViaSubscriptionHelper_getSubscriptionStatusFromChannelSubscriptions(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The two isInSubscriptionTree overloads share a two-handle signature; pick by the native types
  /// behind the handles.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_ViaSubscriptionHelper_isInSubscriptionTree__SWIG_0")]
  public static extern bool ViaSubscriptionHelper_isInSubscriptionTree__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Same managed signature as __SWIG_0.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_ViaSubscriptionHelper_isInSubscriptionTree__SWIG_1")]
  public static extern bool ViaSubscriptionHelper_isInSubscriptionTree__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// The eight performEndpointSubscription overloads differ in argument types and in whether an int
  /// comes last; __SWIG_0 and __SWIG_2 have the same managed signature.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_ViaSubscriptionHelper_performEndpointSubscription__SWIG_0")]
  public static extern bool ViaSubscriptionHelper_performEndpointSubscription__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, int jarg4);

  /// <summary>
  /// Three handles, no trailing int.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_ViaSubscriptionHelper_performEndpointSubscription__SWIG_1")]
  public static extern bool ViaSubscriptionHelper_performEndpointSubscription__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  /// <summary>
  /// Same managed signature as __SWIG_0; choose by the native type of jarg3.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_ViaSubscriptionHelper_performEndpointSubscription__SWIG_2")]
  public static extern bool ViaSubscriptionHelper_performEndpointSubscription__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, int jarg4);

  /// <summary>
  /// Three handles, matching __SWIG_1.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_ViaSubscriptionHelper_performEndpointSubscription__SWIG_3")]
  public static extern bool ViaSubscriptionHelper_performEndpointSubscription__SWIG_3(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  /// <summary>
  /// Here the third argument is a string rather than a handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_ViaSubscriptionHelper_performEndpointSubscription__SWIG_4")]
  public static extern bool ViaSubscriptionHelper_performEndpointSubscription__SWIG_4(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, string jarg3, int jarg4);

  /// <summary>
  /// String form without the trailing int.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_ViaSubscriptionHelper_performEndpointSubscription__SWIG_5")]
  public static extern bool ViaSubscriptionHelper_performEndpointSubscription__SWIG_5(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, string jarg3);

  /// <summary>
  /// Two strings, then an int.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_ViaSubscriptionHelper_performEndpointSubscription__SWIG_6")]
  public static extern bool ViaSubscriptionHelper_performEndpointSubscription__SWIG_6(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, string jarg3, string jarg4, int jarg5);

  /// <summary>
  /// Two strings, no int.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_ViaSubscriptionHelper_performEndpointSubscription__SWIG_7")]
  public static extern bool ViaSubscriptionHelper_performEndpointSubscription__SWIG_7(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, string jarg3, string jarg4);

  /// <summary>
  /// Returns text, not a BOOL as the name might suggest.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_ViaSubscriptionHelper_remoteChannelSubscriptionsAreAllSameDevice")]
  public static extern string ViaSubscriptionHelper_remoteChannelSubscriptionsAreAllSameDevice(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Two handles in; raw pointer to a display-info collection out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_ViaSubscriptionHelper_remoteChannelSubscriptionsDisplayInfos")]
  public static extern global::System.IntPtr ViaSubscriptionHelper_remoteChannelSubscriptionsDisplayInfos(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// shouldAllowEndpointSubscription mirrors performEndpointSubscription's eight argument forms;
  /// each form has its own export.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_ViaSubscriptionHelper_shouldAllowEndpointSubscription__SWIG_0")]
  public static extern bool ViaSubscriptionHelper_shouldAllowEndpointSubscription__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, int jarg4);

  /// <summary>
  /// Three handles, no int.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_ViaSubscriptionHelper_shouldAllowEndpointSubscription__SWIG_1")]
  public static extern bool ViaSubscriptionHelper_shouldAllowEndpointSubscription__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  /// <summary>
  /// Same managed signature as __SWIG_0.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_ViaSubscriptionHelper_shouldAllowEndpointSubscription__SWIG_2")]
  public static extern bool ViaSubscriptionHelper_shouldAllowEndpointSubscription__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, int jarg4);

  /// <summary>
  /// Same managed signature as __SWIG_1.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_ViaSubscriptionHelper_shouldAllowEndpointSubscription__SWIG_3")]
  public static extern bool ViaSubscriptionHelper_shouldAllowEndpointSubscription__SWIG_3(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  /// <summary>
  /// String and int after two handles.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_ViaSubscriptionHelper_shouldAllowEndpointSubscription__SWIG_4")]
  public static extern bool ViaSubscriptionHelper_shouldAllowEndpointSubscription__SWIG_4(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, string jarg3, int jarg4);

  /// <summary>
  /// String only after two handles.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_ViaSubscriptionHelper_shouldAllowEndpointSubscription__SWIG_5")]
  public static extern bool ViaSubscriptionHelper_shouldAllowEndpointSubscription__SWIG_5(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, string jarg3);

  /// <summary>
  /// Two strings and an int.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_ViaSubscriptionHelper_shouldAllowEndpointSubscription__SWIG_6")]
  public static extern bool ViaSubscriptionHelper_shouldAllowEndpointSubscription__SWIG_6(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, string jarg3, string jarg4, int jarg5);

  /// <summary>
  /// Two strings.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_ViaSubscriptionHelper_shouldAllowEndpointSubscription__SWIG_7")]
  public static extern bool ViaSubscriptionHelper_shouldAllowEndpointSubscription__SWIG_7(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, string jarg3, string jarg4);

  /// <summary>
  /// Takes one handle and returns nothing.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_ViaSystemInitialise_InitialiseTheWorld")]
  public static extern void ViaSystemInitialise_InitialiseTheWorld(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Query handle plus an int answer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_ViaSystemViewModel_answerAccessControlQuery")]
  public static extern void ViaSystemViewModel_answerAccessControlQuery(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, int jarg3);

  /// <summary>
  /// Takes only the view model handle and returns nothing.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_ViaSystemViewModel_clearAccessControlLists")]
  public static extern void ViaSystemViewModel_clearAccessControlLists(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Raw pointer to the current query.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_ViaSystemViewModel_getAccessControlQuery")]
  public static extern global::System.IntPtr ViaSystemViewModel_getAccessControlQuery(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Message copied on return.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_ViaSystemViewModel_getSystemErrorMessage")]
  public static extern string ViaSystemViewModel_getSystemErrorMessage(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Has no object handle: the int alone selects the message.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_ViaSystemViewModel_getSystemIssueMessage")]
  public static extern string ViaSystemViewModel_getSystemIssueMessage(int jarg1);

  /// <summary>
  /// Has no object handle, like getSystemIssueMessage.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_ViaSystemViewModel_getSystemIssueTitle")]
  public static extern string ViaSystemViewModel_getSystemIssueTitle(int jarg1);

  /// <summary>
  /// Same two-handle form as IRialtoModelListener_handleModelEvent.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_ViaSystemViewModel_handleModelEvent")]
  public static extern void ViaSystemViewModel_handleModelEvent(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// BOOL result from the view model handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_ViaSystemViewModel_isLicenseActive")]
  public static extern bool ViaSystemViewModel_isLicenseActive(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The id string is copied for the call; BOOL out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_ViaSystemViewModel_isLicenseIdValid")]
  public static extern bool ViaSystemViewModel_isLicenseIdValid(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  /// <summary>
  /// String in, BOOL out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_ViaSystemViewModel_lockDevice")]
  public static extern bool ViaSystemViewModel_lockDevice(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  /// <summary>
  /// String in, BOOL out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_ViaSystemViewModel_openAsioDeviceControlPanel")]
  public static extern bool ViaSystemViewModel_openAsioDeviceControlPanel(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  /// <summary>
  /// The delegate is passed by handle; keep its wrapper referenced while it stays set.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_ViaSystemViewModel_setDelegate")]
  public static extern void ViaSystemViewModel_setDelegate(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// A BOOL and a uint, in that order.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_ViaSystemViewModel_setLockAttemptStatus")]
  public static extern void ViaSystemViewModel_setLockAttemptStatus(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2, uint jarg3);

  /// <summary>
  /// Raw pointer to the toolbar info object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_ViaSystemViewModel_showLicenseToolBar")]
  public static extern global::System.IntPtr ViaSystemViewModel_showLicenseToolBar(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// BOOL result from the view model handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_ViaSystemViewModel_unlockDevice")]
  public static extern bool ViaSystemViewModel_unlockDevice(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// BOOL result from the view model handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_ViaSystemViewModel_useDevLicenseServer")]
  public static extern bool ViaSystemViewModel_useDevLicenseServer(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// BOOL result from the preferences handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_ViaViewModelPreferences_getShowAsioWarningWindow")]
  public static extern bool ViaViewModelPreferences_getShowAsioWarningWindow(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// BOOL result from the preferences handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_ViaViewModelPreferences_getShowFirstRunGraphic")]
  public static extern bool ViaViewModelPreferences_getShowFirstRunGraphic(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// BOOL result from the preferences handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_ViaViewModelPreferences_getShowHiddenDevices")]
  public static extern bool ViaViewModelPreferences_getShowHiddenDevices(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// BOOL result from the preferences handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_ViaViewModelPreferences_getShowLockSubscriptionWarningGraphic")]
  public static extern bool ViaViewModelPreferences_getShowLockSubscriptionWarningGraphic(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The BOOL argument pairs with getShowAsioWarningWindow.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_ViaViewModelPreferences_setShowAsioWarningWindow")]
  public static extern void ViaViewModelPreferences_setShowAsioWarningWindow(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  /// <summary>
  /// The BOOL argument pairs with getShowFirstRunGraphic.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_ViaViewModelPreferences_setShowFirstRunGraphic")]
  public static extern void ViaViewModelPreferences_setShowFirstRunGraphic(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  /// <summary>
  /// The BOOL argument pairs with getShowHiddenDevices.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_ViaViewModelPreferences_setShowHiddenDevices")]
  public static extern void ViaViewModelPreferences_setShowHiddenDevices(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  /// <summary>
  /// The BOOL argument pairs with getShowLockSubscriptionWarningGraphic.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_ViaViewModelPreferences_setShowLockSubscriptionWarningGraphic")]
  public static extern void ViaViewModelPreferences_setShowLockSubscriptionWarningGraphic(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  /// <summary>
  /// No arguments; returns a raw pointer to a new native model.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_createRialtoModel")]
  public static extern global::System.IntPtr createRialtoModel();

  /// <summary>
  /// Takes a handle and returns a raw pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_createRialtoUserActions")]
  public static extern global::System.IntPtr createRialtoUserActions(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Three create overloads taking a string and an int, a string alone, or nothing; each has its
  /// own export.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_createRialtoWebsocketClient__SWIG_0")]
  public static extern global::System.IntPtr createRialtoWebsocketClient__SWIG_0(string jarg1, int jarg2);

  /// <summary>
  /// String-only overload.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_createRialtoWebsocketClient__SWIG_1")]
  public static extern global::System.IntPtr createRialtoWebsocketClient__SWIG_1(string jarg1);

  /// <summary>
  /// No-argument overload.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_createRialtoWebsocketClient__SWIG_2")]
  public static extern global::System.IntPtr createRialtoWebsocketClient__SWIG_2();

  /// <summary>
  /// Each delete_ import frees the native object behind the handle. The wrappers shown call one
  /// only when they own the memory, and clear the ownership flag first, so a second Dispose does
  /// not delete again.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_delete_EndpointStatus")]
  public static extern void delete_EndpointStatus(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Frees the native application object behind the handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_delete_IRialtoApplication")]
  public static extern void delete_IRialtoApplication(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Frees the native audio channel behind the handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_delete_IRialtoAudioChannel")]
  public static extern void delete_IRialtoAudioChannel(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Frees the native audio endpoint behind the handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_delete_IRialtoAudioEndpoint")]
  public static extern void delete_IRialtoAudioEndpoint(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Frees the native audio object behind the handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_delete_IRialtoAudioObject")]
  public static extern void delete_IRialtoAudioObject(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Frees the native channel subscription behind the handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_delete_IRialtoChannelSubscription")]
  public static extern void delete_IRialtoChannelSubscription(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Frees the native config object behind the handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_delete_IRialtoConfig")]
  public static extern void delete_IRialtoConfig(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Frees the native domain info behind the handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_delete_IRialtoDomainInfo")]
  public static extern void delete_IRialtoDomainInfo(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Frees the native endpoint subscription behind the handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_delete_IRialtoEndpointSubscription")]
  public static extern void delete_IRialtoEndpointSubscription(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Frees the native external processes object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_delete_IRialtoExternalProcesses")]
  public static extern void delete_IRialtoExternalProcesses(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Frees the native license info.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_delete_IRialtoLicenseInfo")]
  public static extern void delete_IRialtoLicenseInfo(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Frees the native toolbar info.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_delete_IRialtoLicenseToolBarInfo")]
  public static extern void delete_IRialtoLicenseToolBarInfo(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Frees the native local channel.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_delete_IRialtoLocalChannel")]
  public static extern void delete_IRialtoLocalChannel(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Frees the native local endpoint.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_delete_IRialtoLocalEndpoint")]
  public static extern void delete_IRialtoLocalEndpoint(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Frees the native mix group.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_delete_IRialtoMixGroup")]
  public static extern void delete_IRialtoMixGroup(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Frees the native mix input.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_delete_IRialtoMixInput")]
  public static extern void delete_IRialtoMixInput(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Frees the native model.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_delete_IRialtoModel")]
  public static extern void delete_IRialtoModel(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Frees the native event.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_delete_IRialtoModelEvent")]
  public static extern void delete_IRialtoModelEvent(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Frees the native listener; unregister it from the model first, since removeListener needs the
  /// same handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_delete_IRialtoModelListener")]
  public static extern void delete_IRialtoModelListener(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Frees the native utilities object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_delete_IRialtoModelSWIGUtilities")]
  public static extern void delete_IRialtoModelSWIGUtilities(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Frees the native options object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_delete_IRialtoOptions")]
  public static extern void delete_IRialtoOptions(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Frees the native preferences object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_delete_IRialtoPreferences")]
  public static extern void delete_IRialtoPreferences(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Frees the native primary endpoint.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_delete_IRialtoPrimaryEndpoint")]
  public static extern void delete_IRialtoPrimaryEndpoint(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Frees the native remote channel.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_delete_IRialtoRemoteChannel")]
  public static extern void delete_IRialtoRemoteChannel(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Frees the native remote endpoint.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_delete_IRialtoRemoteEndpoint")]
  public static extern void delete_IRialtoRemoteEndpoint(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Frees the native soundcard.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_delete_IRialtoSoundcard")]
  public static extern void delete_IRialtoSoundcard(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Frees the native state object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_delete_IRialtoState")]
  public static extern void delete_IRialtoState(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Frees the native actions object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_delete_IRialtoUserActions")]
  public static extern void delete_IRialtoUserActions(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Has the same signature as destroyRialtoWebsocketClient further down; the two are separate
  /// exports.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_delete_IRialtoWebsocketClient")]
  public static extern void delete_IRialtoWebsocketClient(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Frees the native delegate object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_delete_IViaSystemViewModelDelegate")]
  public static extern void delete_IViaSystemViewModelDelegate(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Frees the native channel.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_delete_RDChannel")]
  public static extern void delete_RDChannel(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Frees the native device.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_delete_RDDevice")]
  public static extern void delete_RDDevice(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Frees the native map; any iterator created from it should be destroyed first through
  /// destroy_iterator, which needs the map handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_delete_RDDeviceNameMap")]
  public static extern void delete_RDDeviceNameMap(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Frees the native dispatch delegate.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_delete_RDDispatchDelegate")]
  public static extern void delete_RDDispatchDelegate(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Frees the native list.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_delete_StringList")]
  public static extern void delete_StringList(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Frees the native query.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_delete_ViaAccessControlQuery")]
  public static extern void delete_ViaAccessControlQuery(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Frees the native helper.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_delete_ViaSubscriptionHelper")]
  public static extern void delete_ViaSubscriptionHelper(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Frees the native display info.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_delete_ViaSubscriptionHelper_SubscriptionDisplayInfo")]
  public static extern void delete_ViaSubscriptionHelper_SubscriptionDisplayInfo(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Frees the native initialise object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_delete_ViaSystemInitialise")]
  public static extern void delete_ViaSystemInitialise(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Frees the native view model.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_delete_ViaSystemViewModel")]
  public static extern void delete_ViaSystemViewModel(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Frees the native preferences object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_delete_ViaViewModelPreferences")]
  public static extern void delete_ViaViewModelPreferences(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes a client handle like delete_IRialtoWebsocketClient above.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_destroyRialtoWebsocketClient")]
  public static extern void destroyRialtoWebsocketClient(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Each new_ import returns a raw pointer to a freshly created native object; here an int and two
  /// strings, all passed positionally.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_new_EndpointStatus")]
  public static extern global::System.IntPtr new_EndpointStatus(int jarg1, string jarg2, string jarg3);

  /// <summary>
  /// Seven positional arguments: BOOL, int, two strings, then three BOOLs.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_new_IRialtoLicenseToolBarInfo__SWIG_0")]
  public static extern global::System.IntPtr new_IRialtoLicenseToolBarInfo__SWIG_0(bool jarg1, int jarg2, string jarg3, string jarg4, bool jarg5, bool jarg6, bool jarg7);

  /// <summary>
  /// Six-argument overload, one BOOL fewer than __SWIG_0.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_new_IRialtoLicenseToolBarInfo__SWIG_1")]
  public static extern global::System.IntPtr new_IRialtoLicenseToolBarInfo__SWIG_1(bool jarg1, int jarg2, string jarg3, string jarg4, bool jarg5, bool jarg6);

  /// <summary>
  /// Creates a native listener with no arguments; connect the managed delegates before it can be
  /// called.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_new_IRialtoModelListener")]
  public static extern global::System.IntPtr new_IRialtoModelListener();

  /// <summary>
  /// No-argument constructor.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_new_IRialtoModelSWIGUtilities")]
  public static extern global::System.IntPtr new_IRialtoModelSWIGUtilities();

  /// <summary>
  /// No-argument constructor; director_connect links the managed overrides.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_new_IViaSystemViewModelDelegate")]
  public static extern global::System.IntPtr new_IViaSystemViewModelDelegate();

  /// <summary>
  /// An int and a 16-bit id, in the same forms RDChannel_getDirection and getId return.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_new_RDChannel")]
  public static extern global::System.IntPtr new_RDChannel(int jarg1, ushort jarg2);

  /// <summary>
  /// Empty-map constructor.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_new_RDDeviceNameMap__SWIG_0")]
  public static extern global::System.IntPtr new_RDDeviceNameMap__SWIG_0();

  /// <summary>
  /// Copy constructor form taking another map handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_new_RDDeviceNameMap__SWIG_1")]
  public static extern global::System.IntPtr new_RDDeviceNameMap__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// No-argument constructor.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_new_RDDispatchDelegate")]
  public static extern global::System.IntPtr new_RDDispatchDelegate();

  /// <summary>
  /// Empty-list constructor.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_new_StringList__SWIG_0")]
  public static extern global::System.IntPtr new_StringList__SWIG_0();

  /// <summary>
  /// Constructor from another list handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_new_StringList__SWIG_1")]
  public static extern global::System.IntPtr new_StringList__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Constructor taking an int.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_new_StringList__SWIG_2")]
  public static extern global::System.IntPtr new_StringList__SWIG_2(int jarg1);

  /// <summary>
  /// No-argument constructor.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_new_ViaAccessControlQuery__SWIG_0")]
  public static extern global::System.IntPtr new_ViaAccessControlQuery__SWIG_0();

  /// <summary>
  /// A handle and a string.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_new_ViaAccessControlQuery__SWIG_1")]
  public static extern global::System.IntPtr new_ViaAccessControlQuery__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  /// <summary>
  /// Three handles; each wrapper must stay alive for the call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_new_ViaSubscriptionHelper")]
  public static extern global::System.IntPtr new_ViaSubscriptionHelper(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  /// <summary>
  /// No-argument constructor.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_new_ViaSubscriptionHelper_SubscriptionDisplayInfo__SWIG_0")]
  public static extern global::System.IntPtr new_ViaSubscriptionHelper_SubscriptionDisplayInfo__SWIG_0();

  /// <summary>
  /// Five arguments: BOOL, two strings, int, BOOL.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_new_ViaSubscriptionHelper_SubscriptionDisplayInfo__SWIG_1")]
  public static extern global::System.IntPtr new_ViaSubscriptionHelper_SubscriptionDisplayInfo__SWIG_1(bool jarg1, string jarg2, string jarg3, int jarg4, bool jarg5);

  /// <summary>
  /// Four-argument overload without the trailing BOOL.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_new_ViaSubscriptionHelper_SubscriptionDisplayInfo__SWIG_2")]
  public static extern global::System.IntPtr new_ViaSubscriptionHelper_SubscriptionDisplayInfo__SWIG_2(bool jarg1, string jarg2, string jarg3, int jarg4);

  /// <summary>
  /// No-argument constructor.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_new_ViaSystemInitialise")]
  public static extern global::System.IntPtr new_ViaSystemInitialise();

  /// <summary>
  /// Two handles.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_new_ViaSystemViewModel")]
  public static extern global::System.IntPtr new_ViaSystemViewModel(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Takes a single string, copied for the call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_new_ViaViewModelPreferences")]
  public static extern global::System.IntPtr new_ViaViewModelPreferences(string jarg1);

  /// <summary>
  /// One handle in, raw pointer out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_toChannelDescriptors")]
  public static extern global::System.IntPtr toChannelDescriptors(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Each to... import converts text to an int code; the string is copied into a temporary native
  /// buffer for the call only.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_toRialtoApplicationStatus")]
  public static extern int toRialtoApplicationStatus(string jarg1);

  /// <summary>
  /// Text in, int code out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_toRialtoApplicationType")]
  public static extern int toRialtoApplicationType(string jarg1);

  /// <summary>
  /// Text in, int code out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_toRialtoDomainAccess")]
  public static extern int toRialtoDomainAccess(string jarg1);

  /// <summary>
  /// Text in, int code out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_toRialtoEndpointError")]
  public static extern int toRialtoEndpointError(string jarg1);

  /// <summary>
  /// Text in, int code out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_toRialtoEndpointType")]
  public static extern int toRialtoEndpointType(string jarg1);

  /// <summary>
  /// Text in, int code out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_toRialtoLicenseActivationType")]
  public static extern int toRialtoLicenseActivationType(string jarg1);

  /// <summary>
  /// Text in, int code out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_toRialtoMixType")]
  public static extern int toRialtoMixType(string jarg1);

  /// <summary>
  /// The result matches the int form IRialtoModelEvent_getType returns.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_toRialtoModelEventType")]
  public static extern int toRialtoModelEventType(string jarg1);

  /// <summary>
  /// Text in, int code out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_toRialtoModelUserActionType")]
  public static extern int toRialtoModelUserActionType(string jarg1);

  /// <summary>
  /// Text in, int code out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_toRialtoSoundcardStatus")]
  public static extern int toRialtoSoundcardStatus(string jarg1);

  /// <summary>
  /// Text in, int code out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_toRialtoSoundcardType")]
  public static extern int toRialtoSoundcardType(string jarg1);

  /// <summary>
  /// Text in, int code out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_toRialtoSubscribeType")]
  public static extern int toRialtoSubscribeType(string jarg1);

  /// <summary>
  /// Text in, int code out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_toRialtoSystemError")]
  public static extern int toRialtoSystemError(string jarg1);

  /// <summary>
  /// Text in, int code out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_toRialtoSystemIssue")]
  public static extern int toRialtoSystemIssue(string jarg1);

  /// <summary>
  /// Text in, int code out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_toRialtoSystemPerformance")]
  public static extern int toRialtoSystemPerformance(string jarg1);

  /// <summary>
  /// Text in, int code out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_toRialtoUserError")]
  public static extern int toRialtoUserError(string jarg1);

  /// <summary>
  /// Int overload of toString; the text is copied on return.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_toString__SWIG_0")]
  public static extern string toString__SWIG_0(int jarg1);

  /// <summary>
  /// Handle overload of toString.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_toString__SWIG_1")]
  public static extern string toString__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Id text copied on return.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_RialtoAudioEndpointId_id_get")]
  public static extern string RialtoAudioEndpointId_id_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Type as an int.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_RialtoAudioEndpointId_type_get")]
  public static extern int RialtoAudioEndpointId_type_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Frees the native id object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_delete_RialtoAudioEndpointId")]
  public static extern void delete_RialtoAudioEndpointId(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// A float level and a BOOL; float is marshalled as a 32-bit single.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_new_RialtoAudioGain")]
  public static extern global::System.IntPtr new_RialtoAudioGain(float jarg1, bool jarg2);

  /// <summary>
  /// Level as a 32-bit float.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_RialtoAudioGain_level_get")]
  public static extern float RialtoAudioGain_level_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// BOOL result from the gain handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_RialtoAudioGain_isMuted_get")]
  public static extern bool RialtoAudioGain_isMuted_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Frees the native gain object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_delete_RialtoAudioGain")]
  public static extern void delete_RialtoAudioGain(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Constructed from one handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_new_RialtoAudioChannelDescriptors")]
  public static extern global::System.IntPtr new_RialtoAudioChannelDescriptors(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Frees the native descriptor collection.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_delete_RialtoAudioChannelDescriptors")]
  public static extern void delete_RialtoAudioChannelDescriptors(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Frees the native channel id object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_delete_RialtoAudioChannelId")]
  public static extern void delete_RialtoAudioChannelId(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Frees the native descriptor.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_delete_RialtoAudioChannelDescriptor")]
  public static extern void delete_RialtoAudioChannelDescriptor(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Index as a uint, the form RDDevices_startBrowsingOnInterface takes.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_RialtoNetworkInterface_getInterfaceIndex")]
  public static extern uint RialtoNetworkInterface_getInterfaceIndex(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// BOOL result from the interface handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_RialtoNetworkInterface_isLinkUp")]
  public static extern bool RialtoNetworkInterface_isLinkUp(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Name copied on return.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_RialtoNetworkInterface_getInterfaceName")]
  public static extern string RialtoNetworkInterface_getInterfaceName(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Frees the native interface object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_delete_RialtoNetworkInterface")]
  public static extern void delete_RialtoNetworkInterface(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The export name spells Subcription as given; only the EntryPoint string has to match the
  /// library.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_SubscriptionStatus_getSubcriptionState")]
  public static extern int SubscriptionStatus_getSubcriptionState(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Message copied on return.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_SubscriptionStatus_getSubscriptionStatusMsg")]
  public static extern string SubscriptionStatus_getSubscriptionStatusMsg(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Frees the native status object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_delete_SubscriptionStatus")]
  public static extern void delete_SubscriptionStatus(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Id text copied on return.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_RDChannelGroup_getIdUTF8")]
  public static extern string RDChannelGroup_getIdUTF8(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Name copied on return.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_RDChannelGroup_getName")]
  public static extern string RDChannelGroup_getName(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Marshalled like getName, as a copied string.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_RDChannelGroup_getNameUTF8")]
  public static extern string RDChannelGroup_getNameUTF8(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// BOOL result from the group handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_RDChannelGroup_isAvailable")]
  public static extern bool RDChannelGroup_isAvailable(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Raw pointer to an id collection.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_RDChannelGroup_getChannelIds")]
  public static extern global::System.IntPtr RDChannelGroup_getChannelIds(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Frees the native group object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_delete_RDChannelGroup")]
  public static extern void delete_RDChannelGroup(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes only the devices handle and returns nothing.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_RDDevices_stopBrowsing")]
  public static extern void RDDevices_stopBrowsing(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Interface index as a uint.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_RDDevices_startBrowsingOnInterface")]
  public static extern void RDDevices_startBrowsingOnInterface(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Frees the native devices object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_delete_RDDevices")]
  public static extern void delete_RDDevices(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// No arguments; returns a raw pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_RDSwigHelper_createDapiRuntime")]
  public static extern global::System.IntPtr RDSwigHelper_createDapiRuntime();

  /// <summary>
  /// One handle in, raw pointer out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_RDSwigHelper_createRDDevicesAndDelegate")]
  public static extern global::System.IntPtr RDSwigHelper_createRDDevicesAndDelegate(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes only the runtime handle; returns when the native call does.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_RDSwigHelper_runDapiRuntime")]
  public static extern void RDSwigHelper_runDapiRuntime(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Index as a uint.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_RialtoAvailableInterface_getInterfaceIndex")]
  public static extern uint RialtoAvailableInterface_getInterfaceIndex(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Name copied on return.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_RialtoAvailableInterface_getInterfaceName")]
  public static extern string RialtoAvailableInterface_getInterfaceName(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Frees the native interface object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_delete_RialtoAvailableInterface")]
  public static extern void delete_RialtoAvailableInterface(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes one string, copied for the call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_new_RialtoLicenseActivationInfo")]
  public static extern global::System.IntPtr new_RialtoLicenseActivationInfo(string jarg1);

  /// <summary>
  /// Frees the native activation info.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_delete_RialtoLicenseActivationInfo")]
  public static extern void delete_RialtoLicenseActivationInfo(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Size as a uint.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_RialtoAudioChannels_size")]
  public static extern uint RialtoAudioChannels_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Frees the native collection.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_delete_RialtoAudioChannels")]
  public static extern void delete_RialtoAudioChannels(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Size as a uint; the matching getitem takes an int index, so convert before looping.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_RialtoEndpointSubscriptions_size")]
  public static extern uint RialtoEndpointSubscriptions_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Index as an int; raw pointer out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_RialtoEndpointSubscriptions_getitem")]
  public static extern global::System.IntPtr RialtoEndpointSubscriptions_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// Frees the native collection.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_delete_RialtoEndpointSubscriptions")]
  public static extern void delete_RialtoEndpointSubscriptions(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Size as a uint.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_RialtoMixInputs_size")]
  public static extern uint RialtoMixInputs_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Int index, raw pointer out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_RialtoMixInputs_getitem")]
  public static extern global::System.IntPtr RialtoMixInputs_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// Frees the native collection.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_delete_RialtoMixInputs")]
  public static extern void delete_RialtoMixInputs(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Frees the native collection.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_delete_RialtoChannelSubscriptions")]
  public static extern void delete_RialtoChannelSubscriptions(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Size as a uint.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_RDChannelList_size")]
  public static extern uint RDChannelList_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Frees the native list.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_delete_RDChannelList")]
  public static extern void delete_RDChannelList(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Size as a uint.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_RDChannelGroupList_size")]
  public static extern uint RDChannelGroupList_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Int index, raw pointer out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_RDChannelGroupList_getitem")]
  public static extern global::System.IntPtr RDChannelGroupList_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// Frees the native list.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_delete_RDChannelGroupList")]
  public static extern void delete_RDChannelGroupList(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Size as a uint.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_SubscriptionDisplayInfos_size")]
  public static extern uint SubscriptionDisplayInfos_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Int index, raw pointer out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_SubscriptionDisplayInfos_getitem")]
  public static extern global::System.IntPtr SubscriptionDisplayInfos_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// Frees the native collection.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_delete_SubscriptionDisplayInfos")]
  public static extern void delete_SubscriptionDisplayInfos(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Size as a uint.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_ViaEndpointsViewModelItems_size")]
  public static extern uint ViaEndpointsViewModelItems_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Int index, raw pointer out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_ViaEndpointsViewModelItems_getitem")]
  public static extern global::System.IntPtr ViaEndpointsViewModelItems_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// Frees the native collection.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_delete_ViaEndpointsViewModelItems")]
  public static extern void delete_ViaEndpointsViewModelItems(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Size as a uint.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_RDChannelIdList_size")]
  public static extern uint RDChannelIdList_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Frees the native list.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_delete_RDChannelIdList")]
  public static extern void delete_RDChannelIdList(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Size as a uint.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_RialtoAvailableInterfaces_size")]
  public static extern uint RialtoAvailableInterfaces_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Int index, raw pointer out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_RialtoAvailableInterfaces_getitem")]
  public static extern global::System.IntPtr RialtoAvailableInterfaces_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// Frees the native endpoint collection.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_delete_RialtoAudioEndpoints")]
  public static extern void delete_RialtoAudioEndpoints(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Frees the native mix group collection.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_delete_RialtoMixGroups")]
  public static extern void delete_RialtoMixGroups(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Frees the native local channel collection.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_delete_RialtoLocalChannels")]
  public static extern void delete_RialtoLocalChannels(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Called from RialtoRemoteChannels.Dispose only while that wrapper owns its memory; Dispose
  /// clears the flag first, so a later Dispose or the finalizer does not free the same vector
  /// twice.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_delete_RialtoRemoteChannels")]
  public static extern void delete_RialtoRemoteChannels(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Frees the native local endpoint collection.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_delete_RialtoLocalEndpoints")]
  public static extern void delete_RialtoLocalEndpoints(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Frees the native primary endpoint collection.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_delete_RialtoPrimaryEndpoints")]
  public static extern void delete_RialtoPrimaryEndpoints(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Called from RialtoRemoteEndpoints.Dispose under lock and only when owned, with the handle then
  /// replaced by a zero one so a later Dispose skips it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_delete_RialtoRemoteEndpoints")]
  public static extern void delete_RialtoRemoteEndpoints(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Frees the native application collection.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_delete_RialtoApplications")]
  public static extern void delete_RialtoApplications(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Called from RialtoSoundcards.Dispose; a wrapper created with cMemoryOwn false never reaches
  /// this call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_delete_RialtoSoundcards")]
  public static extern void delete_RialtoSoundcards(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Three handles; returns a raw pointer to the new view model.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_new_ViaEndpointsViewModel")]
  public static extern global::System.IntPtr new_ViaEndpointsViewModel(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  /// <summary>
  /// Takes only the view model handle and returns nothing.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_ViaEndpointsViewModel_cleanup")]
  public static extern void ViaEndpointsViewModel_cleanup(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The delegate is passed by handle; keep its wrapper referenced while it stays set.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_ViaEndpointsViewModel_setDelegate")]
  public static extern void ViaEndpointsViewModel_setDelegate(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Direction as an int, in the form direction_get returns.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_ViaEndpointsViewModel_setDirection")]
  public static extern void ViaEndpointsViewModel_setDirection(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// BOOL argument.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_ViaEndpointsViewModel_setShowHiddenDevices")]
  public static extern void ViaEndpointsViewModel_setShowHiddenDevices(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Search text copied for the call only.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_ViaEndpointsViewModel_setSearchString")]
  public static extern void ViaEndpointsViewModel_setSearchString(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  /// <summary>
  /// Direction as an int.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_ViaEndpointsViewModel_direction_get")]
  public static extern int ViaEndpointsViewModel_direction_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Raw pointer to the item collection.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_ViaEndpointsViewModel_getItems")]
  public static extern global::System.IntPtr ViaEndpointsViewModel_getItems(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The int argument selects the status; raw pointer out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_ViaEndpointsViewModel_getEndpointStatus")]
  public static extern global::System.IntPtr ViaEndpointsViewModel_getEndpointStatus(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// Frees the native view model.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_delete_ViaEndpointsViewModel")]
  public static extern void delete_ViaEndpointsViewModel(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Title copied on return.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_ViaEndpointsViewModel_Item_title_get")]
  public static extern string ViaEndpointsViewModel_Item_title_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Marshalled like title_get, as a copied string.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_ViaEndpointsViewModel_Item_getTitleUTF8")]
  public static extern string ViaEndpointsViewModel_Item_getTitleUTF8(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Direction as an int.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_ViaEndpointsViewModel_Item_direction_get")]
  public static extern int ViaEndpointsViewModel_Item_direction_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Raw pointer to the item's endpoint.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_ViaEndpointsViewModel_Item_endpoint_get")]
  public static extern global::System.IntPtr ViaEndpointsViewModel_Item_endpoint_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Raw pointer to the item's endpoint id.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_ViaEndpointsViewModel_Item_endpointId_get")]
  public static extern global::System.IntPtr ViaEndpointsViewModel_Item_endpointId_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// BOOL result from the item handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_ViaEndpointsViewModel_Item_isPublic_get")]
  public static extern bool ViaEndpointsViewModel_Item_isPublic_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Icon path copied on return.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_ViaEndpointsViewModel_Item_iconPath_get")]
  public static extern string ViaEndpointsViewModel_Item_iconPath_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Raw pointer to the item's device.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_ViaEndpointsViewModel_Item_rdDevice_get")]
  public static extern global::System.IntPtr ViaEndpointsViewModel_Item_rdDevice_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Raw pointer to the item's children collection.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_ViaEndpointsViewModel_Item_children_get")]
  public static extern global::System.IntPtr ViaEndpointsViewModel_Item_children_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Section as an int.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_ViaEndpointsViewModel_Item_section_get")]
  public static extern int ViaEndpointsViewModel_Item_section_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// BOOL result from the item handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_ViaEndpointsViewModel_Item_isVisible_get")]
  public static extern bool ViaEndpointsViewModel_Item_isVisible_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Frees the native item.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_delete_ViaEndpointsViewModel_Item")]
  public static extern void delete_ViaEndpointsViewModel_Item(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Three handles; returns a raw pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_new_ViaSinkViewModel")]
  public static extern global::System.IntPtr new_ViaSinkViewModel(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  /// <summary>
  /// The endpoint is passed by handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_ViaSinkViewModel_setEndpoint")]
  public static extern void ViaSinkViewModel_setEndpoint(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Raw pointer to the endpoint set by setEndpoint.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_ViaSinkViewModel_getEndpoint")]
  public static extern global::System.IntPtr ViaSinkViewModel_getEndpoint(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Display text copied on return.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_ViaSinkViewModel_getSourceDisplayString")]
  public static extern string ViaSinkViewModel_getSourceDisplayString(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Marshalled like getSourceDisplayString.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_ViaSinkViewModel_getSourceDisplayStringUTF8")]
  public static extern string ViaSinkViewModel_getSourceDisplayStringUTF8(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The delegate is passed by handle; keep its wrapper referenced while it stays set.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_ViaSinkViewModel_setDelegate")]
  public static extern void ViaSinkViewModel_setDelegate(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Frees the native view model.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_delete_ViaSinkViewModel")]
  public static extern void delete_ViaSinkViewModel(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Two handles; returns a raw pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_new_ViaSettingsViewModel")]
  public static extern global::System.IntPtr new_ViaSettingsViewModel(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// The delegate is passed by handle, in the same form as the other setDelegate imports.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_ViaSettingsViewModel_setDelegate")]
  public static extern void ViaSettingsViewModel_setDelegate(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Frees the native view model.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_delete_ViaSettingsViewModel")]
  public static extern void delete_ViaSettingsViewModel(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// No-argument constructor; connect the managed overrides with director_connect.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_new_IRialtoWebsocketClientDelegate")]
  public static extern global::System.IntPtr new_IRialtoWebsocketClientDelegate();

  /// <summary>
  /// Frees the native delegate object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_delete_IRialtoWebsocketClientDelegate")]
  public static extern void delete_IRialtoWebsocketClientDelegate(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Virtual-dispatch form of clientReceivedMessage.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoWebsocketClientDelegate_clientReceivedMessage")]
  public static extern void IRialtoWebsocketClientDelegate_clientReceivedMessage(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Non-virtual base form, used when a managed override calls its base.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoWebsocketClientDelegate_clientReceivedMessageSwigExplicitIRialtoWebsocketClientDelegate")]
  public static extern void IRialtoWebsocketClientDelegate_clientReceivedMessageSwigExplicitIRialtoWebsocketClientDelegate(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Virtual-dispatch form of clientDisconnected.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoWebsocketClientDelegate_clientDisconnected")]
  public static extern void IRialtoWebsocketClientDelegate_clientDisconnected(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Non-virtual base form of clientDisconnected.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoWebsocketClientDelegate_clientDisconnectedSwigExplicitIRialtoWebsocketClientDelegate")]
  public static extern void IRialtoWebsocketClientDelegate_clientDisconnectedSwigExplicitIRialtoWebsocketClientDelegate(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Virtual-dispatch form of clientConnected.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoWebsocketClientDelegate_clientConnected")]
  public static extern void IRialtoWebsocketClientDelegate_clientConnected(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Non-virtual base form of clientConnected.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoWebsocketClientDelegate_clientConnectedSwigExplicitIRialtoWebsocketClientDelegate")]
  public static extern void IRialtoWebsocketClientDelegate_clientConnectedSwigExplicitIRialtoWebsocketClientDelegate(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Handle, handle, two ints and a uint, in positional order.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoWebsocketClientDelegate_clientReceivedResponse")]
  public static extern void IRialtoWebsocketClientDelegate_clientReceivedResponse(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, int jarg3, int jarg4, uint jarg5);

  /// <summary>
  /// Non-virtual base form with the same five arguments.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoWebsocketClientDelegate_clientReceivedResponseSwigExplicitIRialtoWebsocketClientDelegate")]
  public static extern void IRialtoWebsocketClientDelegate_clientReceivedResponseSwigExplicitIRialtoWebsocketClientDelegate(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, int jarg3, int jarg4, uint jarg5);

  /// <summary>
  /// Connects four managed delegates by position; native code keeps only their function pointers,
  /// so they must stay referenced while the object lives.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IRialtoWebsocketClientDelegate_director_connect")]
  public static extern void IRialtoWebsocketClientDelegate_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, IRialtoWebsocketClientDelegate.SwigDelegateIRialtoWebsocketClientDelegate_0 delegate0, IRialtoWebsocketClientDelegate.SwigDelegateIRialtoWebsocketClientDelegate_1 delegate1, IRialtoWebsocketClientDelegate.SwigDelegateIRialtoWebsocketClientDelegate_2 delegate2, IRialtoWebsocketClientDelegate.SwigDelegateIRialtoWebsocketClientDelegate_3 delegate3);

  /// <summary>
  /// No-argument constructor.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_new_IViaEndpointsViewModelDelegate")]
  public static extern global::System.IntPtr new_IViaEndpointsViewModelDelegate();

  /// <summary>
  /// Frees the native delegate object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_delete_IViaEndpointsViewModelDelegate")]
  public static extern void delete_IViaEndpointsViewModelDelegate(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Virtual-dispatch form of endpointsViewNeedsUpdate.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IViaEndpointsViewModelDelegate_endpointsViewNeedsUpdate")]
  public static extern void IViaEndpointsViewModelDelegate_endpointsViewNeedsUpdate(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Non-virtual base form of endpointsViewNeedsUpdate.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IViaEndpointsViewModelDelegate_endpointsViewNeedsUpdateSwigExplicitIViaEndpointsViewModelDelegate")]
  public static extern void IViaEndpointsViewModelDelegate_endpointsViewNeedsUpdateSwigExplicitIViaEndpointsViewModelDelegate(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Connects one managed delegate; keep it referenced while the object lives.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IViaEndpointsViewModelDelegate_director_connect")]
  public static extern void IViaEndpointsViewModelDelegate_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, IViaEndpointsViewModelDelegate.SwigDelegateIViaEndpointsViewModelDelegate_0 delegate0);

  /// <summary>
  /// No-argument constructor.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_new_IViaSinkViewModelDelegate")]
  public static extern global::System.IntPtr new_IViaSinkViewModelDelegate();

  /// <summary>
  /// Frees the native delegate object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_delete_IViaSinkViewModelDelegate")]
  public static extern void delete_IViaSinkViewModelDelegate(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Virtual-dispatch form of sinkViewNeedsUpdate.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IViaSinkViewModelDelegate_sinkViewNeedsUpdate")]
  public static extern void IViaSinkViewModelDelegate_sinkViewNeedsUpdate(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Non-virtual base form of sinkViewNeedsUpdate.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IViaSinkViewModelDelegate_sinkViewNeedsUpdateSwigExplicitIViaSinkViewModelDelegate")]
  public static extern void IViaSinkViewModelDelegate_sinkViewNeedsUpdateSwigExplicitIViaSinkViewModelDelegate(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Connects one managed delegate; keep it referenced while the object lives.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IViaSinkViewModelDelegate_director_connect")]
  public static extern void IViaSinkViewModelDelegate_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, IViaSinkViewModelDelegate.SwigDelegateIViaSinkViewModelDelegate_0 delegate0);

  /// <summary>
  /// No-argument constructor.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_new_IViaSettingsViewModelDelegate")]
  public static extern global::System.IntPtr new_IViaSettingsViewModelDelegate();

  /// <summary>
  /// Frees the native delegate object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_delete_IViaSettingsViewModelDelegate")]
  public static extern void delete_IViaSettingsViewModelDelegate(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Virtual-dispatch form of settingsViewNeedsUpdate.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IViaSettingsViewModelDelegate_settingsViewNeedsUpdate")]
  public static extern void IViaSettingsViewModelDelegate_settingsViewNeedsUpdate(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Non-virtual base form of settingsViewNeedsUpdate.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IViaSettingsViewModelDelegate_settingsViewNeedsUpdateSwigExplicitIViaSettingsViewModelDelegate")]
  public static extern void IViaSettingsViewModelDelegate_settingsViewNeedsUpdateSwigExplicitIViaSettingsViewModelDelegate(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Virtual-dispatch form of licenseFlowNeedsUpdate.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IViaSettingsViewModelDelegate_licenseFlowNeedsUpdate")]
  public static extern void IViaSettingsViewModelDelegate_licenseFlowNeedsUpdate(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Non-virtual base form of licenseFlowNeedsUpdate.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IViaSettingsViewModelDelegate_licenseFlowNeedsUpdateSwigExplicitIViaSettingsViewModelDelegate")]
  public static extern void IViaSettingsViewModelDelegate_licenseFlowNeedsUpdateSwigExplicitIViaSettingsViewModelDelegate(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Connects two managed delegates by position; native code keeps only their function pointers, so
  /// both must stay referenced while the object lives.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("RialtoWebsocketClient", EntryPoint="CSharp_IViaSettingsViewModelDelegate_director_connect")]
  public static extern void IViaSettingsViewModelDelegate_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, IViaSettingsViewModelDelegate.SwigDelegateIViaSettingsViewModelDelegate_0 delegate0, IViaSettingsViewModelDelegate.SwigDelegateIViaSettingsViewModelDelegate_1 delegate1);
}
