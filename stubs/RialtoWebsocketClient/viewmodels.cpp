// Stand-in for the native client library RialtoWebsocketClient and the manager service it talks
// to (see model.h): the native view models (endpoints, system, settings) with their delegates,
// and the view-model preferences file.
#include "model.h"

#include <algorithm>
#include <cctype>
#include <cstdlib>
#include <filesystem>
#include <fstream>

#if defined(_WIN32)
#include <process.h>
#include <windows.h>
#else
#include <dlfcn.h>
#include <spawn.h>
extern char** environ;
#endif

// Titles of the groups, as the program's containers are titled.
static const char* kDevicesTitle = "Local Audio Devices";
static const char* kAsioTitle = "Local ASIO Audio Devices";
static const char* kApplicationsTitle = "Local Applications";
static const char* kViaDevicesTitle = "TalvoFen Devices";
static const char* kNetworkDevicesTitle = "Dante Devices (48 kHz)";

enum Section { SEC_APPLICATION, SEC_ASIO_DEVICE, SEC_DEVICE, SEC_NETWORK_SOURCE, SEC_NETWORK_SINK };

struct Item {  // ViaEndpointsViewModel::Item
  std::string title;
  int direction = DIR_SOURCE;
  Endpoint* endpoint = nullptr;
  bool isPublic = false, isVisible = true;
  std::string iconPath;
  std::shared_ptr<RDDevice> rdDevice;
  std::vector<Item> children;
  int section = SEC_DEVICE;
};

typedef void (RWC_CALL* ViewModelCallback)(void* viewModel);
struct EndpointsDelegate { ViewModelCallback needsUpdate = nullptr; };  // IViaEndpointsViewModelDelegate

class EndpointsViewModel {  // ViaEndpointsViewModel
 public:
  EndpointsViewModel(Model* m, RDDevices* d) {
    modelObserver.observe(m);
    devicesObserver.observe(d);
  }
  void changed() { if (delegate && delegate->needsUpdate) delegate->needsUpdate(this); }
  std::vector<Item> items() const;

  EndpointsDelegate* delegate = nullptr;
  int direction = DIR_SOURCE;
  bool showHidden = false;
  std::string search;
  Observer modelObserver{[this](const ChangeSet& c) { if (!c.events.empty()) changed(); }};
  Observer devicesObserver{[this](const ChangeSet&) { changed(); }};
};

static std::string lower(std::string s) {
  std::transform(s.begin(), s.end(), s.begin(), [](unsigned char c) { return char(std::tolower(c)); });
  return s;
}

std::vector<Item> EndpointsViewModel::items() const {
  Model* model = static_cast<Model*>(modelObserver.source);
  RDDevices* devices = static_cast<RDDevices*>(devicesObserver.source);
  std::string needle = lower(search);
  auto group = [&](const char* title, int section) {
    Item g;
    g.title = title;
    g.direction = direction;
    g.section = section;
    return g;
  };
  auto add = [&](Item& g, Item i) {
    if (needle.empty() || lower(i.title).find(needle) != std::string::npos) g.children.push_back(std::move(i));
  };
  bool asio = model && model->preferences.scanForAsio;
  Item local = group(kDevicesTitle, SEC_DEVICE), asioGroup = group(kAsioTitle, SEC_ASIO_DEVICE),
       apps = group(kApplicationsTitle, SEC_APPLICATION);
  int d = direction == DIR_SINK ? DIR_SINK : DIR_SOURCE;
  if (model) {
    for (Endpoint* e : model->liveEndpoints()) {
      if (!e->present || e->numChannels[d] == 0) continue;
      Item i;
      i.title = e->displayName;
      i.direction = direction;
      i.endpoint = e;
      i.isPublic = e->isPublic[d];
      i.isVisible = !e->hidden || showHidden;
      i.iconPath = e->iconPath;
      if (e->id.type == EP_APPLICATION) {
        i.section = SEC_APPLICATION;
        add(apps, i);
      } else if (e->id.type == EP_SOUNDCARD && e->soundcardType == SC_ASIO) {
        i.section = SEC_ASIO_DEVICE;
        if (asio) add(asioGroup, i);
      } else if (e->id.type == EP_SOUNDCARD) {
        i.section = SEC_DEVICE;
        add(local, i);
      }
    }
  }
  int netSection = d == DIR_SINK ? SEC_NETWORK_SINK : SEC_NETWORK_SOURCE;
  Item via = group(kViaDevicesTitle, netSection), others = group(kNetworkDevicesTitle, netSection);
  if (devices) {
    for (auto& dev : devices->list()) {
      if (dev->channels[d == DIR_SINK ? RD_RX : RD_TX].empty()) continue;
      Item i;
      i.title = dev->displayName;
      i.direction = direction;
      i.section = netSection;
      i.iconPath = dev->iconUrl;
      i.rdDevice = dev;
      add(dev->via ? via : others, i);
    }
  }
  std::vector<Item> result{local};
  if (asio) result.push_back(asioGroup);
  result.push_back(apps);
  result.push_back(via);
  result.push_back(others);
  return result;
}

struct EndpointStatus { int error; std::string longMessage; };

static EndpointStatus* endpointStatus(const Endpoint* e) {
  static const char* messages[] = {
      "",
      "There are not enough system resources to run this device.",
      "Another application has exclusive use of this device.",
      "The device could not be started.",
      "The buffer size set for this ASIO device is not supported."};
  int error = e && e->error >= 0 && e->error <= EPERR_ASIO_INVALID_BUFFER_SIZE ? e->error : EPERR_NONE;
  return new EndpointStatus{error, messages[error]};
}

// ---- ViaEndpointsViewModel ------------------------------------------------------------------
#define VM static_cast<EndpointsViewModel*>(jarg1)
RWC_EXPORT void* RWC_CALL CSharp_new_ViaEndpointsViewModel(void* model, void*, void* devices) {
  return new EndpointsViewModel(static_cast<Model*>(model), static_cast<RDDevices*>(devices));
}
RWC_EXPORT void RWC_CALL CSharp_delete_ViaEndpointsViewModel(void* jarg1) { delete VM; }
RWC_EXPORT void RWC_CALL CSharp_ViaEndpointsViewModel_cleanup(void* jarg1) {
  VM->modelObserver.stop();
  VM->devicesObserver.stop();
  VM->delegate = nullptr;
}
RWC_EXPORT void RWC_CALL CSharp_ViaEndpointsViewModel_setDelegate(void* jarg1, void* jarg2) { VM->delegate = static_cast<EndpointsDelegate*>(jarg2); }
RWC_EXPORT void RWC_CALL CSharp_ViaEndpointsViewModel_setDirection(void* jarg1, int dir) { VM->direction = dir; }
RWC_EXPORT int RWC_CALL CSharp_ViaEndpointsViewModel_direction_get(void* jarg1) { return VM->direction; }
RWC_EXPORT void RWC_CALL CSharp_ViaEndpointsViewModel_setShowHiddenDevices(void* jarg1, swig_bool show) {
  if (VM->showHidden == bool(show)) return;
  VM->showHidden = show;
  VM->changed();
}
RWC_EXPORT void RWC_CALL CSharp_ViaEndpointsViewModel_setSearchString(void* jarg1, const char* search) {
  if (!search) { swigSetPendingArgumentException(SWIG_ArgumentNullException, "null string", ""); return; }
  if (VM->search == search) return;
  VM->search = search;
  VM->changed();
}
RWC_EXPORT void* RWC_CALL CSharp_ViaEndpointsViewModel_getItems(void* jarg1) { return new std::vector<Item>(VM->items()); }
RWC_EXPORT void* RWC_CALL CSharp_ViaEndpointsViewModel_getEndpointStatus(void* endpoint, int) {
  return endpointStatus(static_cast<Endpoint*>(endpoint));
}

RWC_EXPORT unsigned RWC_CALL CSharp_ViaEndpointsViewModelItems_size(void* jarg1) { return unsigned(static_cast<std::vector<Item>*>(jarg1)->size()); }
RWC_EXPORT void* RWC_CALL CSharp_ViaEndpointsViewModelItems_getitem(void* jarg1, int index) {
  auto& v = *static_cast<std::vector<Item>*>(jarg1);
  if (index < 0 || index >= int(v.size())) {
    swigSetPendingArgumentException(SWIG_ArgumentOutOfRangeException, "index", "index");
    return nullptr;
  }
  return &v[index];
}
RWC_EXPORT void RWC_CALL CSharp_delete_ViaEndpointsViewModelItems(void* jarg1) { delete static_cast<std::vector<Item>*>(jarg1); }

#define ITEM static_cast<Item*>(jarg1)
RWC_EXPORT char* RWC_CALL CSharp_ViaEndpointsViewModel_Item_title_get(void* jarg1) { return swigString(ITEM->title); }
RWC_EXPORT char* RWC_CALL CSharp_ViaEndpointsViewModel_Item_getTitleUTF8(void* jarg1) { return swigString(ITEM->title); }
RWC_EXPORT int RWC_CALL CSharp_ViaEndpointsViewModel_Item_direction_get(void* jarg1) { return ITEM->direction; }
RWC_EXPORT void* RWC_CALL CSharp_ViaEndpointsViewModel_Item_endpoint_get(void* jarg1) { return ITEM->endpoint; }
RWC_EXPORT void* RWC_CALL CSharp_ViaEndpointsViewModel_Item_endpointId_get(void* jarg1) {
  return ITEM->endpoint ? new EndpointId(ITEM->endpoint->id) : nullptr;
}
RWC_EXPORT swig_bool RWC_CALL CSharp_ViaEndpointsViewModel_Item_isPublic_get(void* jarg1) { return ITEM->isPublic; }
RWC_EXPORT char* RWC_CALL CSharp_ViaEndpointsViewModel_Item_iconPath_get(void* jarg1) { return swigString(ITEM->iconPath); }
RWC_EXPORT void* RWC_CALL CSharp_ViaEndpointsViewModel_Item_rdDevice_get(void* jarg1) {
  return ITEM->rdDevice ? new std::shared_ptr<RDDevice>(ITEM->rdDevice) : nullptr;
}
RWC_EXPORT void* RWC_CALL CSharp_ViaEndpointsViewModel_Item_children_get(void* jarg1) { return &ITEM->children; }
RWC_EXPORT int RWC_CALL CSharp_ViaEndpointsViewModel_Item_section_get(void* jarg1) { return ITEM->section; }
RWC_EXPORT swig_bool RWC_CALL CSharp_ViaEndpointsViewModel_Item_isVisible_get(void* jarg1) { return ITEM->isVisible; }

RWC_EXPORT void* RWC_CALL CSharp_new_IViaEndpointsViewModelDelegate() { return new EndpointsDelegate(); }
RWC_EXPORT void RWC_CALL CSharp_delete_IViaEndpointsViewModelDelegate(void* jarg1) { delete static_cast<EndpointsDelegate*>(jarg1); }
RWC_EXPORT void RWC_CALL CSharp_IViaEndpointsViewModelDelegate_director_connect(void* jarg1, ViewModelCallback cb) {
  static_cast<EndpointsDelegate*>(jarg1)->needsUpdate = cb;
}

RWC_EXPORT int RWC_CALL CSharp_EndpointStatus_getEndpointError(void* jarg1) { return static_cast<EndpointStatus*>(jarg1)->error; }
RWC_EXPORT char* RWC_CALL CSharp_EndpointStatus_getEndpointErrorLongMsg(void* jarg1) { return swigString(static_cast<EndpointStatus*>(jarg1)->longMessage); }
RWC_EXPORT void RWC_CALL CSharp_delete_EndpointStatus(void* jarg1) { delete static_cast<EndpointStatus*>(jarg1); }

// ---- ViaSystemViewModel ---------------------------------------------------------------------
struct SystemDelegate {  // IViaSystemViewModelDelegate
  ViewModelCallback needsUpdate = nullptr;
  void (RWC_CALL* interfaceNeedsUpdate)(void* viewModel, unsigned index) = nullptr;
  ViewModelCallback errorState = nullptr;
};

class SystemViewModel {
 public:
  SystemViewModel(Model* m, UserActions* a) : actions(a) { observer.observe(m); }
  Model* model() const { return static_cast<Model*>(observer.source); }
  void changed(const ChangeSet& c) {
    if (!delegate) return;
    bool reset = c.has(EV_RESET);
    if ((reset || c.has(EV_STATE_CHANGED)) && delegate->errorState) delegate->errorState(this);
    if ((reset || c.has(EV_INTERFACE_UPDATED)) && delegate->interfaceNeedsUpdate && model())
      delegate->interfaceNeedsUpdate(this, model()->networkInterface.index);
    if ((reset || c.has(EV_ACCESS_CONTROL_QUERY_ADDED) || c.has(EV_ACCESS_CONTROL_QUERY_REMOVED)) && delegate->needsUpdate)
      delegate->needsUpdate(this);
  }
  UserActions* actions;
  SystemDelegate* delegate = nullptr;
  AccessControlQuery query;  // the query handed out by getAccessControlQuery
  Observer observer{[this](const ChangeSet& c) { changed(c); }};
};

static const char* systemIssueMessage(int issue) {
  static const char* messages[] = {
      "There are not enough system resources to route all audio.",
      "The TalvoFen input device is not the default input device.",
      "The TalvoFen output device is not the default output device.",
      "The TalvoFen input device is disabled.",
      "The TalvoFen output device is disabled.",
      "The TalvoFen input device is not running.",
      "The TalvoFen output device is not running.",
      "The TalvoFen input device is not installed.",
      "The TalvoFen output device is not installed.",
      "The TalvoFen input device is not available.",
      "The TalvoFen output device is not available."};
  return issue >= 0 && issue < int(sizeof messages / sizeof *messages) ? messages[issue] : "";
}

static std::string systemErrorMessage(const StateInfo& s) {
  switch (s.systemError) {
    case 0: return "";
    case 1: return "TalvoFen is not licensed, so no audio is routed.";
    case 2: return "The installed virtual soundcard is not compatible with TalvoFen.";
    case 3: return "The device is locked; its routing can't be changed.";
    default: return "An unknown error occurred (code " + std::to_string(s.errorCode) + ").";
  }
}

#define SVM static_cast<SystemViewModel*>(jarg1)
RWC_EXPORT void* RWC_CALL CSharp_new_ViaSystemViewModel(void* model, void* actions) {
  return new SystemViewModel(static_cast<Model*>(model), static_cast<UserActions*>(actions));
}
RWC_EXPORT void RWC_CALL CSharp_delete_ViaSystemViewModel(void* jarg1) { delete SVM; }
RWC_EXPORT void RWC_CALL CSharp_ViaSystemViewModel_setDelegate(void* jarg1, void* jarg2) { SVM->delegate = static_cast<SystemDelegate*>(jarg2); }
RWC_EXPORT char* RWC_CALL CSharp_ViaSystemViewModel_getSystemErrorMessage(void* jarg1) {
  return swigString(SVM->model() ? systemErrorMessage(SVM->model()->state) : "");
}
RWC_EXPORT char* RWC_CALL CSharp_ViaSystemViewModel_getSystemIssueMessage(int issue) { return swigString(systemIssueMessage(issue)); }
RWC_EXPORT void* RWC_CALL CSharp_ViaSystemViewModel_getAccessControlQuery(void* jarg1) {
  Model* m = SVM->model();
  if (!m) return nullptr;
  for (const AccessControlQuery& q : m->accessControlQueries)
    if (q.active) {
      SVM->query = q;
      return &SVM->query;
    }
  return nullptr;
}
// The answer (ViaAccessControlAnswer: ALLOW, DENY, ALWAYS_ALLOW, IGNORE) goes to the manager:
// an ignored query stays, inactive; any other answer removes it and is kept as a rule.
RWC_EXPORT void RWC_CALL CSharp_ViaSystemViewModel_answerAccessControlQuery(void* jarg1, void* jarg2, int answer) {
  if (swigNullArg(jarg2, "ViaAccessControlQuery")) return;
  AccessControlQuery q = *static_cast<AccessControlQuery*>(jarg2);
  SVM->actions->manager().apply(ACT_SET_DEVICE_ACCESS_ALLOWED, [&](Json::Value& state) -> uint32_t {
    Json::Value kept(Json::arrayValue);
    bool found = false;
    for (Json::Value& x : state["accessControlQueries"]) {
      if (x.isObject() && x["id"].asString() == q.id) {
        found = true;
        if (answer != 3) continue;
        x["active"] = false;
      }
      kept.append(x);
    }
    if (!found) return 1;
    state["accessControlQueries"] = kept;
    if (answer != 3) {
      Json::Value rule;
      rule["controller"] = q.controllerName;
      rule["device"] = q.deviceName;
      rule["endpoint"] = q.endpointId.id;
      rule["direction"] = directionKey(q.direction);
      rule["allowed"] = answer != 1;
      rule["always"] = answer == 2;
      state["accessControlRules"].append(rule);
    }
    return 0;
  });
}
RWC_EXPORT swig_bool RWC_CALL CSharp_ViaSystemViewModel_lockDevice(void* jarg1, const char* pin) {
  if (!pin) { swigSetPendingArgumentException(SWIG_ArgumentNullException, "null string", ""); return false; }
  std::string p = pin;
  if (!SVM->model()) return false;  // its client was destroyed when the connection was lost
  return SVM->actions->manager().apply(ACT_NONE, [&](Json::Value& state) -> uint32_t {
    if (p.empty() || state.get("locked", false).asBool()) return 1;
    state["locked"] = true;
    state["lockPin"] = p;
    return 0;
  }) == 0;
}
RWC_EXPORT swig_bool RWC_CALL CSharp_ViaSystemViewModel_unlockDevice(void* jarg1) {
  if (!SVM->model()) return false;
  return SVM->actions->manager().apply(ACT_NONE, [](Json::Value& state) -> uint32_t {
    if (!state.get("locked", false).asBool()) return 1;
    state["locked"] = false;
    state.removeMember("lockPin");
    return 0;
  }) == 0;
}
// A form check of what the user typed (letters, digits and dashes); it grants nothing.
RWC_EXPORT swig_bool RWC_CALL CSharp_ViaSystemViewModel_isLicenseIdValid(void*, const char* id) {
  if (!id) { swigSetPendingArgumentException(SWIG_ArgumentNullException, "null string", ""); return false; }
  std::string s = id;
  return !s.empty() && std::all_of(s.begin(), s.end(), [](unsigned char c) { return std::isalnum(c) || c == '-'; });
}
// Starts the ASIO control panel program, RialtoAsioControlPanel.exe, from the program's folder
// (the folder this library is loaded from, beside the program); false when it can't be started.
// The control panel takes no arguments: it edits the one ASIO settings file.
RWC_EXPORT swig_bool RWC_CALL CSharp_ViaSystemViewModel_openAsioDeviceControlPanel(void*, const char* device) {
  if (!device) { swigSetPendingArgumentException(SWIG_ArgumentNullException, "null string", ""); return false; }
#if defined(_WIN32)
  char library[MAX_PATH];
  HMODULE self = nullptr;
  GetModuleHandleExA(GET_MODULE_HANDLE_EX_FLAG_FROM_ADDRESS | GET_MODULE_HANDLE_EX_FLAG_UNCHANGED_REFCOUNT,
                     reinterpret_cast<LPCSTR>(&CSharp_ViaSystemViewModel_openAsioDeviceControlPanel), &self);
  GetModuleFileNameA(self, library, MAX_PATH);
  std::string program = (std::filesystem::path(library).parent_path() / "RialtoAsioControlPanel.exe").string();
  return _spawnl(_P_NOWAIT, program.c_str(), program.c_str(), nullptr) != -1;
#else
  Dl_info library;
  if (!dladdr(reinterpret_cast<void*>(&CSharp_ViaSystemViewModel_openAsioDeviceControlPanel), &library)) return false;
  std::string program = (std::filesystem::path(library.dli_fname).parent_path() / "RialtoAsioControlPanel.exe").string();
  pid_t pid;
  char* argv[] = {const_cast<char*>(program.c_str()), nullptr};
  return posix_spawn(&pid, program.c_str(), nullptr, nullptr, argv, environ) == 0;
#endif
}

RWC_EXPORT void* RWC_CALL CSharp_new_IViaSystemViewModelDelegate() { return new SystemDelegate(); }
RWC_EXPORT void RWC_CALL CSharp_delete_IViaSystemViewModelDelegate(void* jarg1) { delete static_cast<SystemDelegate*>(jarg1); }
RWC_EXPORT void RWC_CALL CSharp_IViaSystemViewModelDelegate_director_connect(
    void* jarg1, ViewModelCallback needsUpdate, void (RWC_CALL* interfaceNeedsUpdate)(void*, unsigned),
    ViewModelCallback errorState) {
  auto* d = static_cast<SystemDelegate*>(jarg1);
  d->needsUpdate = needsUpdate;
  d->interfaceNeedsUpdate = interfaceNeedsUpdate;
  d->errorState = errorState;
}

#define QUERY static_cast<AccessControlQuery*>(jarg1)
RWC_EXPORT swig_bool RWC_CALL CSharp_ViaAccessControlQuery_isActive(void* jarg1) { return QUERY->active; }
RWC_EXPORT int RWC_CALL CSharp_ViaAccessControlQuery_getDirection(void* jarg1) { return QUERY->direction; }
RWC_EXPORT char* RWC_CALL CSharp_ViaAccessControlQuery_getControllerName(void* jarg1) { return swigString(QUERY->controllerName); }
RWC_EXPORT char* RWC_CALL CSharp_ViaAccessControlQuery_getDeviceName(void* jarg1) { return swigString(QUERY->deviceName); }
RWC_EXPORT char* RWC_CALL CSharp_ViaAccessControlQuery_getEndpointNameUTF8(void* jarg1) { return swigString(QUERY->endpointName); }

// ---- ViaSettingsViewModel -------------------------------------------------------------------
struct SettingsDelegate { ViewModelCallback settingsNeedUpdate = nullptr, licenseFlowNeedsUpdate = nullptr; };
class SettingsViewModel {
 public:
  explicit SettingsViewModel(Model* m) { observer.observe(m); }
  SettingsDelegate* delegate = nullptr;
  Observer observer{[this](const ChangeSet& c) {
    if (!delegate || c.events.empty()) return;
    if (delegate->settingsNeedUpdate) delegate->settingsNeedUpdate(this);
    if ((c.has(EV_RESET) || c.has(EV_LICENSE_INFORMATION_CHANGED)) && delegate->licenseFlowNeedsUpdate)
      delegate->licenseFlowNeedsUpdate(this);
  }};
};
RWC_EXPORT void* RWC_CALL CSharp_new_ViaSettingsViewModel(void* model, void*) { return new SettingsViewModel(static_cast<Model*>(model)); }
RWC_EXPORT void RWC_CALL CSharp_delete_ViaSettingsViewModel(void* jarg1) { delete static_cast<SettingsViewModel*>(jarg1); }
RWC_EXPORT void RWC_CALL CSharp_ViaSettingsViewModel_setDelegate(void* jarg1, void* jarg2) {
  static_cast<SettingsViewModel*>(jarg1)->delegate = static_cast<SettingsDelegate*>(jarg2);
}
RWC_EXPORT void* RWC_CALL CSharp_new_IViaSettingsViewModelDelegate() { return new SettingsDelegate(); }
RWC_EXPORT void RWC_CALL CSharp_delete_IViaSettingsViewModelDelegate(void* jarg1) { delete static_cast<SettingsDelegate*>(jarg1); }
RWC_EXPORT void RWC_CALL CSharp_IViaSettingsViewModelDelegate_director_connect(void* jarg1, ViewModelCallback settings, ViewModelCallback license) {
  auto* d = static_cast<SettingsDelegate*>(jarg1);
  d->settingsNeedUpdate = settings;
  d->licenseFlowNeedsUpdate = license;
}

// ---- ViaViewModelPreferences: <folder>/preferences.json, {"viewModelPreferences": {key: bool}} ----
static const char* kPreferencesKey = "viewModelPreferences";
static const char* kShowHidden = "showHiddenDevices";
static const char* kShowFirstRun = "showFirstRunGraphic";
static const char* kShowLockWarning = "showLockWarningSubscription";
static const char* kShowAsioWarning = "showAsioWarningWindow";
class ViewModelPreferences {
 public:
  explicit ViewModelPreferences(const std::string& folder) : path(std::filesystem::path(folder) / "preferences.json") {
    std::ifstream in(path);
    Json::CharReaderBuilder builder;
    std::string errs;
    Json::Value file;
    if (in && Json::parseFromStream(builder, in, &file, &errs) && file.isObject() && file[kPreferencesKey].isObject())
      values = file[kPreferencesKey];
  }
  bool get(const char* key) const { return values.get(key, true).isBool() ? values.get(key, true).asBool() : true; }
  void set(const char* key, bool value) {
    values[key] = value;
    Json::Value file(Json::objectValue);
    file[kPreferencesKey] = values;
    std::error_code ec;
    std::filesystem::create_directories(path.parent_path(), ec);
    std::ofstream(path) << file.toStyledString();
  }
  std::filesystem::path path;
  Json::Value values{Json::objectValue};
};
#define PREFS static_cast<ViewModelPreferences*>(jarg1)
RWC_EXPORT void* RWC_CALL CSharp_new_ViaViewModelPreferences(const char* folder) {
  if (!folder) { swigSetPendingArgumentException(SWIG_ArgumentNullException, "null string", ""); return nullptr; }
  return new ViewModelPreferences(folder);
}
RWC_EXPORT void RWC_CALL CSharp_delete_ViaViewModelPreferences(void* jarg1) { delete PREFS; }
RWC_EXPORT swig_bool RWC_CALL CSharp_ViaViewModelPreferences_getShowHiddenDevices(void* jarg1) { return PREFS->get(kShowHidden); }
RWC_EXPORT void RWC_CALL CSharp_ViaViewModelPreferences_setShowHiddenDevices(void* jarg1, swig_bool v) { PREFS->set(kShowHidden, v); }
RWC_EXPORT swig_bool RWC_CALL CSharp_ViaViewModelPreferences_getShowFirstRunGraphic(void* jarg1) { return PREFS->get(kShowFirstRun); }
RWC_EXPORT void RWC_CALL CSharp_ViaViewModelPreferences_setShowFirstRunGraphic(void* jarg1, swig_bool v) { PREFS->set(kShowFirstRun, v); }
RWC_EXPORT swig_bool RWC_CALL CSharp_ViaViewModelPreferences_getShowLockSubscriptionWarningGraphic(void* jarg1) { return PREFS->get(kShowLockWarning); }
RWC_EXPORT void RWC_CALL CSharp_ViaViewModelPreferences_setShowLockSubscriptionWarningGraphic(void* jarg1, swig_bool v) { PREFS->set(kShowLockWarning, v); }
RWC_EXPORT void RWC_CALL CSharp_ViaViewModelPreferences_setShowAsioWarningWindow(void* jarg1, swig_bool v) { PREFS->set(kShowAsioWarning, v); }
