/*
 * Exposes a native websocket client library to C# through static methods that each forward to one
 * RialtoWebsocketClientPINVOKE entry point and turn its result into a managed value. Factory
 * methods wrap the returned native pointer in a proxy object, and destroyRialtoWebsocketClient
 * hands a client's pointer back to the native side. The string-to-enum converters receive an int
 * from native code and cast it to the matching enum. After most calls, a pending exception
 * recorded during the native call is retrieved and thrown on the calling thread before any result
 * is returned.
 */
using System;

public class RialtoWebsocketClient {
  /// <summary>
  /// Passes host and port straight to the native factory; a zero pointer from native code becomes a
  /// null result, so callers must check for null before use.
  /// </summary>
  public static IRialtoWebsocketClient createRialtoWebsocketClient(string host, int port) {
    IntPtr cPtr = RialtoWebsocketClientPINVOKE.createRialtoWebsocketClient__SWIG_0(host, port);
    // The proxy is built with false as its second argument, unlike toChannelDescriptors, which
    // passes true; destroyRialtoWebsocketClient is the method here that passes a client's pointer
    // back to native code.
    IRialtoWebsocketClient ret = (cPtr == IntPtr.Zero) ? null : new IRialtoWebsocketClient(cPtr, false);
    // The native call cannot throw across the boundary, so an error raised there is stored as
    // pending and thrown here, after the proxy is built but before it reaches the caller.
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the host-and-port overload, but calls a separate native entry point that takes only
  /// the host.
  /// </summary>
  public static IRialtoWebsocketClient createRialtoWebsocketClient(string host) {
    IntPtr cPtr = RialtoWebsocketClientPINVOKE.createRialtoWebsocketClient__SWIG_1(host);
    IRialtoWebsocketClient ret = (cPtr == IntPtr.Zero) ? null : new IRialtoWebsocketClient(cPtr, false);
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes no connection details at all; a zero pointer again yields null.
  /// </summary>
  public static IRialtoWebsocketClient createRialtoWebsocketClient() {
    IntPtr cPtr = RialtoWebsocketClientPINVOKE.createRialtoWebsocketClient__SWIG_2();
    IRialtoWebsocketClient ret = (cPtr == IntPtr.Zero) ? null : new IRialtoWebsocketClient(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Forwards the client's native pointer obtained through getCPtr; the proxy passed in should not
  /// be used after this call.
  /// </summary>
  public static void destroyRialtoWebsocketClient(IRialtoWebsocketClient client) {
    RialtoWebsocketClientPINVOKE.destroyRialtoWebsocketClient(IRialtoWebsocketClient.getCPtr(client));
  }

  public static string toString(RialtoDomainAccess domainAccess) {
    // The enum crosses the native boundary as its underlying int and comes back as a string.
    string ret = RialtoWebsocketClientPINVOKE.toString__SWIG_0((int)domainAccess);
    return ret;
  }

  /// <summary>
  /// The cast from int does not validate the value, so if native code returns a number with no
  /// matching RialtoEndpointType member, the result still holds that number, for example
  /// (RialtoEndpointType)7. The other converters below share this behaviour.
  /// </summary>
  public static RialtoEndpointType toRialtoEndpointType(string str) {
    int ret = RialtoWebsocketClientPINVOKE.toRialtoEndpointType(str);
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
    return (RialtoEndpointType)ret;
  }

  public static RialtoEndpointError toRialtoEndpointError(string str) {
    int ret = RialtoWebsocketClientPINVOKE.toRialtoEndpointError(str);
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
    return (RialtoEndpointError)ret;
  }

  public static RialtoApplicationType toRialtoApplicationType(string str) {
    int ret = RialtoWebsocketClientPINVOKE.toRialtoApplicationType(str);
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
    return (RialtoApplicationType)ret;
  }

  public static RialtoApplicationStatus toRialtoApplicationStatus(string str) {
    int ret = RialtoWebsocketClientPINVOKE.toRialtoApplicationStatus(str);
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
    return (RialtoApplicationStatus)ret;
  }

  public static RialtoSoundcardType toRialtoSoundcardType(string str) {
    int ret = RialtoWebsocketClientPINVOKE.toRialtoSoundcardType(str);
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
    return (RialtoSoundcardType)ret;
  }

  public static RialtoSoundcardStatus toRialtoSoundcardStatus(string str) {
    int ret = RialtoWebsocketClientPINVOKE.toRialtoSoundcardStatus(str);
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
    return (RialtoSoundcardStatus)ret;
  }

  public static RialtoMixType toRialtoMixType(string str) {
    int ret = RialtoWebsocketClientPINVOKE.toRialtoMixType(str);
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
    return (RialtoMixType)ret;
  }

  public static RialtoLicenseActivationType toRialtoLicenseActivationType(string str) {
    int ret = RialtoWebsocketClientPINVOKE.toRialtoLicenseActivationType(str);
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
    return (RialtoLicenseActivationType)ret;
  }

  public static RialtoSystemPerformance toRialtoSystemPerformance(string str) {
    int ret = RialtoWebsocketClientPINVOKE.toRialtoSystemPerformance(str);
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
    return (RialtoSystemPerformance)ret;
  }

  public static RialtoUserError toRialtoUserError(string str) {
    int ret = RialtoWebsocketClientPINVOKE.toRialtoUserError(str);
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
    return (RialtoUserError)ret;
  }

  public static RialtoSystemError toRialtoSystemError(string str) {
    int ret = RialtoWebsocketClientPINVOKE.toRialtoSystemError(str);
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
    return (RialtoSystemError)ret;
  }

  public static RialtoSystemIssue toRialtoSystemIssue(string str) {
    int ret = RialtoWebsocketClientPINVOKE.toRialtoSystemIssue(str);
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
    return (RialtoSystemIssue)ret;
  }

  public static RialtoDomainAccess toRialtoDomainAccess(string str) {
    int ret = RialtoWebsocketClientPINVOKE.toRialtoDomainAccess(str);
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
    return (RialtoDomainAccess)ret;
  }

  public static RialtoAudioChannelDescriptors toChannelDescriptors(RialtoAudioChannels audioChannels) {
    // The returned pointer is wrapped with true as the second argument and without the zero check
    // that the factory methods use.
    RialtoAudioChannelDescriptors ret = new RialtoAudioChannelDescriptors(RialtoWebsocketClientPINVOKE.toChannelDescriptors(RialtoAudioChannels.getCPtr(audioChannels)), true);
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static RialtoModelEventType toRialtoModelEventType(string str) {
    int ret = RialtoWebsocketClientPINVOKE.toRialtoModelEventType(str);
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
    return (RialtoModelEventType)ret;
  }

  /// <summary>
  /// Has no pending-exception check after the native call; a zero pointer gives null.
  /// </summary>
  public static IRialtoModel createRialtoModel() {
    IntPtr cPtr = RialtoWebsocketClientPINVOKE.createRialtoModel();
    IRialtoModel ret = (cPtr == IntPtr.Zero) ? null : new IRialtoModel(cPtr, false);
    return ret;
  }

  public static RialtoModelUserActionType toRialtoModelUserActionType(string str) {
    int ret = RialtoWebsocketClientPINVOKE.toRialtoModelUserActionType(str);
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
    return (RialtoModelUserActionType)ret;
  }

  public static RialtoSubscribeType toRialtoSubscribeType(string str) {
    int ret = RialtoWebsocketClientPINVOKE.toRialtoSubscribeType(str);
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
    return (RialtoSubscribeType)ret;
  }

  /// <summary>
  /// Overload of toString for an access-control rule, which is passed by its native pointer rather
  /// than as an int.
  /// </summary>
  public static string toString(RialtoAccessControlRule rule) {
    string ret = RialtoWebsocketClientPINVOKE.toString__SWIG_1(RialtoAccessControlRule.getCPtr(rule));
    if (RialtoWebsocketClientPINVOKE.SWIGPendingException.Pending) throw RialtoWebsocketClientPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the native pointer of the given model, so the model should come from createRialtoModel
  /// or another source of a valid IRialtoModel proxy.
  /// </summary>
  public static IRialtoUserActions createRialtoUserActions(IRialtoModel model) {
    IntPtr cPtr = RialtoWebsocketClientPINVOKE.createRialtoUserActions(IRialtoModel.getCPtr(model));
    IRialtoUserActions ret = (cPtr == IntPtr.Zero) ? null : new IRialtoUserActions(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Each get calls into native code again rather than caching the string; the other RIALTO_KEY
  /// properties work the same way.
  /// </summary>
  public static string RIALTO_KEY_PREFERENCES {
    get {
      return RialtoWebsocketClientPINVOKE.RIALTO_KEY_PREFERENCES_get();
    } 
  }

  public static string RIALTO_KEY_SHOW_HIDDEN_DEVICES {
    get {
      return RialtoWebsocketClientPINVOKE.RIALTO_KEY_SHOW_HIDDEN_DEVICES_get();
    } 
  }

  public static string RIALTO_KEY_SHOW_FIRST_RUN_GRAPHIC {
    get {
      return RialtoWebsocketClientPINVOKE.RIALTO_KEY_SHOW_FIRST_RUN_GRAPHIC_get();
    } 
  }

  public static string RIALTO_KEY_SHOW_LOCK_WARNING_SUBSCRIPTION {
    get {
      return RialtoWebsocketClientPINVOKE.RIALTO_KEY_SHOW_LOCK_WARNING_SUBSCRIPTION_get();
    } 
  }

  public static string RIALTO_KEY_SHOW_ASIO_WARNING_WINDOW {
    get {
      return RialtoWebsocketClientPINVOKE.RIALTO_KEY_SHOW_ASIO_WARNING_WINDOW_get();
    } 
  }

  /// <summary>
  /// Unlike the key properties above, this is a static readonly field, so the native getter runs
  /// once during type initialization and every later read sees that same string.
  /// </summary>
  public static readonly string PTP_DEFAULT_CLOCK_SUBDOMAIN = RialtoWebsocketClientPINVOKE.PTP_DEFAULT_CLOCK_SUBDOMAIN_get();

}
