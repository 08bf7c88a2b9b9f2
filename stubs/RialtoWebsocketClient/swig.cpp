// Stand-in for the native client library RialtoWebsocketClient and the manager service it talks
// to (see model.h): SWIG's C# module plumbing (exception and string callbacks the glue registers),
// the helpers that read the state, and change notification.
#include "model.h"

#include <algorithm>
#include <stdexcept>

typedef void (RWC_CALL* ExceptionCallback)(const char* message);
typedef void (RWC_CALL* ExceptionArgumentCallback)(const char* message, const char* paramName);
typedef char* (RWC_CALL* StringCallback)(const char* s);

static ExceptionCallback exceptionCallbacks[SWIG_SystemException + 1];
static ExceptionArgumentCallback argumentCallbacks[SWIG_ArgumentOutOfRangeException + 1];
static StringCallback stringCallback;

RWC_EXPORT void RWC_CALL SWIGRegisterExceptionCallbacks_RialtoWebsocketClient(
    ExceptionCallback application, ExceptionCallback arithmetic, ExceptionCallback divideByZero,
    ExceptionCallback indexOutOfRange, ExceptionCallback invalidCast, ExceptionCallback invalidOperation,
    ExceptionCallback io, ExceptionCallback nullReference, ExceptionCallback outOfMemory,
    ExceptionCallback overflow, ExceptionCallback system) {
  ExceptionCallback all[] = {application, arithmetic, divideByZero, indexOutOfRange, invalidCast,
                             invalidOperation, io, nullReference, outOfMemory, overflow, system};
  std::copy(std::begin(all), std::end(all), exceptionCallbacks);
}

RWC_EXPORT void RWC_CALL SWIGRegisterExceptionArgumentCallbacks_RialtoWebsocketClient(
    ExceptionArgumentCallback argument, ExceptionArgumentCallback argumentNull,
    ExceptionArgumentCallback argumentOutOfRange) {
  argumentCallbacks[SWIG_ArgumentException] = argument;
  argumentCallbacks[SWIG_ArgumentNullException] = argumentNull;
  argumentCallbacks[SWIG_ArgumentOutOfRangeException] = argumentOutOfRange;
}

RWC_EXPORT void RWC_CALL SWIGRegisterStringCallback_RialtoWebsocketClient(StringCallback callback) {
  stringCallback = callback;
}

void swigSetPendingException(SwigException kind, const std::string& message) {
  if (exceptionCallbacks[kind]) exceptionCallbacks[kind](message.c_str());
}

void swigSetPendingArgumentException(SwigArgumentException kind, const std::string& message,
                                     const std::string& param) {
  if (argumentCallbacks[kind]) argumentCallbacks[kind](message.c_str(), param.c_str());
}

char* swigString(const std::string& s) {
  return stringCallback ? stringCallback(s.c_str()) : nullptr;
}

bool swigNullArg(const void* p, const char* typeName) {
  if (p) return false;
  swigSetPendingArgumentException(SWIG_ArgumentNullException, std::string(typeName) + " const & type is null", "");
  return true;
}

// ---------------------------------------------------------------------------------------------
const std::vector<std::string> kEndpointTypeNames = {"NONE", "APPLICATION", "SOUNDCARD", "MIX_GROUP",
    "MIX_INPUT", "DANTE", "REMOTE_RIALTO", "REMOTE_CHANNEL"};
const std::vector<std::string> kMixTypeNames = {"SYSTEM", "USER", "APPLICATION"};
const std::vector<std::string> kApplicationTypeNames = {"UNKNOWN", "APO", "ASIO", "AUDIOSERVERPLUGIN", "ALSA_PLUGIN"};
const std::vector<std::string> kSoundcardTypeNames = {"UNKNOWN", "WASAPI", "ASIO", "AUDIOHAL", "ALSA"};
const std::vector<std::string> kEndpointErrorNames = {"NONE", "INSUFFICIENT_RESOURCES",
    "WASAPI_EXCLUSIVE_MODE", "INITIALISATION_FAILED", "ASIO_INVALID_BUFFER_SIZE"};
const std::vector<std::string> kSystemIssueNames = {"INSUFFICIENT_RESOURCES", "VIA_NOT_DEFAULT_INPUT",
    "VIA_NOT_DEFAULT_OUTPUT", "VIA_INPUT_DEVICE_DISABLED", "VIA_OUTPUT_DEVICE_DISABLED",
    "VIA_INPUT_DEVICE_NOT_RUNNING", "VIA_OUTPUT_DEVICE_NOT_RUNNING", "VIA_INPUT_DEVICE_NOT_INSTALLED",
    "VIA_OUTPUT_DEVICE_NOT_INSTALLED", "VIA_INPUT_DEVICE_NOT_AVAILABLE", "VIA_OUTPUT_DEVICE_NOT_AVAILABLE"};
const std::vector<std::string> kSystemErrorNames = {"NONE", "UNLICENSED", "DVS_INCOMPATIBLE", "DANTE_LOCK", "UNKNOWN"};
const std::vector<std::string> kDomainAccessNames = {"NONE", "READ_WRITE", "READ_ONLY"};

const char* directionKey(int dir) { return dir == DIR_SINK ? "sink" : "source"; }

static const char* typeName(Json::ValueType t) {
  switch (t) {
    case Json::booleanValue: return "a boolean";
    case Json::stringValue: return "a string";
    case Json::arrayValue: return "an array";
    case Json::objectValue: return "an object";
    default: return "a number";
  }
}

const Json::Value& jsonMember(const Json::Value& obj, const char* key, Json::ValueType type) {
  static const Json::Value none;
  if (!obj.isObject()) throw std::runtime_error(std::string("malformed message: object expected around ") + key);
  const Json::Value& v = obj[key];
  if (v.isNull()) return none;
  bool ok = type == Json::realValue || type == Json::intValue || type == Json::uintValue ? v.isNumeric() : v.type() == type;
  if (!ok) throw std::runtime_error(std::string("malformed message: ") + key + " must be " + typeName(type));
  return v;
}

bool jsonBool(const Json::Value& obj, const char* key, bool dflt) {
  const Json::Value& v = jsonMember(obj, key, Json::booleanValue);
  return v.isNull() ? dflt : v.asBool();
}

std::string jsonString(const Json::Value& obj, const char* key, const std::string& dflt) {
  const Json::Value& v = jsonMember(obj, key, Json::stringValue);
  return v.isNull() ? dflt : v.asString();
}

double jsonNumber(const Json::Value& obj, const char* key, double dflt) {
  const Json::Value& v = jsonMember(obj, key, Json::realValue);
  return v.isNull() ? dflt : v.asDouble();
}

int jsonEnum(const Json::Value& obj, const char* key, const std::vector<std::string>& names, int dflt) {
  const Json::Value& v = jsonMember(obj, key, Json::stringValue);
  if (v.isNull()) return dflt;
  auto it = std::find(names.begin(), names.end(), v.asString());
  if (it == names.end()) throw std::runtime_error(std::string("malformed message: unknown ") + key + " " + v.asString());
  return int(it - names.begin());
}

// ---------------------------------------------------------------------------------------------
void Observer::observe(Observable* o) {
  stop();
  if (!o) return;
  std::lock_guard<std::recursive_mutex> lock(o->observersMutex);
  o->observers.push_back(this);
  source = o;
}

void Observer::stop() {
  Observable* o = source;
  if (!o) return;
  std::lock_guard<std::recursive_mutex> lock(o->observersMutex);
  o->observers.erase(std::remove(o->observers.begin(), o->observers.end(), this), o->observers.end());
  source = nullptr;
}

Observable::~Observable() {
  std::lock_guard<std::recursive_mutex> lock(observersMutex);
  for (Observer* o : observers) o->source = nullptr;
  observers.clear();
}

void Observable::notify(const ChangeSet& c) {
  std::lock_guard<std::recursive_mutex> lock(observersMutex);
  std::vector<Observer*> copy = observers;
  for (Observer* o : copy)  // an observer may stop itself or others from inside onChange
    if (std::find(observers.begin(), observers.end(), o) != observers.end() && o->onChange) o->onChange(c);
}
