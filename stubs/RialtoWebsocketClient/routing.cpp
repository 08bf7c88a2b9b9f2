// Stand-in for the native client library RialtoWebsocketClient and the manager service it talks
// to (see model.h): routing and the user's actions. A sink's subscriptions are its mix inputs
// ("mixInputs" of the state, format at the top of manager.cpp); the subscription helper checks a
// subscription against the model and has the manager change the sink's mix inputs; the other
// actions change the manager's state the same way. Each answer comes back through the delegate
// (clientReceivedResponse, then the new state as a message).
#include "model.h"

#include <algorithm>
#include <set>

// ---- which model an endpoint belongs to -----------------------------------------------------
static std::mutex modelsMutex;
static std::vector<Model*> models;

void registerModel(Model* model, bool live) {
  std::lock_guard<std::mutex> lock(modelsMutex);
  models.erase(std::remove(models.begin(), models.end(), model), models.end());
  if (live) models.push_back(model);
}

static Model* modelOf(const Endpoint* e) {
  if (e && e->parent) e = e->parent;
  std::lock_guard<std::mutex> lock(modelsMutex);
  for (Model* m : models)
    for (auto& entry : m->endpoints) if (entry.second.get() == e) return m;
  return nullptr;
}

// ---- what a sink receives ---------------------------------------------------------------------
static const char* kDanteDeviceIcon = "icon:network-device";
static const char* kTalvoFenIcon = "icon:talvofen-device";

// A network device's channel (descriptor index = channel id, from 1) can be received. A locked
// device's channels may still be subscribed to (the program warns first): they are received once
// it is unlocked.
static bool carries(const RDDevice& dev, unsigned id, bool evenLocked = false) {
  return (evenLocked || !dev.locked) && !dev.connectionFailed && id >= 1 && id <= dev.channels[RD_TX].size();
}

static bool carries(const Endpoint& e, unsigned index) { return e.present && index < e.numChannels[DIR_SOURCE]; }

static bool nullString(const char* s) {
  if (s) return false;
  swigSetPendingArgumentException(SWIG_ArgumentNullException, "null string", "");
  return true;
}

struct DisplayInfo {  // ViaSubscriptionHelper::SubscriptionDisplayInfo
  bool valid = false, local = false;
  std::string name, icon = kDanteDeviceIcon;
  int type = EP_REMOTE_CHANNEL;
};

// One display info per source (local endpoint or network device) of the channels, in order.
static std::vector<DisplayInfo> displayInfos(Model* m, RDDevices* devices, const ChannelDescriptors& channels) {
  std::vector<std::string> sources;
  std::map<std::string, std::set<unsigned>> ids;
  for (const ChannelDescriptor& d : channels) {
    if (d.endpointId.empty()) continue;
    if (!ids.count(d.endpointId)) sources.push_back(d.endpointId);
    ids[d.endpointId].insert(d.index);
  }
  std::vector<DisplayInfo> infos;
  for (const std::string& source : sources) {
    DisplayInfo i;
    i.name = source;
    const std::set<unsigned>& used = ids[source];
    if (Endpoint* e = m ? m->findEndpoint(source) : nullptr) {
      i.name = e->displayName;
      i.icon = kTalvoFenIcon;
      i.type = e->id.type;
      i.local = true;
      i.valid = std::all_of(used.begin(), used.end(), [&](unsigned k) { return carries(*e, k); });
    } else if (auto dev = devices ? devices->find(source) : nullptr) {
      i.name = dev->displayName;
      i.icon = dev->iconUrl;
      i.type = dev->via ? EP_REMOTE_RIALTO : EP_DANTE;
      i.valid = std::all_of(used.begin(), used.end(), [&](unsigned k) { return carries(*dev, k); });
      if (dev->via)  // a TalvoFen device's sources are its channel groups
        for (auto& g : dev->groups[RD_TX])
          if (std::set<unsigned>(g->channelIds.begin(), g->channelIds.end()) == used) {
            i.name = g->name;
            i.icon = g->iconUrl;
          }
      if (i.icon.empty()) i.icon = dev->via ? kTalvoFenIcon : kDanteDeviceIcon;
    }
    infos.push_back(i);
  }
  return infos;
}

static std::vector<EndpointSubscription*> subscriptionsOf(const Endpoint* e) {
  std::vector<EndpointSubscription*> v;
  if (e && e->alive)
    for (Endpoint* m : e->liveMixInputs()) if (m->subscribed) v.push_back(m->subscription.get());
  return v;
}

// Names of what feeds the sink, joined with ", ".
static std::string sourceDisplayString(Model* m, RDDevices* devices, const Endpoint* sink) {
  std::string s;
  auto add = [&](const std::string& name) { s += (s.empty() ? "" : ", ") + name; };
  for (EndpointSubscription* sub : subscriptionsOf(sink)) {
    if (sub->sourceEndpoint) add(sub->sourceEndpoint->displayName);
    if (sub->hasSourceChannels)
      for (const DisplayInfo& i : displayInfos(m, devices, sub->sourceChannels)) add(i.name);
  }
  return s;
}

// Whether `from` is `to` or receives from it, directly or through other endpoints.
static bool receivesFrom(Model* m, const Endpoint* from, const Endpoint* to, std::set<const Endpoint*>& seen) {
  if (from == to) return true;
  if (!seen.insert(from).second) return false;
  for (EndpointSubscription* sub : subscriptionsOf(from)) {
    if (sub->sourceEndpoint && receivesFrom(m, sub->sourceEndpoint, to, seen)) return true;
    for (const ChannelDescriptor& d : sub->sourceChannels)
      if (Endpoint* e = m->findEndpoint(d.endpointId))
        if (receivesFrom(m, e, to, seen)) return true;
  }
  return false;
}

// ---- the manager's side: a sink's mix inputs in the state -------------------------------------
struct Source {          // what a sink is to receive
  std::string endpoint;  // a whole local endpoint (local) or network device, else empty
  bool local = false;
  ChannelDescriptors channels;  // the channels, unless local
};

// Reading a member without adding it (a missing one reads as null).
static const Json::Value& member(const Json::Value& v, const char* key) {
  static const Json::Value none;
  return v.isObject() ? v[key] : none;
}

static Json::Value* endpointJson(Json::Value& state, const std::string& id) {
  if (!member(state, "endpoints").isArray()) return nullptr;
  for (Json::Value& e : state["endpoints"])
    if (e.isObject() && e.get("id", "").asString() == id) return &e;
  return nullptr;
}

static unsigned channelCount(const Json::Value& endpoint, int dir) {
  return member(member(endpoint, "channels"), directionKey(dir)).asUInt();
}

static Json::Value descriptorJson(const ChannelDescriptor& d) {
  Json::Value j;
  j["endpoint"] = d.endpointId;
  j["direction"] = directionKey(d.direction);
  j["index"] = d.index;
  return j;
}

static std::string endpointOf(const Json::Value& descriptor) { return descriptor.get("endpoint", "").asString(); }

static bool isSource(const Json::Value& descriptor, const Source& src) {
  if (!src.endpoint.empty()) return endpointOf(descriptor) == src.endpoint;
  for (const ChannelDescriptor& d : src.channels)
    if (!d.endpointId.empty() && d.endpointId == endpointOf(descriptor) && d.index == descriptor.get("index", 0).asUInt() &&
        directionKey(d.direction) == descriptor.get("direction", "source").asString())
      return true;
  return false;
}

// The channels of a source as descriptors (a local endpoint's from the state).
static ChannelDescriptors channelsOf(Json::Value& state, const Source& src) {
  if (!src.local) return src.channels;
  ChannelDescriptors v;
  Json::Value* e = endpointJson(state, src.endpoint);
  for (unsigned k = 0; e && k < channelCount(*e, DIR_SOURCE); k++) v.push_back(ChannelDescriptor{src.endpoint, DIR_SOURCE, k});
  return v;
}

static void trimEmpty(Json::Value& list) {
  Json::Value removed;
  while (list.size() && endpointOf(list[list.size() - 1]).empty()) list.removeIndex(list.size() - 1, &removed);
}

// Changes the sink's mix inputs for the subscription; 0 when done, else why not.
static uint32_t route(Json::Value& state, const std::string& sinkId, const Source& src, int type) {
  Json::Value* sink = endpointJson(state, sinkId);
  if (!sink) return 1;
  Json::Value& inputs = (*sink)["mixInputs"];
  if (!inputs.isArray()) inputs = Json::Value(Json::arrayValue);
  std::set<std::string> ids;
  for (Json::ArrayIndex i = 0; i < inputs.size(); i++) {  // ids stay when inputs before them go
    if (!inputs[i].isMember("id")) inputs[i]["id"] = sinkId + "/" + std::to_string(i);
    ids.insert(inputs[i]["id"].asString());
  }
  auto newInput = [&](const Source& from) {
    Json::Value input;
    for (unsigned k = 0; input.isNull(); k++)
      if (!ids.count(sinkId + "/" + std::to_string(k))) input["id"] = sinkId + "/" + std::to_string(k);
    if (from.local) {
      input["subscription"]["source"] = from.endpoint;
    } else {
      input["subscription"]["sourceChannels"] = Json::Value(Json::arrayValue);
      for (const ChannelDescriptor& d : from.channels) input["subscription"]["sourceChannels"].append(descriptorJson(d));
    }
    return input;
  };
  auto sourceOf = [](const Json::Value& input) { return member(member(input, "subscription"), "source").asString(); };
  auto channelsOfInput = [](Json::Value& input) -> Json::Value* {
    return member(member(input, "subscription"), "sourceChannels").isArray() ? &input["subscription"]["sourceChannels"] : nullptr;
  };

  if (type == SUB_SET) {
    Json::Value input = newInput(src);
    inputs = Json::Value(Json::arrayValue);
    inputs.append(input);
  } else if (type == SUB_ADD) {
    if (src.local) {
      for (Json::Value& input : inputs) if (sourceOf(input) == src.endpoint) return 2;
    } else {
      size_t already = 0;
      for (Json::Value& input : inputs)
        if (Json::Value* list = channelsOfInput(input))
          for (const Json::Value& d : *list) already += isSource(d, src);
      if (already >= src.channels.size()) return 2;
    }
    inputs.append(newInput(src));
  } else if (type == SUB_REMOVE) {
    bool removed = false;
    Json::Value kept(Json::arrayValue);
    for (Json::Value& input : inputs) {
      if (src.local && sourceOf(input) == src.endpoint) {
        removed = true;
        continue;
      }
      if (Json::Value* list = channelsOfInput(input)) {
        bool left = false;
        for (Json::Value& d : *list) {
          if (isSource(d, src)) {
            d = descriptorJson(ChannelDescriptor());  // keeps the channels after it where they are
            removed = true;
          }
          left = left || !endpointOf(d).empty();
        }
        if (!left) continue;
        trimEmpty(*list);
      }
      kept.append(input);
    }
    if (!removed) return 3;
    inputs = kept;
  } else if (type == SUB_APPEND) {
    // The source's channels go after the last channel that receives something.
    Json::Value* list = nullptr;
    for (Json::Value& input : inputs) if (!list) list = channelsOfInput(input);
    for (Json::Value& input : inputs) {
      if (list || sourceOf(input).empty()) continue;
      Source whole{sourceOf(input), true, {}};
      input["subscription"].removeMember("source");
      input["subscription"]["sourceChannels"] = Json::Value(Json::arrayValue);
      list = &input["subscription"]["sourceChannels"];
      for (const ChannelDescriptor& d : channelsOf(state, whole)) list->append(descriptorJson(d));
    }
    if (!list) {
      inputs.append(newInput(Source()));
      list = &inputs[inputs.size() - 1]["subscription"]["sourceChannels"];
    }
    trimEmpty(*list);
    unsigned sinkChannels = channelCount(*endpointJson(state, sinkId), DIR_SINK);
    if (list->size() >= sinkChannels) return 4;
    for (const ChannelDescriptor& d : channelsOf(state, src))
      if (list->size() < sinkChannels) list->append(descriptorJson(d));
  } else {
    return 5;
  }
  return 0;
}

// ---- ViaSubscriptionHelper ----------------------------------------------------------------------
class SubscriptionHelper {
 public:
  SubscriptionHelper(Model* m, UserActions* a, RDDevices* d) : actions(a) {
    modelObserver.observe(m);
    devicesObserver.observe(d);
  }
  Model* model() const { return static_cast<Model*>(modelObserver.source); }
  RDDevices* devices() const { return static_cast<RDDevices*>(devicesObserver.source); }

  Source endpointSource(void* id) const { return Source{static_cast<EndpointId*>(id)->id, true, {}}; }
  // A network device's transmit channels, all of them or one channel group's.
  Source deviceSource(const std::string& name, const std::string* group) const {
    Source s;
    if (!group) s.endpoint = name;
    auto dev = devices() ? devices()->find(name) : nullptr;
    std::vector<unsigned> ids;
    if (dev && !group)
      for (unsigned k = 1; k <= dev->channels[RD_TX].size(); k++) ids.push_back(k);
    if (dev && group)
      for (auto& g : dev->groups[RD_TX]) if (g->id == *group && g->available) ids = g->channelIds;
    for (unsigned id : ids) s.channels.push_back(ChannelDescriptor{name, DIR_SOURCE, id});
    return s;
  }

  // Whether the sink may receive the source: each part of it can be received and doesn't
  // already receive from the sink.
  bool usable(const Source& src, const Endpoint* sink) const {
    Model* m = model();
    std::set<const Endpoint*> seen;
    if (src.local) {
      Endpoint* e = m->findEndpoint(src.endpoint);
      return e && e->isPrimary() && e->present && e->numChannels[DIR_SOURCE] > 0 && !receivesFrom(m, e, sink, seen);
    }
    bool any = false;
    for (const ChannelDescriptor& d : src.channels) {
      if (d.endpointId.empty()) continue;
      any = true;
      if (Endpoint* e = m->findEndpoint(d.endpointId)) {
        if (!carries(*e, d.index) || receivesFrom(m, e, sink, seen)) return false;
      } else {
        auto dev = devices() ? devices()->find(d.endpointId) : nullptr;
        if (!dev || !carries(*dev, d.index, true)) return false;
      }
    }
    return any;
  }

  bool allow(void* sinkId, const Source& src, int type) const {
    Model* m = model();
    if (!m || swigNullArg(sinkId, "RialtoAudioEndpointId")) return false;
    const std::string& id = static_cast<EndpointId*>(sinkId)->id;
    Endpoint* sink = m->findEndpoint(id);
    if (!sink || !sink->isPrimary() || sink->numChannels[DIR_SINK] == 0) return false;
    if (type != SUB_REMOVE && !usable(src, sink)) return false;
    bool ok = false;  // the change must be one the manager can make
    swigGuard([&] {
      Json::Value state = m->last;
      ok = route(state, id, src, type) == 0;
    });
    return ok;
  }

  bool perform(void* sinkId, const Source& src, int type) const {
    if (!allow(sinkId, src, type)) return false;
    std::string id = static_cast<EndpointId*>(sinkId)->id;
    int action = src.local ? ACT_SUBSCRIBE_ENDPOINT : ACT_SUBSCRIBE_CHANNELS;
    return actions->manager().apply(action, [&](Json::Value& state) { return route(state, id, src, type); }) == 0;
  }

  UserActions* actions;
  Observer modelObserver{[](const ChangeSet&) {}};
  Observer devicesObserver{[](const ChangeSet&) {}};
};

#define HELPER static_cast<SubscriptionHelper*>(jarg1)
RWC_EXPORT void* RWC_CALL CSharp_new_ViaSubscriptionHelper(void* model, void* actions, void* devices) {
  return new SubscriptionHelper(static_cast<Model*>(model), static_cast<UserActions*>(actions), static_cast<RDDevices*>(devices));
}
RWC_EXPORT void RWC_CALL CSharp_delete_ViaSubscriptionHelper(void* jarg1) { delete HELPER; }

RWC_EXPORT swig_bool RWC_CALL CSharp_ViaSubscriptionHelper_shouldAllowEndpointSubscription__SWIG_0(void* jarg1, void* sink, void* source, int type) {
  return !swigNullArg(source, "RialtoAudioEndpointId") && HELPER->allow(sink, HELPER->endpointSource(source), type);
}
RWC_EXPORT swig_bool RWC_CALL CSharp_ViaSubscriptionHelper_shouldAllowEndpointSubscription__SWIG_4(void* jarg1, void* sink, const char* device, int type) {
  return !nullString(device) && HELPER->allow(sink, HELPER->deviceSource(device, nullptr), type);
}
RWC_EXPORT swig_bool RWC_CALL CSharp_ViaSubscriptionHelper_shouldAllowEndpointSubscription__SWIG_6(void* jarg1, void* sink, const char* device, const char* group, int type) {
  if (nullString(device) || nullString(group)) return false;
  std::string g = group;
  return HELPER->allow(sink, HELPER->deviceSource(device, &g), type);
}
RWC_EXPORT swig_bool RWC_CALL CSharp_ViaSubscriptionHelper_performEndpointSubscription__SWIG_0(void* jarg1, void* sink, void* source, int type) {
  bool done = false;
  if (!swigNullArg(source, "RialtoAudioEndpointId")) swigGuard([&] { done = HELPER->perform(sink, HELPER->endpointSource(source), type); });
  return done;
}
RWC_EXPORT swig_bool RWC_CALL CSharp_ViaSubscriptionHelper_performEndpointSubscription__SWIG_2(void* jarg1, void* sink, void* channels, int type) {
  bool done = false;
  if (!swigNullArg(channels, "RialtoAudioChannelDescriptors"))
    swigGuard([&] { done = HELPER->perform(sink, Source{"", false, *static_cast<ChannelDescriptors*>(channels)}, type); });
  return done;
}
RWC_EXPORT swig_bool RWC_CALL CSharp_ViaSubscriptionHelper_performEndpointSubscription__SWIG_4(void* jarg1, void* sink, const char* device, int type) {
  bool done = false;
  if (!nullString(device)) swigGuard([&] { done = HELPER->perform(sink, HELPER->deviceSource(device, nullptr), type); });
  return done;
}
RWC_EXPORT swig_bool RWC_CALL CSharp_ViaSubscriptionHelper_performEndpointSubscription__SWIG_6(void* jarg1, void* sink, const char* device, const char* group, int type) {
  bool done = false;
  if (nullString(device) || nullString(group)) return false;
  std::string g = group;
  swigGuard([&] { done = HELPER->perform(sink, HELPER->deviceSource(device, &g), type); });
  return done;
}

// The number of channels up to the last one that receives something.
RWC_EXPORT unsigned RWC_CALL CSharp_ViaSubscriptionHelper_getLastChannelWithSubscription(void*, void* channels) {
  if (swigNullArg(channels, "RialtoAudioChannelDescriptors")) return 0;
  const ChannelDescriptors& v = *static_cast<ChannelDescriptors*>(channels);
  unsigned last = 0;
  for (unsigned k = 0; k < v.size(); k++) if (!v[k].endpointId.empty()) last = k + 1;
  return last;
}
RWC_EXPORT char* RWC_CALL CSharp_ViaSubscriptionHelper_getAppendToEndpointText(void*, unsigned sinkCount, unsigned sourceCount, unsigned last) {
  if (last >= sinkCount) return swigString("No free channels to append to");
  unsigned first = last + 1, end = std::min(sinkCount, last + std::max(sourceCount, 1u));
  std::string text = first == end ? "Append to channel " + std::to_string(first)
                                  : "Append to channels " + std::to_string(first) + "-" + std::to_string(end);
  if (last + sourceCount > sinkCount)
    text += " (" + std::to_string(end - last) + " of " + std::to_string(sourceCount) + " source channels)";
  return swigString(text);
}
RWC_EXPORT void* RWC_CALL CSharp_ViaSubscriptionHelper_remoteChannelSubscriptionsDisplayInfos(void* jarg1, void* channels) {
  if (swigNullArg(channels, "RialtoAudioChannelDescriptors")) return nullptr;
  return new std::vector<DisplayInfo>(displayInfos(HELPER->model(), HELPER->devices(), *static_cast<ChannelDescriptors*>(channels)));
}

#define INFO static_cast<DisplayInfo*>(jarg1)
RWC_EXPORT char* RWC_CALL CSharp_ViaSubscriptionHelper_SubscriptionDisplayInfo_DanteDeviceIcon_get() { return swigString(kDanteDeviceIcon); }
RWC_EXPORT char* RWC_CALL CSharp_ViaSubscriptionHelper_SubscriptionDisplayInfo_TalvoFenIcon_get() { return swigString(kTalvoFenIcon); }
RWC_EXPORT char* RWC_CALL CSharp_ViaSubscriptionHelper_SubscriptionDisplayInfo_getDisplayNameUTF8(void* jarg1) { return swigString(INFO->name); }
RWC_EXPORT char* RWC_CALL CSharp_ViaSubscriptionHelper_SubscriptionDisplayInfo_getIconURL(void* jarg1) { return swigString(INFO->icon); }
RWC_EXPORT swig_bool RWC_CALL CSharp_ViaSubscriptionHelper_SubscriptionDisplayInfo_isLocalSubscription(void* jarg1) { return INFO->local; }
RWC_EXPORT swig_bool RWC_CALL CSharp_ViaSubscriptionHelper_SubscriptionDisplayInfo_isValidSubscription(void* jarg1) { return INFO->valid; }

template <class V> static bool badIndex(const V& v, int index) {
  if (index >= 0 && index < int(v.size())) return false;
  swigSetPendingArgumentException(SWIG_ArgumentOutOfRangeException, "index", "index");
  return true;
}
RWC_EXPORT unsigned RWC_CALL CSharp_SubscriptionDisplayInfos_size(void* jarg1) { return unsigned(static_cast<std::vector<DisplayInfo>*>(jarg1)->size()); }
RWC_EXPORT void* RWC_CALL CSharp_SubscriptionDisplayInfos_getitem(void* jarg1, int index) {
  auto& v = *static_cast<std::vector<DisplayInfo>*>(jarg1);
  return badIndex(v, index) ? nullptr : &v[index];
}
RWC_EXPORT void RWC_CALL CSharp_delete_SubscriptionDisplayInfos(void* jarg1) { delete static_cast<std::vector<DisplayInfo>*>(jarg1); }

// ---- subscriptions in the model -----------------------------------------------------------------
// RialtoChannelSubscriptions: whether each source channel of the channel subscriptions can be
// received when the list was made.
struct ChannelSubscriptionList {
  std::vector<bool> available;
};
struct SubscriptionStatus { int state; std::string message; };
enum { STATE_NONE, STATE_WARNING, STATE_ERROR };

RWC_EXPORT void* RWC_CALL CSharp_IRialtoMixInput_SWIGUpcast(void* p) { return p; }
RWC_EXPORT void* RWC_CALL CSharp_IRialtoMixInput_getSubscription(void* jarg1) {
  Endpoint* m = static_cast<Endpoint*>(jarg1);
  return m->alive && m->subscribed ? m->subscription.get() : nullptr;
}

#define SUB static_cast<EndpointSubscription*>(jarg1)
RWC_EXPORT void* RWC_CALL CSharp_IRialtoEndpointSubscription_getSink(void* jarg1) { return SUB->sink; }
RWC_EXPORT void* RWC_CALL CSharp_IRialtoEndpointSubscription_getSourceEndpoint(void* jarg1) {
  return SUB->sourceEndpoint && SUB->sourceEndpoint->alive ? SUB->sourceEndpoint : nullptr;
}
RWC_EXPORT void* RWC_CALL CSharp_IRialtoEndpointSubscription_getSourceChannels(void* jarg1) {
  return SUB->hasSourceChannels ? &SUB->sourceChannels : nullptr;
}
RWC_EXPORT void* RWC_CALL CSharp_IRialtoEndpointSubscription_getGain(void* jarg1) { return &SUB->gain; }
RWC_EXPORT void* RWC_CALL CSharp_IRialtoEndpointSubscription_getChannelSubscriptions(void* jarg1) {
  auto* list = new ChannelSubscriptionList();
  Model* m = modelOf(SUB->sink);
  std::vector<std::shared_ptr<RDDevice>> network;  // the devices the manager sees on the network
  try {
    if (m) network = readNetworkDevices(m->last);
  } catch (const std::exception&) {
  }
  for (unsigned k = 0; k < SUB->numChannelSubscriptions; k++) {
    ChannelSubscription* c = SUB->channelSubscriptions[k].get();
    Endpoint* e = m ? m->findEndpoint(c->source.endpointId) : nullptr;
    bool ok = e && carries(*e, c->source.index);
    for (auto& dev : network) ok = ok || (dev->name == c->source.endpointId && carries(*dev, c->source.index));
    list->available.push_back(ok);
  }
  return list;
}
RWC_EXPORT void RWC_CALL CSharp_delete_RialtoChannelSubscriptions(void* jarg1) { delete static_cast<ChannelSubscriptionList*>(jarg1); }

RWC_EXPORT void* RWC_CALL CSharp_ViaSubscriptionHelper_getSubscriptionStatusFromChannelSubscriptions(void* jarg1) {
  if (swigNullArg(jarg1, "RialtoChannelSubscriptions")) return nullptr;
  auto* list = static_cast<ChannelSubscriptionList*>(jarg1);
  size_t missing = std::count(list->available.begin(), list->available.end(), false), all = list->available.size();
  if (missing == 0 && all > 0) return new SubscriptionStatus{STATE_NONE, ""};
  if (missing == all) return new SubscriptionStatus{STATE_ERROR, "The source is not available."};
  return new SubscriptionStatus{STATE_WARNING, std::to_string(missing) + " of " + std::to_string(all) + " channels are not available."};
}
RWC_EXPORT int RWC_CALL CSharp_SubscriptionStatus_getSubcriptionState(void* jarg1) { return static_cast<SubscriptionStatus*>(jarg1)->state; }
RWC_EXPORT char* RWC_CALL CSharp_SubscriptionStatus_getSubscriptionStatusMsg(void* jarg1) { return swigString(static_cast<SubscriptionStatus*>(jarg1)->message); }
RWC_EXPORT void RWC_CALL CSharp_delete_SubscriptionStatus(void* jarg1) { delete static_cast<SubscriptionStatus*>(jarg1); }

#define PRIMARY static_cast<Endpoint*>(jarg1)
RWC_EXPORT void* RWC_CALL CSharp_IRialtoPrimaryEndpoint_mixInputs_get(void* jarg1) {
  PRIMARY->mixInputsMember = PRIMARY->alive ? PRIMARY->liveMixInputs() : std::vector<Endpoint*>();
  return &PRIMARY->mixInputsMember;
}
RWC_EXPORT void* RWC_CALL CSharp_IRialtoPrimaryEndpoint_mixInputSubscriptions_get(void* jarg1) {
  PRIMARY->mixInputSubscriptionsMember = subscriptionsOf(PRIMARY);
  return &PRIMARY->mixInputSubscriptionsMember;
}
// The sinks that receive from this endpoint.
RWC_EXPORT void* RWC_CALL CSharp_IRialtoPrimaryEndpoint_getDestinations(void* jarg1) {
  auto* names = new std::vector<std::string>();
  Model* m = modelOf(PRIMARY);
  for (Endpoint* sink : m && PRIMARY->alive ? m->liveEndpoints() : std::vector<Endpoint*>()) {
    bool receives = false;
    for (EndpointSubscription* sub : subscriptionsOf(sink)) {
      receives = receives || sub->sourceEndpoint == PRIMARY;
      for (const ChannelDescriptor& d : sub->sourceChannels) receives = receives || d.endpointId == PRIMARY->id.id;
    }
    if (receives) names->push_back(sink->displayName);
  }
  return names;
}

RWC_EXPORT unsigned RWC_CALL CSharp_RialtoMixInputs_size(void* jarg1) { return unsigned(static_cast<std::vector<Endpoint*>*>(jarg1)->size()); }
RWC_EXPORT void* RWC_CALL CSharp_RialtoMixInputs_getitem(void* jarg1, int index) {
  auto& v = *static_cast<std::vector<Endpoint*>*>(jarg1);
  return badIndex(v, index) ? nullptr : v[index];
}
RWC_EXPORT unsigned RWC_CALL CSharp_RialtoEndpointSubscriptions_size(void* jarg1) {
  return unsigned(static_cast<std::vector<EndpointSubscription*>*>(jarg1)->size());
}
RWC_EXPORT void* RWC_CALL CSharp_RialtoEndpointSubscriptions_getitem(void* jarg1, int index) {
  auto& v = *static_cast<std::vector<EndpointSubscription*>*>(jarg1);
  return badIndex(v, index) ? nullptr : v[index];
}

RWC_EXPORT void* RWC_CALL CSharp_new_RialtoAudioChannelDescriptors(void* other) {
  return swigNullArg(other, "RialtoAudioChannelDescriptors") ? nullptr : new ChannelDescriptors(*static_cast<ChannelDescriptors*>(other));
}
RWC_EXPORT void RWC_CALL CSharp_delete_RialtoAudioChannelDescriptors(void* jarg1) { delete static_cast<ChannelDescriptors*>(jarg1); }
RWC_EXPORT void* RWC_CALL CSharp_new_RialtoAudioGain(float level, swig_bool muted) { return new Gain{level, bool(muted)}; }
RWC_EXPORT float RWC_CALL CSharp_RialtoAudioGain_level_get(void* jarg1) { return static_cast<Gain*>(jarg1)->level; }
RWC_EXPORT swig_bool RWC_CALL CSharp_RialtoAudioGain_isMuted_get(void* jarg1) { return static_cast<Gain*>(jarg1)->muted; }
RWC_EXPORT void RWC_CALL CSharp_delete_RialtoAudioGain(void* jarg1) { delete static_cast<Gain*>(jarg1); }

// ---- ViaSinkViewModel: what one sink receives; tells its delegate when that changes -----------
typedef void (RWC_CALL* ViewModelCallback)(void* viewModel);
struct SinkDelegate { ViewModelCallback needsUpdate = nullptr; };  // IViaSinkViewModelDelegate

class SinkViewModel {
 public:
  SinkViewModel(Model* m, RDDevices* d) {
    modelObserver.observe(m);
    devicesObserver.observe(d);
  }
  Model* model() const { return static_cast<Model*>(modelObserver.source); }
  RDDevices* devices() const { return static_cast<RDDevices*>(devicesObserver.source); }
  std::string sources() const { return endpoint ? sourceDisplayString(model(), devices(), endpoint) : ""; }
  // The sink's mix inputs as the manager gave them, their sources and whether those are there.
  std::string signature() const {
    if (!endpoint || !endpoint->alive) return "";
    std::string s = member(endpoint->json, "mixInputs").toStyledString() + sources();
    for (EndpointSubscription* sub : subscriptionsOf(endpoint)) {
      s += sub->sourceEndpoint && sub->sourceEndpoint->present ? "+" : "-";
      for (const DisplayInfo& i : displayInfos(model(), devices(), sub->sourceChannels)) s += i.valid ? "+" : "-";
    }
    return s;
  }
  void check(bool always) {
    std::string now = signature();
    if (now == shown && !always) return;
    shown = now;
    if (delegate && delegate->needsUpdate) delegate->needsUpdate(this);
  }

  Endpoint* endpoint = nullptr;
  SinkDelegate* delegate = nullptr;
  std::string shown;  // the signature the delegate last saw
  Observer modelObserver{[this](const ChangeSet& c) { if (!c.events.empty()) check(c.has(EV_RESET)); }};
  // Once its model is gone (the client destroyed after the connection was lost), endpoint
  // dangles: the network devices, which outlive the client, must not reach it.
  Observer devicesObserver{[this](const ChangeSet&) { if (model()) check(false); }};
};

#define SINKVM static_cast<SinkViewModel*>(jarg1)
RWC_EXPORT void* RWC_CALL CSharp_new_ViaSinkViewModel(void* model, void*, void* devices) {
  return new SinkViewModel(static_cast<Model*>(model), static_cast<RDDevices*>(devices));
}
RWC_EXPORT void RWC_CALL CSharp_delete_ViaSinkViewModel(void* jarg1) { delete SINKVM; }
RWC_EXPORT void RWC_CALL CSharp_ViaSinkViewModel_setDelegate(void* jarg1, void* jarg2) { SINKVM->delegate = static_cast<SinkDelegate*>(jarg2); }
RWC_EXPORT void RWC_CALL CSharp_ViaSinkViewModel_setEndpoint(void* jarg1, void* jarg2) {
  SINKVM->endpoint = static_cast<Endpoint*>(jarg2);
  SINKVM->shown = SINKVM->signature();
}
RWC_EXPORT void* RWC_CALL CSharp_ViaSinkViewModel_getEndpoint(void* jarg1) {
  return SINKVM->endpoint && SINKVM->endpoint->alive ? SINKVM->endpoint : nullptr;
}
RWC_EXPORT char* RWC_CALL CSharp_ViaSinkViewModel_getSourceDisplayString(void* jarg1) { return swigString(SINKVM->sources()); }
RWC_EXPORT char* RWC_CALL CSharp_ViaSinkViewModel_getSourceDisplayStringUTF8(void* jarg1) { return swigString(SINKVM->sources()); }

RWC_EXPORT void* RWC_CALL CSharp_new_IViaSinkViewModelDelegate() { return new SinkDelegate(); }
RWC_EXPORT void RWC_CALL CSharp_delete_IViaSinkViewModelDelegate(void* jarg1) { delete static_cast<SinkDelegate*>(jarg1); }
RWC_EXPORT void RWC_CALL CSharp_IViaSinkViewModelDelegate_director_connect(void* jarg1, ViewModelCallback cb) {
  static_cast<SinkDelegate*>(jarg1)->needsUpdate = cb;
}

// ---- IRialtoUserActions: each changes the manager's state (manager.apply) ----------------------
#define ACTIONS static_cast<UserActions*>(jarg1)
static uint32_t act(void* jarg1, int action, const std::function<uint32_t(Json::Value&)>& change) {
  uint32_t code = 0;
  swigGuard([&] { code = ACTIONS->manager().apply(action, change); });
  return code;
}

static bool isPrimaryJson(const Json::Value& e) {
  std::string type = e.get("type", "").asString();
  return type == "APPLICATION" || type == "SOUNDCARD" || type == "MIX_GROUP";
}

RWC_EXPORT unsigned RWC_CALL CSharp_IRialtoUserActions_setMixInputSubscriptionGain(void* jarg1, const char* mixInputId, void* gain) {
  if (nullString(mixInputId) || swigNullArg(gain, "RialtoAudioGain")) return 0;
  std::string id = mixInputId;
  Gain g = *static_cast<Gain*>(gain);
  return act(jarg1, ACT_SET_MIX_INPUT_SUBSCRIPTION_GAIN, [&](Json::Value& state) -> uint32_t {
    if (!member(state, "endpoints").isArray()) return 1;
    for (Json::Value& e : state["endpoints"]) {
      if (!member(e, "mixInputs").isArray()) continue;
      for (Json::ArrayIndex i = 0; i < e["mixInputs"].size(); i++) {
        Json::Value& input = e["mixInputs"][i];
        if (input.get("id", e.get("id", "").asString() + "/" + std::to_string(i)).asString() != id) continue;
        if (!member(input, "subscription").isObject()) return 1;
        input["subscription"]["gain"]["level"] = g.level;
        input["subscription"]["gain"]["muted"] = g.muted;
        return 0;
      }
    }
    return 1;
  });
}
RWC_EXPORT unsigned RWC_CALL CSharp_IRialtoUserActions_setPrimaryEndpointHidden(void* jarg1, void* endpointId, swig_bool hidden) {
  if (swigNullArg(endpointId, "RialtoAudioEndpointId")) return 0;
  std::string id = static_cast<EndpointId*>(endpointId)->id;
  return act(jarg1, ACT_SET_PRIMARY_ENDPOINT_HIDDEN, [&](Json::Value& state) -> uint32_t {
    Json::Value* e = endpointJson(state, id);
    if (!e || !isPrimaryJson(*e)) return 1;
    (*e)["hidden"] = bool(hidden);
    return 0;
  });
}
RWC_EXPORT unsigned RWC_CALL CSharp_IRialtoUserActions_setPrimaryEndpointPublic(void* jarg1, void* endpointId, int dir, swig_bool isPublic) {
  if (swigNullArg(endpointId, "RialtoAudioEndpointId")) return 0;
  std::string id = static_cast<EndpointId*>(endpointId)->id;
  return act(jarg1, ACT_SET_PRIMARY_ENDPOINT_PUBLIC, [&](Json::Value& state) -> uint32_t {
    Json::Value* e = endpointJson(state, id);
    if (!e || !isPrimaryJson(*e) || channelCount(*e, dir) == 0) return 1;
    (*e)["public"][directionKey(dir)] = bool(isPublic);
    return 0;
  });
}
// The manager runs as the user wants it to.
RWC_EXPORT unsigned RWC_CALL CSharp_IRialtoUserActions_setWantToRun(void* jarg1, swig_bool wantToRun) {
  return act(jarg1, ACT_SET_WANT_TO_RUN, [&](Json::Value& state) -> uint32_t {
    state["preferences"]["wantToRun"] = bool(wantToRun);
    state["running"] = bool(wantToRun);
    return 0;
  });
}
RWC_EXPORT unsigned RWC_CALL CSharp_IRialtoUserActions_setGlobalMute(void* jarg1, swig_bool mute) {
  return act(jarg1, ACT_SET_GLOBAL_MUTE, [&](Json::Value& state) -> uint32_t {
    state["config"]["globalMute"] = bool(mute);
    return 0;
  });
}
RWC_EXPORT unsigned RWC_CALL CSharp_IRialtoUserActions_setInterface(void* jarg1, void* iface) {
  if (swigNullArg(iface, "RialtoAvailableInterface")) return 0;
  unsigned index = static_cast<NetworkInterface*>(iface)->index;
  return act(jarg1, ACT_SET_INTERFACE, [&](Json::Value& state) -> uint32_t {
    for (const Json::Value& i : member(state, "interfaces"))
      if (i.isObject() && i.get("index", 0).asUInt() == index) {
        state["interface"] = index;
        return 0;
      }
    return 1;
  });
}

// Licence activation. There is no licence server here: every activation is refused.
struct LicenseActivationInfo { std::string licenseId; };
RWC_EXPORT void* RWC_CALL CSharp_new_RialtoLicenseActivationInfo(const char* licenseId) {
  return nullString(licenseId) ? nullptr : new LicenseActivationInfo{licenseId};
}
RWC_EXPORT void RWC_CALL CSharp_delete_RialtoLicenseActivationInfo(void* jarg1) { delete static_cast<LicenseActivationInfo*>(jarg1); }
RWC_EXPORT unsigned RWC_CALL CSharp_IRialtoUserActions_activateLicense(void* jarg1, void* info) {
  if (swigNullArg(info, "RialtoLicenseActivationInfo")) return 0;
  std::string id = static_cast<LicenseActivationInfo*>(info)->licenseId;
  return act(jarg1, ACT_ACTIVATE_LICENSE, [&](Json::Value& state) -> uint32_t {
    state["license"]["message"] = "The licence server refused to activate licence " + id + ".";
    return 1;
  });
}
