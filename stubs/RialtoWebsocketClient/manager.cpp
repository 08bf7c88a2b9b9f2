// Stand-in for the native client library RialtoWebsocketClient and the manager service it talks
// to (see model.h): the manager's state, the client's connection loop, and the model built from
// the manager's messages.
//
// THE MANAGER STATE FILE. The setting TALVOFEN_MANAGER_STATE (environment variable) names a JSON
// file, read at connect and again whenever its modification time changes while connected: the
// manager's state then becomes the file's content, sent to the program as at connect. Without the
// setting the manager is an empty running system. Every key is optional. Enum values are written
// as the names of the C# enum members.
// {
//   "running": true, "locked": false,             // IRialtoState.isRunning / isDeviceLocked
//   "lockPin": "",                                // pin of the last lockDevice
//   "systemIssues": ["INSUFFICIENT_RESOURCES"],   // RialtoSystemIssue names
//   "systemError": "NONE", "errorCode": 0,        // RialtoSystemError name
//   "domain": {"enrolled": false, "connected": false, "name": "",
//              "localAccess": "NONE", "remoteAccess": "NONE"},        // RialtoDomainAccess names
//   "interfaces": [{"index": 2, "name": "eth0", "linkUp": true}],    // available network interfaces
//   "interface": 2,                               // the chosen one (0: none)
//   "networkIssues": ["text"],
//   "license": {"message": ""},                   // never activated
//   "preferences": {"scanForAsio": false, "wantToRun": true, "accessControlEnabled": false,
//                   "autoPublishApplications": false, "autoPublishSoundcards": false},
//   "config": {"deviceName": "", "globalMute": false,
//              "defaultSoundcards": {"source": "mic", "sink": "spk"},
//              "defaultApplicationMixGroup": "apps"},
//   "endpoints": [                                // local endpoints, in display order
//     {"id": "spk", "type": "SOUNDCARD",          // SOUNDCARD, APPLICATION or MIX_GROUP
//      "name": "Speakers", "icon": "", "hidden": false, "present": true,
//      "error": "NONE",                           // RialtoEndpointError name
//      "channels": {"source": 0, "sink": 2},      // channel counts per direction
//      "public": {"source": false, "sink": false},
//      "soundcardType": "WASAPI",                 // ASIO: listed as an ASIO device
//      "applicationType": "UNKNOWN", "systemSounds": false,
//      "mixType": "SYSTEM",                       // the default application mix group: APPLICATION
//      "mixInputs": [                             // what feeds this sink (routing)
//        {"id": "spk/0", "name": "", "channels": 2,               // channels: default the sink's
//         "subscription": {"source": "app1",                        // source endpoint id, or none
//                          "sourceChannels": [{"endpoint": "stagebox", "direction": "source", "index": 1}],
//                          "gain": {"level": 1.0, "muted": false}}}]}],
//   "accessControlQueries": [{"id": "q1", "direction": "source", "controller": "Desk",
//                             "device": "Stage Box", "endpoint": "spk", "endpointName": "",
//                             "active": true}],
//   "accessControlRules": [],                     // answers given (written by the stand-in)
//   "networkDevices": [                           // devices on the network (network.cpp)
//     {"name": "stagebox", "displayName": "Stage Box", "via": false, "locked": false,
//      "connectionFailed": false, "interface": 2, "icon": "",
//      "channels": {"tx": ["In 1", "In 2"], "rx": []},
//      "channelGroups": {"tx": [{"id": "g1", "name": "Stereo", "channels": [1, 2], "available": true}],
//                        "rx": []}}]
// }
// A message from the manager is {"type": "state", "state": <that object>}.
// Removing the file while connected makes the manager go away: run() reports clientDisconnected.
#include "model.h"

#include <algorithm>
#include <chrono>
#include <cstdlib>
#include <filesystem>
#include <fstream>
#include <set>
#include <sstream>
#include <stdexcept>
#include <thread>

// The state file's modification time (min() without a file).
static std::filesystem::file_time_type stateFileTime() {
  const char* path = std::getenv("TALVOFEN_MANAGER_STATE");
  std::error_code ec;
  return path && *path ? std::filesystem::last_write_time(path, ec) : std::filesystem::file_time_type::min();
}

bool Manager::load(std::string* error) {
  const char* path = std::getenv("TALVOFEN_MANAGER_STATE");
  std::filesystem::file_time_type time = stateFileTime();
  Json::Value loaded(Json::objectValue);
  if (path && *path) {
    std::ifstream in(path);
    Json::CharReaderBuilder builder;
    std::string errs;
    if (!in || !Json::parseFromStream(builder, in, &loaded, &errs) || !loaded.isObject()) {
      *error = std::string("cannot read manager state ") + path + ": " + (in ? errs : "no such file");
      return false;
    }
  }
  std::lock_guard<std::mutex> lock(mutex);
  state = loaded;
  loadedTime = time;
  return true;
}

void Manager::queueState() {
  std::lock_guard<std::mutex> lock(mutex);
  Outgoing o;
  o.message["type"] = "state";
  o.message["state"] = state;
  queue.push_back(std::move(o));
  wake.notify_all();
}

uint32_t Manager::apply(int actionType, const std::function<uint32_t(Json::Value& state)>& change) {
  uint32_t code;
  {
    std::lock_guard<std::mutex> lock(mutex);
    code = change(state);
  }
  queueState();
  std::lock_guard<std::mutex> lock(mutex);
  Outgoing r;
  r.isResponse = true;
  r.action = actionType;
  r.error = code ? USER_UNKNOWN : USER_SUCCESS;
  r.code = code;
  queue.push_back(std::move(r));
  wake.notify_all();
  return code;
}

// ---------------------------------------------------------------------------------------------
bool Client::connect() {
  std::string error;
  connected = manager.load(&error);
  return connected;
}

// The manager goes away when its state file does, as a stopped service drops the connection.
static bool managerHasGoneAway() {
  const char* path = std::getenv("TALVOFEN_MANAGER_STATE");
  return path && *path && !std::ifstream(path);
}

void Client::run() {
  if (!connected) {
    // The manager can't be reached: wait as a connection attempt would, then report it.
    std::this_thread::sleep_for(std::chrono::seconds(1));
    if (delegate && delegate->disconnected) delegate->disconnected(this);
    return;
  }
  if (delegate && delegate->connected) delegate->connected(this);
  manager.queueState();
  for (;;) {
    Manager::Outgoing o;
    {
      std::unique_lock<std::mutex> lock(manager.mutex);
      if (!manager.wake.wait_for(lock, std::chrono::seconds(1), [&] { return manager.stopping || !manager.queue.empty(); })) {
        lock.unlock();
        if (!managerHasGoneAway()) {
          std::string error;  // a file caught half written is read on the next check
          if (stateFileTime() != manager.loadedTime && manager.load(&error)) manager.queueState();
          continue;
        }
        connected = false;
        if (delegate && delegate->disconnected) delegate->disconnected(this);
        return;
      }
      if (manager.stopping) break;
      o = std::move(manager.queue.front());
      manager.queue.pop_front();
    }
    if (!delegate) continue;
    if (o.isResponse) {
      if (delegate->receivedResponse) delegate->receivedResponse(this, o.action, o.error, o.code);
    } else if (delegate->receivedMessage) {
      delegate->receivedMessage(&o.message);  // the program hands it back through handleMessage
    }
  }
  connected = false;
}

void Client::disconnect() {
  std::lock_guard<std::mutex> lock(manager.mutex);
  manager.stopping = true;
  manager.wake.notify_all();
}

// ---------------------------------------------------------------------------------------------
std::vector<Endpoint*> Endpoint::liveMixInputs() const {
  std::vector<Endpoint*> v;
  for (auto& m : mixInputs) if (m->alive) v.push_back(m.get());
  return v;
}

Endpoint* Model::findEndpoint(const std::string& id) const {
  for (Endpoint* e : order) {
    if (e->id.id == id) return e;
    for (auto& m : e->mixInputs) if (m->alive && m->id.id == id) return m.get();
  }
  return nullptr;
}

std::vector<Endpoint*> Model::liveEndpoints() const { return order; }

Endpoint* Model::defaultApplicationMixGroup() const {
  Endpoint* e = findEndpoint(config.defaultApplicationMixGroupId);
  return e && e->id.type == EP_MIX_GROUP ? e : nullptr;
}

static Gain readGain(const Json::Value& g) {
  Gain gain;
  if (g.isNull()) return gain;
  gain.level = float(jsonNumber(g, "level", 1.0));
  gain.muted = jsonBool(g, "muted", false);
  return gain;
}

static unsigned readCount(const Json::Value& obj, const char* key) {
  double n = jsonNumber(obj, key, 0);
  if (n < 0 || n > 4096) throw std::runtime_error(std::string("malformed message: bad channel count ") + key);
  return unsigned(n);
}

static void setChannels(Endpoint* e, int dir, unsigned n) {
  while (e->channels[dir].size() < n) {
    auto c = std::make_unique<Channel>();
    c->endpoint = e;
    c->descriptor = ChannelDescriptor{e->id.id, dir, unsigned(e->channels[dir].size())};
    e->channels[dir].push_back(std::move(c));
  }
  e->numChannels[dir] = n;
}

static ChannelDescriptors readDescriptors(const Json::Value& arr) {
  ChannelDescriptors v;
  for (const Json::Value& d : arr) {
    if (!d.isObject()) throw std::runtime_error("malformed message: sourceChannels must hold objects");
    std::string dir = jsonString(d, "direction", "source");
    if (dir != "source" && dir != "sink") throw std::runtime_error("malformed message: bad direction " + dir);
    v.push_back(ChannelDescriptor{jsonString(d, "endpoint"), dir == "sink" ? DIR_SINK : DIR_SOURCE,
                                  unsigned(jsonNumber(d, "index", 0))});
  }
  return v;
}

// Fills one endpoint (top-level or mix input) from its JSON object.
static void readEndpoint(Endpoint* e, const Json::Value& j) {
  e->alive = true;
  e->json = j;
  e->displayName = jsonString(j, "name", e->id.id);
  e->iconPath = jsonString(j, "icon");
  e->hidden = jsonBool(j, "hidden", false);
  e->present = jsonBool(j, "present", true);
  e->error = jsonEnum(j, "error", kEndpointErrorNames, EPERR_NONE);
  // A mix input's "channels" is a count, read by readMixInputs.
  const Json::Value& channels = e->id.type == EP_MIX_INPUT ? Json::Value::nullSingleton() : jsonMember(j, "channels", Json::objectValue);
  const Json::Value& pub = jsonMember(j, "public", Json::objectValue);
  for (int d = DIR_SOURCE; d <= DIR_SINK; d++) {
    setChannels(e, d, channels.isNull() ? 0 : readCount(channels, directionKey(d)));
    e->isPublic[d] = pub.isNull() ? false : jsonBool(pub, directionKey(d), false);
  }
  e->mixType = jsonEnum(j, "mixType", kMixTypeNames, MIX_SYSTEM);
  e->soundcardType = jsonEnum(j, "soundcardType", kSoundcardTypeNames, SC_UNKNOWN);
  e->applicationType = jsonEnum(j, "applicationType", kApplicationTypeNames, APP_UNKNOWN);
  e->systemSounds = jsonBool(j, "systemSounds", false);
}

static void readMixInputs(Endpoint* e, const Json::Value& j) {
  for (auto& m : e->mixInputs) m->alive = false;
  const Json::Value& inputs = jsonMember(j, "mixInputs", Json::arrayValue);
  unsigned index = 0;
  for (const Json::Value& mj : inputs) {
    if (!mj.isObject()) throw std::runtime_error("malformed message: mixInputs must hold objects");
    std::string id = jsonString(mj, "id", e->id.id + "/" + std::to_string(index++));
    Endpoint* m = nullptr;
    for (auto& x : e->mixInputs) if (x->id.id == id) m = x.get();
    if (!m) {
      e->mixInputs.push_back(std::make_unique<Endpoint>());
      m = e->mixInputs.back().get();
      m->id = EndpointId{id, EP_MIX_INPUT};
      m->parent = e;
    }
    readEndpoint(m, mj);
    unsigned n = mj.isMember("channels") ? readCount(mj, "channels") : e->numChannels[DIR_SINK];
    setChannels(m, DIR_SINK, n);
    setChannels(m, DIR_SOURCE, 0);
    const Json::Value& s = jsonMember(mj, "subscription", Json::objectValue);
    m->subscribed = !s.isNull();
    if (!m->subscribed) continue;
    if (!m->subscription) m->subscription = std::make_unique<EndpointSubscription>();
    EndpointSubscription& sub = *m->subscription;
    sub.sink = m;
    sub.sourceId = EndpointId{jsonString(s, "source"), EP_NONE};
    sub.hasSourceChannels = s.isMember("sourceChannels");
    sub.sourceChannels = readDescriptors(jsonMember(s, "sourceChannels", Json::arrayValue));
    sub.gain = readGain(jsonMember(s, "gain", Json::objectValue));
  }
}

// Resolves the subscriptions' source endpoints and their channel subscriptions.
static void linkSubscriptions(Model& model, Endpoint* e) {
  for (Endpoint* m : e->liveMixInputs()) {
    if (!m->subscribed) continue;
    EndpointSubscription& sub = *m->subscription;
    sub.sourceEndpoint = sub.sourceId.id.empty() ? nullptr : model.findEndpoint(sub.sourceId.id);
    if (sub.sourceEndpoint) sub.sourceId.type = sub.sourceEndpoint->id.type;
    ChannelDescriptors sources = sub.sourceChannels;
    if (!sub.hasSourceChannels && sub.sourceEndpoint)
      for (unsigned k = 0; k < sub.sourceEndpoint->numChannels[DIR_SOURCE]; k++)
        sources.push_back(sub.sourceEndpoint->channels[DIR_SOURCE][k]->descriptor);
    unsigned n = std::min<unsigned>(unsigned(sources.size()), m->numChannels[DIR_SINK]);
    while (sub.channelSubscriptions.size() < n) sub.channelSubscriptions.push_back(std::make_unique<ChannelSubscription>());
    for (unsigned k = 0; k < n; k++) {
      sub.channelSubscriptions[k]->source = sources[k];
    }
    sub.numChannelSubscriptions = n;
  }
}

static std::vector<int> readEnumList(const Json::Value& obj, const char* key, const std::vector<std::string>& names) {
  std::vector<int> v;
  for (const Json::Value& x : jsonMember(obj, key, Json::arrayValue)) {
    Json::Value holder;
    holder[key] = x;
    v.push_back(jsonEnum(holder, key, names, 0));
  }
  return v;
}

static std::vector<std::string> readStrings(const Json::Value& obj, const char* key) {
  std::vector<std::string> v;
  for (const Json::Value& x : jsonMember(obj, key, Json::arrayValue)) {
    if (!x.isString()) throw std::runtime_error(std::string("malformed message: ") + key + " must hold strings");
    v.push_back(x.asString());
  }
  return v;
}

static NetworkInterface readInterface(const Json::Value& j) {
  if (!j.isObject()) throw std::runtime_error("malformed message: interfaces must hold objects");
  return NetworkInterface{unsigned(jsonNumber(j, "index", 0)), jsonString(j, "name"), jsonBool(j, "linkUp", false)};
}

// Checks the endpoints and the parts' types before anything is changed.
static void validate(const Json::Value& s) {
  for (const Json::Value& e : jsonMember(s, "endpoints", Json::arrayValue)) {
    if (!e.isObject()) throw std::runtime_error("malformed message: endpoints must hold objects");
    Endpoint tmp;
    tmp.id = EndpointId{jsonString(e, "id"), jsonEnum(e, "type", kEndpointTypeNames, EP_NONE)};
    if (tmp.id.id.empty()) throw std::runtime_error("malformed message: an endpoint has no id");
    readEndpoint(&tmp, e);
    readMixInputs(&tmp, e);
  }
  for (const char* key : {"domain", "license", "preferences", "config"}) jsonMember(s, key, Json::objectValue);
  for (const Json::Value& q : jsonMember(s, "accessControlQueries", Json::arrayValue))
    if (!q.isObject()) throw std::runtime_error("malformed message: accessControlQueries must hold objects");
}

void Model::handleMessage(const Json::Value& message) {
  if (!message.isObject() || jsonString(message, "type") != "state")
    throw std::runtime_error("malformed message: not a state message");
  const Json::Value& s = jsonMember(message, "state", Json::objectValue);
  if (s.isNull()) throw std::runtime_error("malformed message: no state");
  validate(s);
  const Json::Value empty(Json::objectValue);
  const Json::Value& stateDomain = s.isMember("domain") ? s["domain"] : empty;
  const Json::Value& lic = s.isMember("license") ? s["license"] : empty;
  const Json::Value& prefs = s.isMember("preferences") ? s["preferences"] : empty;
  const Json::Value& conf = s.isMember("config") ? s["config"] : empty;

  // Everything is read into locals first, so a malformed message changes nothing.
  StateInfo st;
  st.running = jsonBool(s, "running", true);
  st.locked = jsonBool(s, "locked", false);
  st.issues = readEnumList(s, "systemIssues", kSystemIssueNames);
  st.systemError = jsonEnum(s, "systemError", kSystemErrorNames, 0);
  st.errorCode = unsigned(jsonNumber(s, "errorCode", 0));
  DomainInfo dom{jsonBool(stateDomain, "enrolled", false), jsonBool(stateDomain, "connected", false),
                 jsonString(stateDomain, "name"),
                 jsonEnum(stateDomain, "localAccess", kDomainAccessNames, 0),
                 jsonEnum(stateDomain, "remoteAccess", kDomainAccessNames, 0)};
  LicenseInfo li{jsonString(lic, "message")};
  Preferences pr{jsonBool(prefs, "scanForAsio", false), jsonBool(prefs, "wantToRun", true)};
  const Json::Value& defaults = jsonMember(conf, "defaultSoundcards", Json::objectValue);
  Config cf;
  cf.deviceName = jsonString(conf, "deviceName");
  cf.globalMute = jsonBool(conf, "globalMute", false);
  cf.defaultApplicationMixGroupId = jsonString(conf, "defaultApplicationMixGroup");
  for (int d = DIR_SOURCE; d <= DIR_SINK; d++)
    cf.defaultSoundcardId[d] = defaults.isNull() ? "" : jsonString(defaults, directionKey(d));
  std::vector<NetworkInterface> interfaces;
  for (const Json::Value& i : jsonMember(s, "interfaces", Json::arrayValue)) interfaces.push_back(readInterface(i));
  unsigned chosen = unsigned(jsonNumber(s, "interface", 0));
  NetworkInterface ni{chosen, "", false};
  for (auto& i : interfaces) if (i.index == chosen) ni = i;
  std::vector<std::string> issues = readStrings(s, "networkIssues");
  std::vector<AccessControlQuery> queries;
  for (const Json::Value& q : jsonMember(s, "accessControlQueries", Json::arrayValue)) {
    AccessControlQuery a;
    a.id = jsonString(q, "id");
    a.direction = jsonString(q, "direction", "source") == "sink" ? DIR_SINK : DIR_SOURCE;
    a.controllerName = jsonString(q, "controller");
    a.deviceName = jsonString(q, "device");
    a.endpointId = EndpointId{jsonString(q, "endpoint"), EP_NONE};
    a.endpointName = jsonString(q, "endpointName");
    a.active = jsonBool(q, "active", true);
    queries.push_back(a);
  }

  state = st;
  domain = dom;
  license = li;
  preferences = pr;
  config = cf;
  // Interface wrappers point into the vector: keep its storage where it is.
  availableInterfaces.reserve(std::max<size_t>(64, interfaces.size()));
  availableInterfaces = interfaces;
  networkInterface = ni;
  networkIssues = issues;
  accessControlQueries = queries;

  for (Endpoint* e : order) e->alive = false;
  order.clear();
  for (const Json::Value& j : jsonMember(s, "endpoints", Json::arrayValue)) {
    std::string id = jsonString(j, "id");
    std::unique_ptr<Endpoint>& e = endpoints[id];
    if (!e) e = std::make_unique<Endpoint>();
    e->id = EndpointId{id, jsonEnum(j, "type", kEndpointTypeNames, EP_NONE)};
    readEndpoint(e.get(), j);
    readMixInputs(e.get(), j);
    order.push_back(e.get());
  }
  for (auto& entry : endpoints) if (!entry.second->alive) for (auto& m : entry.second->mixInputs) m->alive = false;
  for (Endpoint* e : order) linkSubscriptions(*this, e);
  for (auto& q : accessControlQueries)
    if (Endpoint* e = findEndpoint(q.endpointId.id)) {
      q.endpointId.type = e->id.type;
      if (q.endpointName.empty()) q.endpointName = e->displayName;
    }

  // The events: RESET on the first message, else one per part that changed.
  ChangeSet changes;
  if (!received) {
    changes.events.push_back(EV_RESET);
  } else {
    auto changed = [&](const char* key) { return last[key] != s[key]; };
    auto sub = [&](const char* part, const char* key) { return last[part][key] != s[part][key]; };
    if (changed("running") || changed("locked") || changed("systemIssues") || changed("systemError") || changed("errorCode"))
      changes.events.push_back(EV_STATE_CHANGED);
    if (sub("config", "deviceName")) changes.events.push_back(EV_APEC_DEVICE_NAME_CHANGED);
    std::map<std::string, Json::Value> before;
    for (const Json::Value& e : last["endpoints"]) before[e["id"].asString()] = e;
    std::set<std::string> now;
    for (const Json::Value& e : s["endpoints"]) {
      std::string id = e["id"].asString();
      now.insert(id);
      auto it = before.find(id);
      if (it == before.end()) { changes.events.push_back(EV_ENDPOINT_CREATED); continue; }
      if (it->second["channels"] != e["channels"]) changes.events.push_back(EV_CHANNEL_CHANGED);
      if (it->second["mixInputs"] != e["mixInputs"]) changes.events.push_back(EV_ENDPOINT_SUBSCRIPTION_CHANGED);
      if (it->second != e) changes.events.push_back(EV_ENDPOINT_CHANGED);
    }
    for (auto& b : before) if (!now.count(b.first)) changes.events.push_back(EV_ENDPOINT_DELETED);
    if (changed("license")) changes.events.push_back(EV_LICENSE_INFORMATION_CHANGED);
    std::set<std::string> queriesBefore, queriesNow;
    for (const Json::Value& q : last["accessControlQueries"]) queriesBefore.insert(q.toStyledString());
    for (const Json::Value& q : s["accessControlQueries"]) queriesNow.insert(q.toStyledString());
    for (auto& q : queriesNow) if (!queriesBefore.count(q)) { changes.events.push_back(EV_ACCESS_CONTROL_QUERY_ADDED); break; }
    for (auto& q : queriesBefore) if (!queriesNow.count(q)) { changes.events.push_back(EV_ACCESS_CONTROL_QUERY_REMOVED); break; }
    if (sub("preferences", "accessControlEnabled")) changes.events.push_back(EV_ACCESS_CONTROL_ENABLED_CHANGED);
    if (changed("interface")) changes.events.push_back(EV_INTERFACE_UPDATED);
    if (changed("interfaces")) changes.events.push_back(EV_AVAILABLE_INTERFACES_UPDATED);
    if (changed("networkIssues")) changes.events.push_back(EV_NETWORK_ISSUES_CHANGED);
    if (sub("preferences", "autoPublishApplications")) changes.events.push_back(EV_AUTOPUBLISH_APPLICATIONS_UPDATED);
    if (sub("preferences", "autoPublishSoundcards")) changes.events.push_back(EV_AUTOPUBLISH_SOUNDCARDS_UPDATED);
    if (sub("config", "defaultApplicationMixGroup")) changes.events.push_back(EV_DEFAULT_APPLICATION_MIX_GROUP_ID_UPDATED);
    if (last["config"]["defaultSoundcards"]["source"] != s["config"]["defaultSoundcards"]["source"])
      changes.events.push_back(EV_DEFAULT_SOURCE_SOUNDCARD_ID_UPDATED);
    if (last["config"]["defaultSoundcards"]["sink"] != s["config"]["defaultSoundcards"]["sink"])
      changes.events.push_back(EV_DEFAULT_SINK_SOUNDCARD_ID_UPDATED);
    if (sub("config", "globalMute")) changes.events.push_back(EV_GLOBAL_MUTE_CHANGED);
    if (sub("preferences", "wantToRun")) changes.events.push_back(EV_WANT_TO_RUN_CHANGED);
    if (sub("preferences", "scanForAsio")) changes.events.push_back(EV_SCAN_FOR_ASIO_SOUNDCARDS_UPDATED);
    if (changed("domain")) changes.events.push_back(EV_DOMAIN_INFO_CHANGED);
  }
  received = true;
  last = s;
  notify(changes);
}
