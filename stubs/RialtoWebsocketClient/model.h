// Stand-in for the native client library RialtoWebsocketClient and for the manager service
// (talvofen.manager) it talks to. Neither can be had, so this one library plays both parts:
// the "manager" keeps the state read from the JSON file named by TALVOFEN_MANAGER_STATE
// (format: top of manager.cpp) and the "client" keeps the model built from the messages the
// manager sends, the native view models, and the network device browser.
//
// Shared header of the stand-in's .cpp files (routing.cpp included).
//
// Pointers handed to C#: the glue wraps raw pointers to these classes.
// - One class plays every level of an interface chain, so every *_SWIGUpcast returns its argument:
//   Endpoint = IRialtoAudioObject/AudioEndpoint/LocalEndpoint/PrimaryEndpoint/Application/
//   Soundcard/MixGroup/MixInput; Channel = IRialtoAudioChannel/LocalChannel.
// - Model objects are never freed while their Client lives. handleMessage updates them in place
//   (matched by id); an endpoint or mix input that left the state keeps its address and gets
//   alive = false (lists skip it, lookups return null). Channel and channel-subscription vectors
//   only grow; the first n entries are the current ones. So non-owning C# wrappers stay valid.
// - Owning C# wrappers (the C# side calls delete_X) get a heap object made for them: copies of
//   EndpointId, collections (std::vector of pointers), StringList, etc.
// - RDDevice and RDChannelGroup cross as std::shared_ptr<T>* (SWIG's shared_ptr style): every
//   hand-out is `new std::shared_ptr<T>(p)`, delete_T deletes the shared_ptr.
//
// Which file exports what (so no entry point is defined twice):
// - swig.cpp: the SWIGRegister* callbacks, json helpers, enum names, Observer/Observable.
// - manager.cpp: Manager, Client, Model::handleMessage (state file format at its top).
// - exports.cpp: createRialtoWebsocketClient/destroy, IRialtoWebsocketClient_*,
//   IRialtoWebsocketClientDelegate_*, IRialtoModel_* (getters, addListener), IRialtoModelListener_*,
//   IRialtoModelEvent_*, IRialtoConfig_*, IRialtoPreferences_*, IRialtoState_*, IRialtoLicenseInfo_*,
//   IRialtoDomainInfo_*, IRialtoOptions_*, RialtoNetworkInterface_*, RialtoAvailableInterface(s)_*,
//   StringList_*, RialtoAudioEndpointId_*, IRialtoAudioObject_*, IRialtoAudioEndpoint_*,
//   IRialtoLocalEndpoint_*, IRialtoApplication_*, IRialtoPrimaryEndpoint_SWIGUpcast/mixType_get,
//   IRialtoMixGroup_SWIGUpcast, RialtoAudioChannels_*, the IRialtoWebsocketClient_DEFAULT_PORT_get
//   and PTP_DEFAULT_CLOCK_SUBDOMAIN_get constants.
// - viewmodels.cpp: ViaEndpointsViewModel*(Items, _Item), IViaEndpointsViewModelDelegate_*,
//   EndpointStatus_*, ViaSystemViewModel_*, IViaSystemViewModelDelegate_*, ViaAccessControlQuery_*,
//   ViaSettingsViewModel_*, IViaSettingsViewModelDelegate_*, ViaViewModelPreferences_*.
// - network.cpp: RDSwigHelper_*, RDDevices_*, RDDevice_*, RDChannelGroup(List)_*, RDChannelIdList_*,
//   RDChannelList_*.
// - routing.cpp: IRialtoUserActions_*, ViaSubscriptionHelper_*, ViaSinkViewModel_*,
//   IViaSinkViewModelDelegate_*, IRialtoMixInput_*, IRialtoEndpointSubscription_*,
//   IRialtoPrimaryEndpoint_* other than the two above, RialtoAudioGain_*,
//   RialtoAudioChannelDescriptors_*, RialtoMixInputs_*, RialtoEndpointSubscriptions_*,
//   RialtoChannelSubscriptions_*, SubscriptionStatus_*, SubscriptionDisplayInfos_*,
//   RialtoLicenseActivationInfo_* (activation always refused).
#pragma once

#include <json/json.h>

#include <condition_variable>
#include <cstdint>
#include <deque>
#include <filesystem>
#include <functional>
#include <map>
#include <memory>
#include <mutex>
#include <string>
#include <vector>

#if defined(_WIN32)
#define RWC_EXPORT extern "C" __declspec(dllexport)
#define RWC_CALL __stdcall
#else
#define RWC_EXPORT extern "C" __attribute__((visibility("default")))
#define RWC_CALL
#endif

// ---------------------------------------------------------------------------------------------
// Values of the C# enums (002_Rialto/src/*.cs), which cross as int. C# bool crosses as a
// 4-byte BOOL: use swig_bool for bool parameters and returns.
typedef unsigned int swig_bool;

enum Direction { DIR_SOURCE = 0, DIR_SINK = 1 };  // RialtoAudioDirection
enum EndpointType { EP_NONE, EP_APPLICATION, EP_SOUNDCARD, EP_MIX_GROUP, EP_MIX_INPUT, EP_DANTE,
                    EP_REMOTE_RIALTO, EP_REMOTE_CHANNEL };
enum MixType { MIX_SYSTEM, MIX_USER, MIX_APPLICATION };
enum ApplicationType { APP_UNKNOWN, APP_APO, APP_ASIO, APP_AUDIOSERVERPLUGIN, APP_ALSA_PLUGIN };
enum SoundcardType { SC_UNKNOWN, SC_WASAPI, SC_ASIO, SC_AUDIOHAL, SC_ALSA };
enum EndpointError { EPERR_NONE, EPERR_INSUFFICIENT_RESOURCES, EPERR_WASAPI_EXCLUSIVE_MODE,
                     EPERR_INITIALISATION_FAILED, EPERR_ASIO_INVALID_BUFFER_SIZE };
enum SubscribeType { SUB_SET, SUB_ADD, SUB_REMOVE, SUB_APPEND };
enum RDDirectionValue { RD_TX = 0, RD_RX = 1, RD_BOTH = 2 };
enum UserError { USER_SUCCESS = 0, USER_UNKNOWN = 1 };
enum ModelEventType {
  EV_NONE, EV_RESET, EV_STATE_CHANGED, EV_APEC_DEVICE_NAME_CHANGED, EV_ENDPOINT_DISCOVERED,
  EV_ENDPOINT_CREATED, EV_ENDPOINT_DELETED, EV_ENDPOINT_CHANGED, EV_CHANNEL_CHANGED,
  EV_ENDPOINT_SUBSCRIPTION_CHANGED, EV_CHANNEL_SUBSCRIPTION_CHANGED, EV_LICENSE_INFORMATION_CHANGED,
  EV_LICENSE_DEVICE_INFO_CHANGED, EV_ACCESS_CONTROL_QUERY_ADDED, EV_ACCESS_CONTROL_QUERY_REMOVED,
  EV_ACCESS_CONTROL_ENABLED_CHANGED, EV_INTERFACE_UPDATED, EV_AVAILABLE_INTERFACES_UPDATED,
  EV_NETWORK_ISSUES_CHANGED, EV_AUTOPUBLISH_APPLICATIONS_UPDATED, EV_AUTOPUBLISH_SOUNDCARDS_UPDATED,
  EV_DEFAULT_APPLICATION_MIX_GROUP_ID_UPDATED, EV_DEFAULT_SOURCE_SOUNDCARD_ID_UPDATED,
  EV_DEFAULT_SINK_SOUNDCARD_ID_UPDATED, EV_GLOBAL_MUTE_CHANGED, EV_WANT_TO_RUN_CHANGED,
  EV_SYSTEM_PERFORMANCE_LEVEL_CHANGED, EV_SCAN_FOR_ASIO_SOUNDCARDS_UPDATED, EV_DOMAIN_INFO_CHANGED,
  EV_CLOCK_STATUS_CHANGED
};
enum UserActionType {  // RialtoModelUserActionType
  ACT_NONE, ACT_SET_WANT_TO_RUN, ACT_SET_PRIMARY_ENDPOINT_PUBLIC, ACT_SET_PRIMARY_ENDPOINT_HIDDEN,
  ACT_SET_PRIMARY_ENDPOINT_GAIN, ACT_CREATE_MIX_GROUP, ACT_RESIZE_MIX_GROUP, ACT_DELETE_MIX_GROUP,
  ACT_SUBSCRIBE_ENDPOINT, ACT_SUBSCRIBE_CHANNELS, ACT_SET_ENDPOINT_SUBSCRIPTION_GAIN,
  ACT_SET_CHANNELS_SUBSCRIPTION_GAIN, ACT_SET_MIX_INPUT_SUBSCRIPTION_GAIN, ACT_SET_LICENSE,
  ACT_ACCESS_CONTROL_ENABLED, ACT_ACCESS_CONTROL_RESET, ACT_SET_DEVICE_ACCESS_ALLOWED,
  ACT_ADD_ACCESS_CONTROL_RULE, ACT_SET_INTERFACE, ACT_SET_AUTOPUBLISH_APPLICATIONS,
  ACT_SET_AUTOPUBLISH_SOUNDCARDS, ACT_SET_SCAN_FOR_ASIO_SOUNDCARDS,
  ACT_SET_DEFAULT_APPLICATION_MIX_GROUP_ID, ACT_SET_DEFAULT_SOUNDCARD_ID, ACT_SET_GLOBAL_MUTE,
  ACT_SET_SYSTEM_PERFORMANCE_LEVEL, ACT_ACTIVATE_LICENSE, ACT_DEACTIVATE_LICENSE,
  ACT_REACTIVATE_LICENSE, ACT_DUMP_STATE, ACT_CLEAR_THE_WORLD, ACT_SCAN_NOW_FOR_ASIO,
  ACT_CLEAR_DOMAIN_CREDENTIALS
};

// Names used in the state file for enum values ("SOUNDCARD", "ASIO", ...); the index is the value.
extern const std::vector<std::string> kEndpointTypeNames, kMixTypeNames, kApplicationTypeNames,
    kSoundcardTypeNames, kEndpointErrorNames, kSystemIssueNames, kSystemErrorNames,
    kDomainAccessNames;
const char* directionKey(int dir);  // "source" / "sink": keys of per-direction objects in the state

// ---------------------------------------------------------------------------------------------
// SWIG's C# module plumbing (swig.cpp). A C++ exception must never cross an extern "C" entry
// point: raise a pending exception instead, which the glue throws right after the call returns.
enum SwigException {
  SWIG_ApplicationException, SWIG_ArithmeticException, SWIG_DivideByZeroException,
  SWIG_IndexOutOfRangeException, SWIG_InvalidCastException, SWIG_InvalidOperationException,
  SWIG_IOException, SWIG_NullReferenceException, SWIG_OutOfMemoryException,
  SWIG_OverflowException, SWIG_SystemException
};
enum SwigArgumentException { SWIG_ArgumentException, SWIG_ArgumentNullException,
                             SWIG_ArgumentOutOfRangeException };
void swigSetPendingException(SwigException kind, const std::string& message);
void swigSetPendingArgumentException(SwigArgumentException kind, const std::string& message,
                                     const std::string& param);
// A string returned to C# (`string` return): made by the registered string callback, as SWIG does.
char* swigString(const std::string& s);
// Runs f; a std::exception becomes a pending ApplicationException (its what() as message).
template <class F> void swigGuard(F&& f) {
  try { f(); } catch (const std::exception& e) { swigSetPendingException(SWIG_ApplicationException, e.what()); }
}
// For a parameter C++ takes by reference: raises ArgumentNullException and returns true when null.
bool swigNullArg(const void* p, const char* typeName);

// Reading the state (throws std::runtime_error "malformed message: ..." on a wrong type).
bool jsonBool(const Json::Value& obj, const char* key, bool dflt);
std::string jsonString(const Json::Value& obj, const char* key, const std::string& dflt = "");
double jsonNumber(const Json::Value& obj, const char* key, double dflt);
const Json::Value& jsonMember(const Json::Value& obj, const char* key, Json::ValueType type);  // null if absent
int jsonEnum(const Json::Value& obj, const char* key, const std::vector<std::string>& names, int dflt);

// ---------------------------------------------------------------------------------------------
// Model objects (built by Model::handleMessage from the "state" of a message).
struct EndpointId { std::string id; int type = EP_NONE; };  // RialtoAudioEndpointId
struct Gain { float level = 1.0f; bool muted = false; };    // RialtoAudioGain
// RialtoAudioChannelDescriptor: one channel of an endpoint (index from 0) or of a network device
// (endpointId = device name, index = channel id). RialtoAudioChannelDescriptors is a vector of them.
struct ChannelDescriptor { std::string endpointId; int direction = DIR_SOURCE; unsigned index = 0; };
typedef std::vector<ChannelDescriptor> ChannelDescriptors;

struct Endpoint;
struct Channel {               // IRialtoAudioChannel / IRialtoLocalChannel
  Endpoint* endpoint = nullptr;
  ChannelDescriptor descriptor;
};
struct ChannelSubscription {   // IRialtoChannelSubscription: one source channel feeding one sink channel
  ChannelDescriptor source;
};
struct EndpointSubscription {  // IRialtoEndpointSubscription: what feeds one mix input
  Endpoint* sink = nullptr;              // the mix input it belongs to
  EndpointId sourceId;                   // source endpoint; empty id for a channels subscription
  Endpoint* sourceEndpoint = nullptr;    // resolved from sourceId (null when gone or none)
  bool hasSourceChannels = false;        // getSourceChannels() returns null unless set
  ChannelDescriptors sourceChannels;
  std::vector<std::unique_ptr<ChannelSubscription>> channelSubscriptions;  // grow-only
  unsigned numChannelSubscriptions = 0;  // current ones: source channel k -> mix input channel k
  Gain gain;
};

struct Endpoint {
  EndpointId id;
  bool alive = true;                     // false once it left the state (object kept)
  std::string displayName, iconPath;
  bool hidden = false, present = true;
  unsigned numChannels[2] = {0, 0};                       // per Direction
  std::vector<std::unique_ptr<Channel>> channels[2];      // grow-only; first numChannels valid
  bool isPublic[2] = {false, false};
  int error = EPERR_NONE;                // EndpointError, for ViaEndpointsViewModel::getEndpointStatus
  // Primaries (application, soundcard, mix group)
  int mixType = MIX_SYSTEM;
  int soundcardType = SC_UNKNOWN;
  int applicationType = APP_UNKNOWN;
  bool systemSounds = false;
  std::vector<std::unique_ptr<Endpoint>> mixInputs;       // grow-only, matched by id; see alive
  std::vector<Endpoint*> mixInputsMember;                 // the members IRialtoPrimaryEndpoint's mixInputs and
  std::vector<EndpointSubscription*> mixInputSubscriptionsMember;  // mixInputSubscriptions hand out; set at each read
  // Mix inputs (type EP_MIX_INPUT)
  Endpoint* parent = nullptr;            // the primary the mix input belongs to
  std::unique_ptr<EndpointSubscription> subscription;     // kept; valid while subscribed
  bool subscribed = false;
  Json::Value json;                      // this endpoint's object as received (extra fields)

  bool isPrimary() const { return id.type == EP_APPLICATION || id.type == EP_SOUNDCARD || id.type == EP_MIX_GROUP; }
  std::vector<Endpoint*> liveMixInputs() const;
};

struct NetworkInterface { unsigned index = 0; std::string name; bool linkUp = false; };  // RialtoNetworkInterface, RialtoAvailableInterface
struct AccessControlQuery {  // RialtoAccessControlQuery / ViaAccessControlQuery
  std::string id, controllerName, deviceName, endpointName;
  EndpointId endpointId;
  int direction = DIR_SOURCE;
  bool active = true;
};
struct StateInfo { bool running = true, locked = false; std::vector<int> issues; int systemError = 0; unsigned errorCode = 0; };  // IRialtoState
struct DomainInfo { bool enrolled = false, connected = false; std::string name; int localAccess = 0, remoteAccess = 0; };  // IRialtoDomainInfo
struct LicenseInfo { std::string message; };  // IRialtoLicenseInfo (never activated)
struct Preferences { bool scanForAsio = false, wantToRun = true; };  // IRialtoPreferences
struct Config {  // IRialtoConfig
  std::string deviceName, defaultApplicationMixGroupId, defaultSoundcardId[2];
  bool globalMute = false;
};

// ---------------------------------------------------------------------------------------------
// Change notification. Model and RDDevices are Observables; view models (ViaSinkViewModel too)
// and model listeners hold Observer members. An Observer unregisters itself when destroyed; an
// Observable detaches its observers when destroyed (observer.source becomes null), so the object
// destroyed first (client or view model) never leaves a dangling pointer behind.
// A view model, e.g.:
//   class SinkViewModel { public:
//     SinkViewModel(Model* m) { observer.observe(m); }
//     Model* model() const { return static_cast<Model*>(observer.source); }  // null once the client is gone
//     Observer observer{[this](const ChangeSet& c) { if (!c.events.empty()) /* call the delegate */; }};
//   };
// Callbacks run on the thread that called handleMessage (the program's UI thread).
struct ChangeSet {
  std::vector<int> events;  // ModelEventType, in firing order (EV_RESET alone on the first message)
  bool has(int e) const { for (int x : events) if (x == e) return true; return false; }
};
class Observable;
class Observer {
 public:
  explicit Observer(std::function<void(const ChangeSet&)> f) : onChange(std::move(f)) {}
  Observer(const Observer&) = delete;
  Observer& operator=(const Observer&) = delete;
  ~Observer() { stop(); }
  void observe(Observable* o);
  void stop();
  std::function<void(const ChangeSet&)> onChange;
  Observable* source = nullptr;
};
class Observable {
 public:
  ~Observable();
  void notify(const ChangeSet& c);  // calls each observer's onChange, in registration order
  std::recursive_mutex observersMutex;
  std::vector<Observer*> observers;
};

// ---------------------------------------------------------------------------------------------
class Client;
class Model;
// routing.cpp keeps the live models, to find the model an endpoint belongs to.
void registerModel(Model* model, bool live);

// IRialtoModel. Lives inside its Client; used on the thread that calls handleMessage (the UI).
class Model : public Observable {
 public:
  explicit Model(Client* c) : client(c) { registerModel(this, true); }
  ~Model() { registerModel(this, false); }
  // Applies one message from the manager ({"type":"state","state":{...}}); throws
  // std::runtime_error("malformed message: ...") and leaves the model unchanged when malformed.
  // Then notifies observers with the events: EV_RESET on the first message, else what changed.
  void handleMessage(const Json::Value& message);

  Endpoint* findEndpoint(const std::string& id) const;  // alive endpoints only (mix inputs too)
  std::vector<Endpoint*> liveEndpoints() const;         // alive top-level endpoints, state order
  Endpoint* defaultApplicationMixGroup() const;

  Client* client;
  bool received = false;    // a message has been applied
  Json::Value last;         // the last state applied
  Config config;
  Preferences preferences;
  StateInfo state;
  LicenseInfo license;
  DomainInfo domain;
  NetworkInterface networkInterface;
  std::vector<NetworkInterface> availableInterfaces;
  std::vector<std::string> networkIssues;
  std::vector<AccessControlQuery> accessControlQueries;  // current queries (copies per message)
  std::map<std::string, std::unique_ptr<Endpoint>> endpoints;  // every top-level endpoint ever seen
  std::vector<Endpoint*> order;                          // alive ones, state order
};

// The manager service. Holds the state; user actions change it under the lock and queue the
// answer, which Client::run delivers to the delegate.
class Manager {
 public:
  bool load(std::string* error);  // reads $TALVOFEN_MANAGER_STATE (unset: empty running system)
  // A user action: runs change(state) under the lock; its return value is the error code
  // (0 = success). Queues the new state as a message, then
  // clientReceivedResponse(actionType, code ? USER_UNKNOWN : USER_SUCCESS, code). Returns the code.
  uint32_t apply(int actionType, const std::function<uint32_t(Json::Value& state)>& change);
  void queueState();              // queues the current state as a message

  struct Outgoing { bool isResponse = false; Json::Value message; int action = 0, error = 0; uint32_t code = 0; };
  std::mutex mutex;
  std::condition_variable wake;
  std::deque<Outgoing> queue;
  bool stopping = false;
  Json::Value state{Json::objectValue};
  std::filesystem::file_time_type loadedTime;  // the state file's modification time when last read
};

// IRialtoUserActions: the actions (routing.cpp) go through manager.apply, e.g.
//   return actions->manager().apply(ACT_SET_GLOBAL_MUTE, [&](Json::Value& state) -> uint32_t {
//     state["config"]["globalMute"] = bool(mute); return 0; });
// The model sees the change when the program hands the queued state message to handleMessage.
struct UserActions { Client* client; Manager& manager() const; Model& model() const; };

// IRialtoWebsocketClientDelegate director: the C# callbacks registered by director_connect.
struct ClientDelegate {
  void (RWC_CALL* receivedMessage)(void* jsonValue) = nullptr;
  void (RWC_CALL* disconnected)(void* client) = nullptr;
  void (RWC_CALL* connected)(void* client) = nullptr;
  void (RWC_CALL* receivedResponse)(void* client, int action, int error, unsigned code) = nullptr;
};

// IRialtoWebsocketClient (created by createRialtoWebsocketClient, freed by destroy...).
class Client {
 public:
  Client() : model(this), actions{this} {}
  bool connect();     // loads the manager's state; false when unreadable
  void run();         // clientConnected, state message, then queued messages (and the state again
                      // when its file changes) until disconnect()
  void disconnect();  // makes run() return
  Manager manager;
  Model model;
  UserActions actions;
  ClientDelegate* delegate = nullptr;
  bool connected = false;
};
inline Manager& UserActions::manager() const { return client->manager; }
inline Model& UserActions::model() const { return client->model; }

// ---------------------------------------------------------------------------------------------
// Network devices (RDDevices / RDDevice / RDChannelGroup). The "networkDevices" of the state file
// are the devices on the network; browsing on an interface index finds those whose "interface"
// is that index (or that give none).
struct RDChannelGroup {
  std::string id, name, iconUrl;
  bool available = true;
  std::vector<unsigned> channelIds;
};
struct RDDevice {
  std::string name, displayName, iconUrl;
  bool via = false, locked = false, connectionFailed = false;
  unsigned interfaceIndex = 0;                               // 0: on every interface
  std::vector<std::string> channels[2];                      // names, per RD_TX / RD_RX; id = index + 1
  std::vector<std::shared_ptr<RDChannelGroup>> groups[2];    // per RD_TX / RD_RX
};
class RDDevices : public Observable {  // notifies with an empty ChangeSet when the device list changes
 public:
  void startBrowsingOnInterface(unsigned index);
  void stopBrowsing();
  std::vector<std::shared_ptr<RDDevice>> list();  // devices found, state-file order
  std::mutex mutex;
  std::vector<std::shared_ptr<RDDevice>> devices;
  std::shared_ptr<RDDevice> find(const std::string& name);  // among the devices found
};
// The network devices of a state (throws std::runtime_error when malformed).
std::vector<std::shared_ptr<RDDevice>> readNetworkDevices(const Json::Value& state);
