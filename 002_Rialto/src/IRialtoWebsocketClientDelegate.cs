/*
 * Lets managed subclasses receive the websocket client's four notifications from native code. The
 * public constructor creates an owned native object, then SwigDirectorConnect checks by reflection
 * which of the four virtual methods the runtime type overrides and hands native code a delegate
 * for each of those, passing null for the rest. Native calls arrive in the private SwigDirector
 * methods, which wrap the raw pointers in non-owning objects, cast the ints back to the enums and
 * call the virtual method. Calling a virtual method from managed code goes to native code instead.
 * Any error native code left pending during that call is thrown as a managed exception once the
 * call returns.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Director base class for the websocket client's notifications. Native code calls back into the
/// overrides through the delegates registered at construction, on the client's own threads.
/// </summary>
public class IRialtoWebsocketClientDelegate : IDisposable {
  /// <summary>
  /// Handle to the native object. HandleRef keeps this wrapper alive for the length of each
  /// P/Invoke call that uses it, and Dispose sets it to zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native object. It is set false before the delete, so a later
  /// Dispose skips the delete.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Kept in fields so the GC does not collect them while native code still holds their function
  /// pointers.
  /// </summary>
  private SwigDelegateIRialtoWebsocketClientDelegate_0 swigDelegate0;
  private SwigDelegateIRialtoWebsocketClientDelegate_1 swigDelegate1;
  private SwigDelegateIRialtoWebsocketClientDelegate_2 swigDelegate2;
  private SwigDelegateIRialtoWebsocketClientDelegate_3 swigDelegate3;

  /// <summary>
  /// Wraps an existing native pointer without connecting any callbacks, because only the public
  /// constructor calls SwigDirectorConnect.
  /// </summary>
  internal IRialtoWebsocketClientDelegate(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IRialtoWebsocketClientDelegate obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IRialtoWebsocketClientDelegate() {
    Dispose();
  }

  /// <summary>
  /// Deletes at most once per wrapper: after the first call the handle is zero, and later calls
  /// only suppress finalization.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          RialtoWebsocketClientPINVOKE.delete_IRialtoWebsocketClientDelegate(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual void clientReceivedMessage(SWIGTYPE_p_Json__Value message) {
    // When a subclass overrides the method, the explicit variant runs the native base
    // implementation directly instead of dispatching back into the override.
    if (SwigDerivedClassHasMethod("clientReceivedMessage", swigMethodTypes0))
      RialtoWebsocketClientPINVOKE.IRialtoWebsocketClientDelegate_clientReceivedMessageSwigExplicitIRialtoWebsocketClientDelegate(swigCPtr, SWIGTYPE_p_Json__Value.getCPtr(message));
    else
      RialtoWebsocketClientPINVOKE.IRialtoWebsocketClientDelegate_clientReceivedMessage(swigCPtr, SWIGTYPE_p_Json__Value.getCPtr(message));
    // Native errors are stored as pending during the call, and this check after the call turns
    // them into a managed exception.
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void clientDisconnected(IRialtoWebsocketClient client) {
    if (SwigDerivedClassHasMethod("clientDisconnected", swigMethodTypes1))
      RialtoWebsocketClientPINVOKE.IRialtoWebsocketClientDelegate_clientDisconnectedSwigExplicitIRialtoWebsocketClientDelegate(swigCPtr, IRialtoWebsocketClient.getCPtr(client));
    else
      RialtoWebsocketClientPINVOKE.IRialtoWebsocketClientDelegate_clientDisconnected(swigCPtr, IRialtoWebsocketClient.getCPtr(client));
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void clientConnected(IRialtoWebsocketClient client) {
    if (SwigDerivedClassHasMethod("clientConnected", swigMethodTypes2))
      RialtoWebsocketClientPINVOKE.IRialtoWebsocketClientDelegate_clientConnectedSwigExplicitIRialtoWebsocketClientDelegate(swigCPtr, IRialtoWebsocketClient.getCPtr(client));
    else
      RialtoWebsocketClientPINVOKE.IRialtoWebsocketClientDelegate_clientConnected(swigCPtr, IRialtoWebsocketClient.getCPtr(client));
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both enums cross as ints and errorCode passes unchanged. The director path casts the ints
  /// back, so managed and native enum values must line up.
  /// </summary>
  public virtual void clientReceivedResponse(IRialtoWebsocketClient client, RialtoModelUserActionType action, RialtoUserError error, uint errorCode) {
    if (SwigDerivedClassHasMethod("clientReceivedResponse", swigMethodTypes3))
      RialtoWebsocketClientPINVOKE.IRialtoWebsocketClientDelegate_clientReceivedResponseSwigExplicitIRialtoWebsocketClientDelegate(swigCPtr, IRialtoWebsocketClient.getCPtr(client), (int)action, (int)error, errorCode);
    else
      RialtoWebsocketClientPINVOKE.IRialtoWebsocketClientDelegate_clientReceivedResponse(swigCPtr, IRialtoWebsocketClient.getCPtr(client), (int)action, (int)error, errorCode);
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native object that this wrapper owns, then connects callbacks according to the
  /// overrides of the runtime type, which may be a subclass.
  /// </summary>
  public IRialtoWebsocketClientDelegate() : this(RialtoWebsocketClientPINVOKE.new_IRialtoWebsocketClientDelegate(), true) {
    // This must run after the base constructor, because the connect call needs swigCPtr to be set.
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    // Example: a subclass that overrides only clientConnected gets swigDelegate2 set, and native
    // code receives null for the other three slots, so only that notification is routed to managed
    // code.
    if (SwigDerivedClassHasMethod("clientReceivedMessage", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateIRialtoWebsocketClientDelegate_0(SwigDirectorclientReceivedMessage);
    if (SwigDerivedClassHasMethod("clientDisconnected", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateIRialtoWebsocketClientDelegate_1(SwigDirectorclientDisconnected);
    if (SwigDerivedClassHasMethod("clientConnected", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateIRialtoWebsocketClientDelegate_2(SwigDirectorclientConnected);
    if (SwigDerivedClassHasMethod("clientReceivedResponse", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateIRialtoWebsocketClientDelegate_3(SwigDirectorclientReceivedResponse);
    // A method that is not overridden leaves its delegate null here.
    RialtoWebsocketClientPINVOKE.IRialtoWebsocketClientDelegate_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // GetMethod with the exact parameter types returns the most derived declaration on the runtime
    // type, including non-public ones.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // For an instance of this class itself, the declaring type is this class, which is not a
    // subclass of itself, so the result is false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(IRialtoWebsocketClientDelegate));
    return hasDerivedMethod;
  }

  private void SwigDirectorclientReceivedMessage(IntPtr message) {
    // The wrappers do not own what native code passes in, so disposing them deletes nothing.
    clientReceivedMessage(new SWIGTYPE_p_Json__Value(message, false));
  }

  private void SwigDirectorclientDisconnected(IntPtr client) {
    clientDisconnected(new IRialtoWebsocketClient(client, false));
  }

  private void SwigDirectorclientConnected(IntPtr client) {
    clientConnected(new IRialtoWebsocketClient(client, false));
  }

  private void SwigDirectorclientReceivedResponse(IntPtr client, int action, int error, uint errorCode) {
    // The casts from int are unchecked, so a native value with no named enum member still passes
    // through.
    clientReceivedResponse(new IRialtoWebsocketClient(client, false), (RialtoModelUserActionType)action, (RialtoUserError)error, errorCode);
  }

  /// <summary>
  /// These lists must match the override parameter lists exactly, or the override lookup fails.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(SWIGTYPE_p_Json__Value) };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(IRialtoWebsocketClient) };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(IRialtoWebsocketClient) };
  /// <summary>
  /// The types are matched by position against the parameters of clientReceivedResponse.
  /// </summary>
  private static Type[] swigMethodTypes3 = new Type[] { typeof(IRialtoWebsocketClient), typeof(RialtoModelUserActionType), typeof(RialtoUserError), typeof(uint) };

  /// <summary>
  /// These delegate signatures mirror the native callbacks: pointers cross as IntPtr and enums
  /// cross as int.
  /// </summary>
  public delegate void SwigDelegateIRialtoWebsocketClientDelegate_0(IntPtr message);
  public delegate void SwigDelegateIRialtoWebsocketClientDelegate_1(IntPtr client);
  public delegate void SwigDelegateIRialtoWebsocketClientDelegate_2(IntPtr client);
  public delegate void SwigDelegateIRialtoWebsocketClientDelegate_3(IntPtr client, int action, int error, uint errorCode);
}
