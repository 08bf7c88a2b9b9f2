// Stand-in for the native client library RialtoWebsocketClient and the manager service it talks
// to (see model.h): the C entry points of the client, the model and its getters, as the SWIG glue
// (002_Rialto/src/RialtoWebsocketClientPINVOKE.cs) declares them.
#include "model.h"

#include <stdexcept>

#define SELF(T) T* self = static_cast<T*>(jarg1)

// ---- client ---------------------------------------------------------------------------------
RWC_EXPORT void* RWC_CALL CSharp_createRialtoWebsocketClient__SWIG_2() { return new Client(); }
RWC_EXPORT void RWC_CALL CSharp_destroyRialtoWebsocketClient(void* jarg1) { delete static_cast<Client*>(jarg1); }
RWC_EXPORT swig_bool RWC_CALL CSharp_IRialtoWebsocketClient_connect(void* jarg1) { SELF(Client); return self->connect(); }
RWC_EXPORT void RWC_CALL CSharp_IRialtoWebsocketClient_run(void* jarg1) { SELF(Client); self->run(); }
RWC_EXPORT void RWC_CALL CSharp_IRialtoWebsocketClient_disconnect(void* jarg1) { SELF(Client); self->disconnect(); }
RWC_EXPORT void* RWC_CALL CSharp_IRialtoWebsocketClient_getModel(void* jarg1) { SELF(Client); return &self->model; }
RWC_EXPORT void* RWC_CALL CSharp_IRialtoWebsocketClient_getActions(void* jarg1) { SELF(Client); return &self->actions; }
RWC_EXPORT void RWC_CALL CSharp_IRialtoWebsocketClient_setDelegate(void* jarg1, void* jarg2) {
  SELF(Client);
  self->delegate = static_cast<ClientDelegate*>(jarg2);
}
RWC_EXPORT void RWC_CALL CSharp_IRialtoWebsocketClient_handleMessage(void* jarg1, void* jarg2) {
  SELF(Client);
  if (swigNullArg(jarg2, "Json::Value")) return;
  swigGuard([&] { self->model.handleMessage(*static_cast<Json::Value*>(jarg2)); });
}
// No socket: the manager stand-in lives in this library, so there is no port to default to.
RWC_EXPORT int RWC_CALL CSharp_IRialtoWebsocketClient_DEFAULT_PORT_get() { return 0; }
RWC_EXPORT char* RWC_CALL CSharp_PTP_DEFAULT_CLOCK_SUBDOMAIN_get() { return swigString("_DFLT"); }

RWC_EXPORT void* RWC_CALL CSharp_new_IRialtoWebsocketClientDelegate() { return new ClientDelegate(); }
RWC_EXPORT void RWC_CALL CSharp_delete_IRialtoWebsocketClientDelegate(void* jarg1) { delete static_cast<ClientDelegate*>(jarg1); }
RWC_EXPORT void RWC_CALL CSharp_IRialtoWebsocketClientDelegate_director_connect(
    void* jarg1, void (RWC_CALL* message)(void*), void (RWC_CALL* disconnected)(void*),
    void (RWC_CALL* connected)(void*), void (RWC_CALL* response)(void*, int, int, unsigned)) {
  SELF(ClientDelegate);
  self->receivedMessage = message;
  self->disconnected = disconnected;
  self->connected = connected;
  self->receivedResponse = response;
}

// ---- model, listeners, events ---------------------------------------------------------------
struct ModelEvent { int type; };  // IRialtoModelEvent
struct ModelListener {            // IRialtoModelListener director: gets every event of a message
  void (RWC_CALL* callback)(void* event) = nullptr;
  Observer observer{[this](const ChangeSet& c) {
    for (int type : c.events) {
      ModelEvent e{type};
      if (callback) callback(&e);
    }
  }};
};

RWC_EXPORT void* RWC_CALL CSharp_new_IRialtoModelListener() { return new ModelListener(); }
RWC_EXPORT void RWC_CALL CSharp_delete_IRialtoModelListener(void* jarg1) { delete static_cast<ModelListener*>(jarg1); }
RWC_EXPORT void RWC_CALL CSharp_IRialtoModelListener_director_connect(void* jarg1, void (RWC_CALL* cb)(void*)) {
  static_cast<ModelListener*>(jarg1)->callback = cb;
}
RWC_EXPORT int RWC_CALL CSharp_IRialtoModelEvent_getType(void* jarg1) { return static_cast<ModelEvent*>(jarg1)->type; }

RWC_EXPORT void RWC_CALL CSharp_IRialtoModel_addListener(void* jarg1, void* jarg2) {
  if (jarg2) static_cast<ModelListener*>(jarg2)->observer.observe(static_cast<Model*>(jarg1));
}
RWC_EXPORT void* RWC_CALL CSharp_IRialtoModel_getCurrentConfig(void* jarg1) { return &static_cast<Model*>(jarg1)->config; }
RWC_EXPORT void* RWC_CALL CSharp_IRialtoModel_getCurrentPreferences(void* jarg1) { return &static_cast<Model*>(jarg1)->preferences; }
RWC_EXPORT void* RWC_CALL CSharp_IRialtoModel_getCurrentState(void* jarg1) { return &static_cast<Model*>(jarg1)->state; }
RWC_EXPORT void* RWC_CALL CSharp_IRialtoModel_getCurrentLicenseInfo(void* jarg1) { return &static_cast<Model*>(jarg1)->license; }
RWC_EXPORT void* RWC_CALL CSharp_IRialtoModel_getDomainInfo(void* jarg1) { return &static_cast<Model*>(jarg1)->domain; }
RWC_EXPORT void* RWC_CALL CSharp_IRialtoModel_getCurrentNetworkInterface(void* jarg1) { return &static_cast<Model*>(jarg1)->networkInterface; }
RWC_EXPORT void* RWC_CALL CSharp_IRialtoModel_getNetworkIssues(void* jarg1) { return &static_cast<Model*>(jarg1)->networkIssues; }
RWC_EXPORT void* RWC_CALL CSharp_IRialtoModel_getAvailableInterfaces(void* jarg1) { return &static_cast<Model*>(jarg1)->availableInterfaces; }
RWC_EXPORT void* RWC_CALL CSharp_IRialtoModel_getCurrentAccessControlQueries(void* jarg1) { return &static_cast<Model*>(jarg1)->accessControlQueries; }
RWC_EXPORT void* RWC_CALL CSharp_IRialtoModel_getOptions(void* jarg1) { return jarg1; }  // IRialtoOptions: the model's known endpoints
RWC_EXPORT void* RWC_CALL CSharp_IRialtoModel_getDefaultApplicationMixGroup(void* jarg1) {
  return static_cast<Model*>(jarg1)->defaultApplicationMixGroup();
}
RWC_EXPORT void* RWC_CALL CSharp_IRialtoModel_getCurrentLocalEndpoint(void* jarg1, void* jarg2) {
  if (swigNullArg(jarg2, "RialtoAudioEndpointId")) return nullptr;
  return static_cast<Model*>(jarg1)->findEndpoint(static_cast<EndpointId*>(jarg2)->id);
}
RWC_EXPORT void* RWC_CALL CSharp_IRialtoOptions_getKnownApplication(void* jarg1, const char* jarg2) {
  if (!jarg2) { swigSetPendingArgumentException(SWIG_ArgumentNullException, "null string", ""); return nullptr; }
  Endpoint* e = static_cast<Model*>(jarg1)->findEndpoint(jarg2);
  return e && e->id.type == EP_APPLICATION ? e : nullptr;
}

// ---- config, preferences, state, licence, domain, interfaces ----------------------------------
RWC_EXPORT char* RWC_CALL CSharp_IRialtoConfig_getApecDeviceName(void* jarg1) { return swigString(static_cast<Config*>(jarg1)->deviceName); }
RWC_EXPORT char* RWC_CALL CSharp_IRialtoConfig_getDefaultSoundcardId(void* jarg1, int dir) {
  return swigString(static_cast<Config*>(jarg1)->defaultSoundcardId[dir == DIR_SINK]);
}
RWC_EXPORT swig_bool RWC_CALL CSharp_IRialtoConfig_getGlobalMute(void* jarg1) { return static_cast<Config*>(jarg1)->globalMute; }

RWC_EXPORT swig_bool RWC_CALL CSharp_IRialtoPreferences_getScanForAsioSoundcards(void* jarg1) { return static_cast<Preferences*>(jarg1)->scanForAsio; }
RWC_EXPORT swig_bool RWC_CALL CSharp_IRialtoPreferences_getWantToRun(void* jarg1) { return static_cast<Preferences*>(jarg1)->wantToRun; }

RWC_EXPORT swig_bool RWC_CALL CSharp_IRialtoState_isRunning(void* jarg1) { return static_cast<StateInfo*>(jarg1)->running; }
RWC_EXPORT swig_bool RWC_CALL CSharp_IRialtoState_isDeviceLocked(void* jarg1) { return static_cast<StateInfo*>(jarg1)->locked; }
RWC_EXPORT int RWC_CALL CSharp_IRialtoState_getSystemError(void* jarg1) { return static_cast<StateInfo*>(jarg1)->systemError; }
RWC_EXPORT swig_bool RWC_CALL CSharp_IRialtoState_hasSystemIssue__SWIG_1(void* jarg1, int issue) {
  for (int i : static_cast<StateInfo*>(jarg1)->issues) if (i == issue) return true;
  return false;
}

// The licence is never activated: the stand-in has no licence server and grants nothing.
RWC_EXPORT swig_bool RWC_CALL CSharp_IRialtoLicenseInfo_getIsActivated(void*) { return false; }
RWC_EXPORT char* RWC_CALL CSharp_IRialtoLicenseInfo_getMessage(void* jarg1) { return swigString(static_cast<LicenseInfo*>(jarg1)->message); }

RWC_EXPORT char* RWC_CALL CSharp_IRialtoDomainInfo_getDomainName(void* jarg1) { return swigString(static_cast<DomainInfo*>(jarg1)->name); }
RWC_EXPORT int RWC_CALL CSharp_IRialtoDomainInfo_getLocalAccess(void* jarg1) { return static_cast<DomainInfo*>(jarg1)->localAccess; }
RWC_EXPORT int RWC_CALL CSharp_IRialtoDomainInfo_getRemoteAccess(void* jarg1) { return static_cast<DomainInfo*>(jarg1)->remoteAccess; }
RWC_EXPORT swig_bool RWC_CALL CSharp_IRialtoDomainInfo_isConnected(void* jarg1) { return static_cast<DomainInfo*>(jarg1)->connected; }
RWC_EXPORT swig_bool RWC_CALL CSharp_IRialtoDomainInfo_isEnrolled(void* jarg1) { return static_cast<DomainInfo*>(jarg1)->enrolled; }

RWC_EXPORT unsigned RWC_CALL CSharp_RialtoNetworkInterface_getInterfaceIndex(void* jarg1) { return static_cast<NetworkInterface*>(jarg1)->index; }
RWC_EXPORT swig_bool RWC_CALL CSharp_RialtoNetworkInterface_isLinkUp(void* jarg1) { return static_cast<NetworkInterface*>(jarg1)->linkUp; }
RWC_EXPORT char* RWC_CALL CSharp_RialtoNetworkInterface_getInterfaceName(void* jarg1) { return swigString(static_cast<NetworkInterface*>(jarg1)->name); }
RWC_EXPORT unsigned RWC_CALL CSharp_RialtoAvailableInterface_getInterfaceIndex(void* jarg1) { return static_cast<NetworkInterface*>(jarg1)->index; }
RWC_EXPORT char* RWC_CALL CSharp_RialtoAvailableInterface_getInterfaceName(void* jarg1) { return swigString(static_cast<NetworkInterface*>(jarg1)->name); }

// ---- collections ----------------------------------------------------------------------------
// getitem as SWIG's std::vector wrapper: an index out of range raises ArgumentOutOfRangeException.
template <class V> static bool badIndex(const V& v, int index) {
  if (index >= 0 && index < int(v.size())) return false;
  swigSetPendingArgumentException(SWIG_ArgumentOutOfRangeException, "index", "index");
  return true;
}

RWC_EXPORT unsigned RWC_CALL CSharp_RialtoAvailableInterfaces_size(void* jarg1) { return unsigned(static_cast<std::vector<NetworkInterface>*>(jarg1)->size()); }
RWC_EXPORT void* RWC_CALL CSharp_RialtoAvailableInterfaces_getitem(void* jarg1, int index) {
  auto& v = *static_cast<std::vector<NetworkInterface>*>(jarg1);
  return badIndex(v, index) ? nullptr : &v[index];
}
RWC_EXPORT unsigned RWC_CALL CSharp_StringList_size(void* jarg1) { return unsigned(static_cast<std::vector<std::string>*>(jarg1)->size()); }
RWC_EXPORT char* RWC_CALL CSharp_StringList_getitem(void* jarg1, int index) {
  auto& v = *static_cast<std::vector<std::string>*>(jarg1);
  return badIndex(v, index) ? nullptr : swigString(v[index]);
}
RWC_EXPORT void RWC_CALL CSharp_delete_StringList(void* jarg1) { delete static_cast<std::vector<std::string>*>(jarg1); }
RWC_EXPORT unsigned RWC_CALL CSharp_RialtoAudioChannels_size(void* jarg1) { return unsigned(static_cast<std::vector<Channel*>*>(jarg1)->size()); }
RWC_EXPORT void RWC_CALL CSharp_delete_RialtoAudioChannels(void* jarg1) { delete static_cast<std::vector<Channel*>*>(jarg1); }

// ---- endpoints (every upcast is the same object: see model.h) --------------------------------
RWC_EXPORT void* RWC_CALL CSharp_IRialtoAudioEndpoint_SWIGUpcast(void* p) { return p; }
RWC_EXPORT void* RWC_CALL CSharp_IRialtoLocalEndpoint_SWIGUpcast(void* p) { return p; }
RWC_EXPORT void* RWC_CALL CSharp_IRialtoPrimaryEndpoint_SWIGUpcast(void* p) { return p; }
RWC_EXPORT void* RWC_CALL CSharp_IRialtoApplication_SWIGUpcast(void* p) { return p; }
RWC_EXPORT void* RWC_CALL CSharp_IRialtoMixGroup_SWIGUpcast(void* p) { return p; }

RWC_EXPORT char* RWC_CALL CSharp_RialtoAudioEndpointId_id_get(void* jarg1) { return swigString(static_cast<EndpointId*>(jarg1)->id); }
RWC_EXPORT int RWC_CALL CSharp_RialtoAudioEndpointId_type_get(void* jarg1) { return static_cast<EndpointId*>(jarg1)->type; }
RWC_EXPORT void RWC_CALL CSharp_delete_RialtoAudioEndpointId(void* jarg1) { delete static_cast<EndpointId*>(jarg1); }

RWC_EXPORT char* RWC_CALL CSharp_IRialtoAudioObject_getDisplayNameUTF8(void* jarg1) { return swigString(static_cast<Endpoint*>(jarg1)->displayName); }
RWC_EXPORT void* RWC_CALL CSharp_IRialtoAudioEndpoint_endpointId_get(void* jarg1) { return new EndpointId(static_cast<Endpoint*>(jarg1)->id); }
RWC_EXPORT char* RWC_CALL CSharp_IRialtoAudioEndpoint_iconPath_get(void* jarg1) { return swigString(static_cast<Endpoint*>(jarg1)->iconPath); }
RWC_EXPORT unsigned RWC_CALL CSharp_IRialtoAudioEndpoint_getNumChannels(void* jarg1, int dir) {
  return static_cast<Endpoint*>(jarg1)->numChannels[dir == DIR_SINK];
}
RWC_EXPORT void* RWC_CALL CSharp_IRialtoAudioEndpoint_getChannels(void* jarg1, int dir) {
  SELF(Endpoint);
  auto* v = new std::vector<Channel*>();
  for (unsigned k = 0; k < self->numChannels[dir == DIR_SINK]; k++) v->push_back(self->channels[dir == DIR_SINK][k].get());
  return v;
}
static void* castTo(void* p, int type) {
  Endpoint* e = static_cast<Endpoint*>(p);
  return e->id.type == type ? e : nullptr;
}
RWC_EXPORT void* RWC_CALL CSharp_IRialtoAudioEndpoint_castToApplication(void* jarg1) { return castTo(jarg1, EP_APPLICATION); }

RWC_EXPORT swig_bool RWC_CALL CSharp_IRialtoLocalEndpoint_isHidden_get(void* jarg1) { return static_cast<Endpoint*>(jarg1)->hidden; }
RWC_EXPORT swig_bool RWC_CALL CSharp_IRialtoLocalEndpoint_isPresent_get(void* jarg1) {
  SELF(Endpoint);
  return self->alive && self->present;
}

RWC_EXPORT swig_bool RWC_CALL CSharp_IRialtoApplication_isApplicationType(void* jarg1, int type) {
  return static_cast<Endpoint*>(jarg1)->applicationType == type;
}
RWC_EXPORT swig_bool RWC_CALL CSharp_IRialtoApplication_isSystemSounds_get(void* jarg1) { return static_cast<Endpoint*>(jarg1)->systemSounds; }
RWC_EXPORT int RWC_CALL CSharp_IRialtoPrimaryEndpoint_mixType_get(void* jarg1) { return static_cast<Endpoint*>(jarg1)->mixType; }
