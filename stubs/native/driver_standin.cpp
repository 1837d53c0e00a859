// Stand-in for the native instrument driver, which is a device and its driver and cannot be had
// here. It keeps, per session, per selector string and per attribute id, the values that were set
// and returns zero or empty for what was never set; creates and reports signals; has each phase
// noise Configure call store into the attributes its getters read; refuses the few values a device
// would, remembering the error for GetError. Nothing is measured.
#include <algorithm>
#include <cstdint>
#include <cstdlib>
#include <cstring>
#include <map>
#include <mutex>
#include <set>
#include <string>
#include <utility>
#include <vector>

namespace {

typedef void* Handle;

// Statuses: an out-of-range value (one CreateException maps to ArgumentOutOfRangeException) and
// this stand-in's own invalid-handle status, recognised by RFmxInstrMXImpl.IsErrorCodeForInvalidHandle.
const int32_t OutOfRangeStatus = -379002;
const int32_t InvalidHandleStatus = -379900;

// Attribute ids of RFmxSpecAnMXPropertyId.
enum : int32_t {
    RangeDefinition = 1245186,
    StartFrequency = 1245187,
    StopFrequency = 1245188,
    RbwPercentage = 1245189,
    AveragingMultiplier = 1245190,
    NumberOfRanges = 1245192,
    RangeStartFrequency = 1245193,
    RangeStopFrequency = 1245194,
    RangeRbwPercentage = 1245195,
    RangeAveragingCount = 1245196,
    SmoothingType = 1245197,
    SmoothingPercentage = 1245198,
    SpotNoiseFrequencyList = 1245199,
    IntegratedNoiseRangeDefinition = 1245200,
    IntegratedNoiseStartFrequency = 1245201,
    IntegratedNoiseStopFrequency = 1245202,
    SpurRemovalEnabled = 1245213,
    SpurRemovalPeakExcursion = 1245214,
    CancellationEnabled = 1245215,
    CancellationThreshold = 1245216,
    CancellationFrequency = 1245217,
    CancellationReferencePhaseNoise = 1245218,
};

// Signals the SpecAn personality creates are reported under this branch.
const int32_t SpecAnBranch = 1;

typedef std::pair<std::string, int32_t> Key;

struct Error {
    int32_t code = 0;
    std::string description;
};

struct Session {
    std::set<std::string> signals;
    std::map<Key, int32_t> i32;
    std::map<Key, double> f64;
    std::map<Key, std::vector<float>> f32Array;
    std::map<Key, std::vector<double>> f64Array;
    Error lastError;
};

std::mutex mutex;
std::map<Handle, Session> sessions;
intptr_t nextHandle = 1;
Error lastError;  // what GetError reports for the null handle

int32_t fail(Session* session, int32_t code, const std::string& description) {
    lastError = {code, description};
    if (session) session->lastError = lastError;
    return code;
}

Session* find(Handle handle, int32_t* status) {
    auto it = sessions.find(handle);
    if (it != sessions.end()) return &it->second;
    *status = fail(nullptr, InvalidHandleStatus, "The session handle is not valid or the session is closed.");
    return nullptr;
}

char* copy(const std::string& text) {
    // The caller's marshaler frees the string with free().
    return strdup(text.c_str());
}

// Values a device refuses when they are stored.
int32_t checkI32(Session* s, int32_t id, int32_t value) {
    if (id == NumberOfRanges && value < 1) return fail(s, OutOfRangeStatus, "The number of ranges must be at least 1.");
    if (id == AveragingMultiplier && value < 1) return fail(s, OutOfRangeStatus, "The averaging multiplier must be at least 1.");
    return 0;
}

int32_t setI32(Session* s, const std::string& selector, int32_t id, int32_t value) {
    int32_t status = checkI32(s, id, value);
    if (status == 0) s->i32[Key(selector, id)] = value;
    return status;
}

template <typename T>
std::vector<T> toVector(const T* values, int32_t size) {
    return values && size > 0 ? std::vector<T>(values, values + size) : std::vector<T>();
}

// Two-call size query: a null buffer or size 0 only learns the count; otherwise up to arraySize
// elements are copied.
template <typename T>
int32_t getArray(const std::map<Key, std::vector<T>>& store, const Key& key, T** values, int32_t arraySize, int32_t* actualArraySize) {
    auto it = store.find(key);
    size_t count = it == store.end() ? 0 : it->second.size();
    *actualArraySize = static_cast<int32_t>(count);
    if (values && *values && arraySize > 0 && count > 0) {
        memcpy(*values, it->second.data(), sizeof(T) * std::min(count, static_cast<size_t>(arraySize)));
    }
    return 0;
}

}  // namespace

#define SESSION_OR_RETURN(handle)               \
    std::lock_guard<std::mutex> lock(mutex);    \
    int32_t status = 0;                         \
    Session* s = find(handle, &status);         \
    if (!s) return status;

extern "C" {

// Sessions, used by the instrument session stand-in.

int32_t InstrInitialize(const char*, const char*, Handle* handle) {
    std::lock_guard<std::mutex> lock(mutex);
    *handle = reinterpret_cast<Handle>(nextHandle++);
    sessions[*handle] = Session();
    return 0;
}

int32_t InstrClose(Handle handle) {
    SESSION_OR_RETURN(handle);
    sessions.erase(handle);
    return 0;
}

int32_t InstrCheckIfSignalExists(Handle handle, const char* signalName, int32_t* exists, int32_t* branchId) {
    SESSION_OR_RETURN(handle);
    bool found = s->signals.count(signalName) > 0;
    *exists = found ? 1 : 0;
    *branchId = found ? SpecAnBranch : 0;
    return 0;
}

// Signals and errors.

int32_t CreateSignalConfiguration(Handle handle, const char* signalName) {
    SESSION_OR_RETURN(handle);
    s->signals.insert(signalName);
    return 0;
}

int32_t GetError(Handle handle, int32_t* errorCode, char** errorDescription) {
    std::lock_guard<std::mutex> lock(mutex);
    const Error* error = &lastError;
    if (handle) {
        int32_t status = 0;
        Session* s = find(handle, &status);
        if (!s) return status;
        error = &s->lastError;
    }
    *errorCode = error->code;
    *errorDescription = copy(error->description);
    return 0;
}

int32_t GetErrorString(Handle, int32_t errorCode, char** errorDescription) {
    switch (errorCode) {
        case 0: *errorDescription = copy(""); break;
        case OutOfRangeStatus: *errorDescription = copy("A value is out of range."); break;
        case InvalidHandleStatus: *errorDescription = copy("The session handle is not valid or the session is closed."); break;
        default: *errorDescription = copy("Unknown error " + std::to_string(errorCode) + "."); break;
    }
    return 0;
}

// Attributes.

int32_t SetAttributeI32(Handle handle, const char* selector, int32_t id, int32_t value) {
    SESSION_OR_RETURN(handle);
    return setI32(s, selector, id, value);
}

int32_t GetAttributeI32(Handle handle, const char* selector, int32_t id, int32_t* value) {
    SESSION_OR_RETURN(handle);
    auto it = s->i32.find(Key(selector, id));
    *value = it == s->i32.end() ? 0 : it->second;
    return 0;
}

int32_t SetAttributeF64(Handle handle, const char* selector, int32_t id, double value) {
    SESSION_OR_RETURN(handle);
    s->f64[Key(selector, id)] = value;
    return 0;
}

int32_t GetAttributeF64(Handle handle, const char* selector, int32_t id, double* value) {
    SESSION_OR_RETURN(handle);
    auto it = s->f64.find(Key(selector, id));
    *value = it == s->f64.end() ? 0 : it->second;
    return 0;
}

int32_t SetAttributeF32Array(Handle handle, const char* selector, int32_t id, const float* values, int32_t arraySize) {
    SESSION_OR_RETURN(handle);
    s->f32Array[Key(selector, id)] = toVector(values, arraySize);
    return 0;
}

int32_t GetAttributeF32Array(Handle handle, const char* selector, int32_t id, float** values, int32_t arraySize, int32_t* actualArraySize) {
    SESSION_OR_RETURN(handle);
    return getArray(s->f32Array, Key(selector, id), values, arraySize, actualArraySize);
}

int32_t SetAttributeF64Array(Handle handle, const char* selector, int32_t id, const double* values, int32_t arraySize) {
    SESSION_OR_RETURN(handle);
    s->f64Array[Key(selector, id)] = toVector(values, arraySize);
    return 0;
}

int32_t GetAttributeF64Array(Handle handle, const char* selector, int32_t id, double** values, int32_t arraySize, int32_t* actualArraySize) {
    SESSION_OR_RETURN(handle);
    return getArray(s->f64Array, Key(selector, id), values, arraySize, actualArraySize);
}

// Phase noise Configure calls: each stores into the attributes its getters read.

int32_t PhaseNoiseConfigureRangeDefinition(Handle handle, const char* selector, int32_t rangeDefinition) {
    SESSION_OR_RETURN(handle);
    return setI32(s, selector, RangeDefinition, rangeDefinition);
}

int32_t PhaseNoiseConfigureAutoRange(Handle handle, const char* selector, double startFrequency, double stopFrequency, double rbwPercentage) {
    SESSION_OR_RETURN(handle);
    if (!(startFrequency < stopFrequency)) return fail(s, OutOfRangeStatus, "The start frequency must be below the stop frequency.");
    s->f64[Key(selector, StartFrequency)] = startFrequency;
    s->f64[Key(selector, StopFrequency)] = stopFrequency;
    s->f64[Key(selector, RbwPercentage)] = rbwPercentage;
    return 0;
}

int32_t PhaseNoiseConfigureNumberOfRanges(Handle handle, const char* selector, int32_t numberOfRanges) {
    SESSION_OR_RETURN(handle);
    return setI32(s, selector, NumberOfRanges, numberOfRanges);
}

int32_t PhaseNoiseConfigureRangeArray(Handle handle, const char* selector, const double* rangeStartFrequency, const double* rangeStopFrequency, const double* rangeRbwPercentage, const int32_t* rangeAveragingCount, int32_t arraySize) {
    SESSION_OR_RETURN(handle);
    for (int32_t i = 0; i < arraySize; i++) {
        std::string range = std::string(selector) + "/range" + std::to_string(i);
        if (rangeStartFrequency) s->f64[Key(range, RangeStartFrequency)] = rangeStartFrequency[i];
        if (rangeStopFrequency) s->f64[Key(range, RangeStopFrequency)] = rangeStopFrequency[i];
        if (rangeRbwPercentage) s->f64[Key(range, RangeRbwPercentage)] = rangeRbwPercentage[i];
        if (rangeAveragingCount) s->i32[Key(range, RangeAveragingCount)] = rangeAveragingCount[i];
    }
    return 0;
}

int32_t PhaseNoiseConfigureAveragingMultiplier(Handle handle, const char* selector, int32_t averagingMultiplier) {
    SESSION_OR_RETURN(handle);
    return setI32(s, selector, AveragingMultiplier, averagingMultiplier);
}

int32_t PhaseNoiseConfigureSmoothing(Handle handle, const char* selector, int32_t smoothingType, double smoothingPercentage) {
    SESSION_OR_RETURN(handle);
    s->i32[Key(selector, SmoothingType)] = smoothingType;
    s->f64[Key(selector, SmoothingPercentage)] = smoothingPercentage;
    return 0;
}

int32_t PhaseNoiseConfigureSpotNoiseFrequencyList(Handle handle, const char* selector, const double* frequencyList, int32_t arraySize) {
    SESSION_OR_RETURN(handle);
    s->f64Array[Key(selector, SpotNoiseFrequencyList)] = toVector(frequencyList, arraySize);
    return 0;
}

int32_t PhaseNoiseConfigureSpurRemoval(Handle handle, const char* selector, int32_t spurRemovalEnabled, double peakExcursion) {
    SESSION_OR_RETURN(handle);
    s->i32[Key(selector, SpurRemovalEnabled)] = spurRemovalEnabled;
    s->f64[Key(selector, SpurRemovalPeakExcursion)] = peakExcursion;
    return 0;
}

int32_t PhaseNoiseConfigureCancellation(Handle handle, const char* selector, int32_t cancellationEnabled, double cancellationThreshold, const float* frequency, const float* referencePhaseNoise, int32_t arraySize) {
    SESSION_OR_RETURN(handle);
    s->i32[Key(selector, CancellationEnabled)] = cancellationEnabled;
    s->f64[Key(selector, CancellationThreshold)] = cancellationThreshold;
    s->f32Array[Key(selector, CancellationFrequency)] = toVector(frequency, arraySize);
    s->f32Array[Key(selector, CancellationReferencePhaseNoise)] = toVector(referencePhaseNoise, arraySize);
    return 0;
}

int32_t PhaseNoiseConfigureIntegratedNoise(Handle handle, const char* selector, int32_t integratedNoiseRangeDefinition, const double* integratedNoiseStartFrequency, const double* integratedNoiseStopFrequency, int32_t arraySize) {
    SESSION_OR_RETURN(handle);
    s->i32[Key(selector, IntegratedNoiseRangeDefinition)] = integratedNoiseRangeDefinition;
    s->f64Array[Key(selector, IntegratedNoiseStartFrequency)] = toVector(integratedNoiseStartFrequency, arraySize);
    s->f64Array[Key(selector, IntegratedNoiseStopFrequency)] = toVector(integratedNoiseStopFrequency, arraySize);
    return 0;
}

}  // extern "C"
