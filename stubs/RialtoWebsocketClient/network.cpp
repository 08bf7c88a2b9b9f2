// Stand-in for the native client library RialtoWebsocketClient and the manager service it talks
// to (see model.h): the network device browser (RDSwigHelper, RDDevices, RDDevice, RDChannelGroup).
// There is no network to browse: the devices are the "networkDevices" of the manager state file
// (format at the top of manager.cpp), found when browsing on their interface index.
#include "model.h"

#include <cstdlib>
#include <fstream>
#include <stdexcept>

static int rdIndex(int dir) { return dir == RD_RX ? 1 : 0; }
static const char* rdKey(int dir) { return dir == RD_RX ? "rx" : "tx"; }

std::vector<std::shared_ptr<RDDevice>> readNetworkDevices(const Json::Value& state) {
  std::vector<std::shared_ptr<RDDevice>> v;
  for (const Json::Value& j : jsonMember(state, "networkDevices", Json::arrayValue)) {
    if (!j.isObject()) throw std::runtime_error("malformed message: networkDevices must hold objects");
    auto d = std::make_shared<RDDevice>();
    d->name = jsonString(j, "name");
    d->displayName = jsonString(j, "displayName", d->name);
    d->iconUrl = jsonString(j, "icon");
    d->via = jsonBool(j, "via", false);
    d->locked = jsonBool(j, "locked", false);
    d->connectionFailed = jsonBool(j, "connectionFailed", false);
    d->interfaceIndex = unsigned(jsonNumber(j, "interface", 0));
    const Json::Value& channels = jsonMember(j, "channels", Json::objectValue);
    const Json::Value& groups = jsonMember(j, "channelGroups", Json::objectValue);
    for (int dir = RD_TX; dir <= RD_RX; dir++) {
      for (const Json::Value& c : channels.isNull() ? channels : jsonMember(channels, rdKey(dir), Json::arrayValue))
        d->channels[dir].push_back(c.asString());
      for (const Json::Value& g : groups.isNull() ? groups : jsonMember(groups, rdKey(dir), Json::arrayValue)) {
        auto group = std::make_shared<RDChannelGroup>();
        group->id = jsonString(g, "id");
        group->name = jsonString(g, "name", group->id);
        group->iconUrl = jsonString(g, "icon", d->iconUrl);
        group->available = jsonBool(g, "available", true);
        for (const Json::Value& id : jsonMember(g, "channels", Json::arrayValue)) group->channelIds.push_back(id.asUInt());
        d->groups[dir].push_back(group);
      }
    }
    v.push_back(d);
  }
  return v;
}

void RDDevices::startBrowsingOnInterface(unsigned index) {
  std::vector<std::shared_ptr<RDDevice>> found;
  const char* path = std::getenv("TALVOFEN_MANAGER_STATE");
  Json::Value state;
  std::ifstream in(path ? path : "");
  Json::CharReaderBuilder builder;
  std::string errs;
  if (in && Json::parseFromStream(builder, in, &state, &errs) && state.isObject()) {
    try {
      for (auto& d : readNetworkDevices(state))
        if (d->interfaceIndex == 0 || d->interfaceIndex == index) found.push_back(d);
    } catch (const std::exception&) {
      found.clear();  // an unreadable network shows no devices
    }
  }
  {
    std::lock_guard<std::mutex> lock(mutex);
    devices = found;
  }
  notify(ChangeSet());
}

void RDDevices::stopBrowsing() {
  bool had;
  {
    std::lock_guard<std::mutex> lock(mutex);
    had = !devices.empty();
    devices.clear();
  }
  if (had) notify(ChangeSet());
}

std::vector<std::shared_ptr<RDDevice>> RDDevices::list() {
  std::lock_guard<std::mutex> lock(mutex);
  return devices;
}

std::shared_ptr<RDDevice> RDDevices::find(const std::string& name) {
  std::lock_guard<std::mutex> lock(mutex);
  for (auto& d : devices) if (d->name == name) return d;
  return nullptr;
}

// ---- RDSwigHelper: the runtime only keeps its thread; browsing answers at once ----------------
struct DapiRuntime { std::mutex mutex; std::condition_variable stop; };

RWC_EXPORT void* RWC_CALL CSharp_RDSwigHelper_createDapiRuntime() { return new DapiRuntime(); }
RWC_EXPORT void* RWC_CALL CSharp_RDSwigHelper_createRDDevicesAndDelegate(void*) { return new RDDevices(); }
RWC_EXPORT void RWC_CALL CSharp_RDSwigHelper_runDapiRuntime(void* jarg1) {
  auto* r = static_cast<DapiRuntime*>(jarg1);
  std::unique_lock<std::mutex> lock(r->mutex);
  r->stop.wait(lock, [] { return false; });  // runs for the life of the process
}
RWC_EXPORT void RWC_CALL CSharp_delete_RDDevices(void* jarg1) { delete static_cast<RDDevices*>(jarg1); }
RWC_EXPORT void RWC_CALL CSharp_RDDevices_stopBrowsing(void* jarg1) { static_cast<RDDevices*>(jarg1)->stopBrowsing(); }
RWC_EXPORT void RWC_CALL CSharp_RDDevices_startBrowsingOnInterface(void* jarg1, unsigned index) {
  static_cast<RDDevices*>(jarg1)->startBrowsingOnInterface(index);
}

// ---- RDDevice, RDChannelGroup (std::shared_ptr<T>* handles) -----------------------------------
typedef std::shared_ptr<RDDevice> DevicePtr;
typedef std::shared_ptr<RDChannelGroup> GroupPtr;
typedef std::vector<GroupPtr> GroupList;
#define DEV (*static_cast<DevicePtr*>(jarg1))
#define GROUP (*static_cast<GroupPtr*>(jarg1))

RWC_EXPORT void RWC_CALL CSharp_delete_RDDevice(void* jarg1) { delete static_cast<DevicePtr*>(jarg1); }
RWC_EXPORT char* RWC_CALL CSharp_RDDevice_getName(void* jarg1) { return swigString(DEV->name); }
RWC_EXPORT char* RWC_CALL CSharp_RDDevice_getDisplayName(void* jarg1) { return swigString(DEV->displayName); }
RWC_EXPORT swig_bool RWC_CALL CSharp_RDDevice_isViaDevice(void* jarg1) { return DEV->via; }
RWC_EXPORT swig_bool RWC_CALL CSharp_RDDevice_isLocked(void* jarg1) { return DEV->locked; }
RWC_EXPORT swig_bool RWC_CALL CSharp_RDDevice_didConnectionFail(void* jarg1) { return DEV->connectionFailed; }
RWC_EXPORT void* RWC_CALL CSharp_RDDevice_getChannels(void* jarg1, int dir) {
  auto* v = new std::vector<std::string>();
  for (int d = RD_TX; d <= RD_RX; d++)
    if (dir == RD_BOTH || rdIndex(dir) == d) v->insert(v->end(), DEV->channels[d].begin(), DEV->channels[d].end());
  return v;
}
RWC_EXPORT void* RWC_CALL CSharp_RDDevice_getChannelGroups(void* jarg1, int dir) {
  auto* v = new GroupList();
  for (int d = RD_TX; d <= RD_RX; d++)
    if (dir == RD_BOTH || rdIndex(dir) == d) v->insert(v->end(), DEV->groups[d].begin(), DEV->groups[d].end());
  return v;
}
RWC_EXPORT char* RWC_CALL CSharp_RDDevice_getIconHTTPURLForChannelGroup(void* jarg1, void* jarg2) {
  if (swigNullArg(jarg2, "RDChannelGroup")) return nullptr;
  const GroupPtr& g = *static_cast<GroupPtr*>(jarg2);
  return swigString(g ? g->iconUrl : DEV->iconUrl);
}

RWC_EXPORT unsigned RWC_CALL CSharp_RDChannelList_size(void* jarg1) { return unsigned(static_cast<std::vector<std::string>*>(jarg1)->size()); }
RWC_EXPORT void RWC_CALL CSharp_delete_RDChannelList(void* jarg1) { delete static_cast<std::vector<std::string>*>(jarg1); }
RWC_EXPORT unsigned RWC_CALL CSharp_RDChannelGroupList_size(void* jarg1) { return unsigned(static_cast<GroupList*>(jarg1)->size()); }
RWC_EXPORT void* RWC_CALL CSharp_RDChannelGroupList_getitem(void* jarg1, int index) {
  GroupList& v = *static_cast<GroupList*>(jarg1);
  if (index < 0 || index >= int(v.size())) {
    swigSetPendingArgumentException(SWIG_ArgumentOutOfRangeException, "index", "index");
    return nullptr;
  }
  return new GroupPtr(v[index]);
}
RWC_EXPORT void RWC_CALL CSharp_delete_RDChannelGroupList(void* jarg1) { delete static_cast<GroupList*>(jarg1); }

RWC_EXPORT void RWC_CALL CSharp_delete_RDChannelGroup(void* jarg1) { delete static_cast<GroupPtr*>(jarg1); }
RWC_EXPORT char* RWC_CALL CSharp_RDChannelGroup_getIdUTF8(void* jarg1) { return swigString(GROUP->id); }
RWC_EXPORT char* RWC_CALL CSharp_RDChannelGroup_getName(void* jarg1) { return swigString(GROUP->name); }
RWC_EXPORT char* RWC_CALL CSharp_RDChannelGroup_getNameUTF8(void* jarg1) { return swigString(GROUP->name); }
RWC_EXPORT swig_bool RWC_CALL CSharp_RDChannelGroup_isAvailable(void* jarg1) { return GROUP->available; }
RWC_EXPORT void* RWC_CALL CSharp_RDChannelGroup_getChannelIds(void* jarg1) { return new std::vector<unsigned>(GROUP->channelIds); }
RWC_EXPORT unsigned RWC_CALL CSharp_RDChannelIdList_size(void* jarg1) { return unsigned(static_cast<std::vector<unsigned>*>(jarg1)->size()); }
RWC_EXPORT void RWC_CALL CSharp_delete_RDChannelIdList(void* jarg1) { delete static_cast<std::vector<unsigned>*>(jarg1); }
