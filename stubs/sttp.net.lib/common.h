// Stand-in for the native STTP library (sttp.net.lib): the types and helpers that its parts share.
// It is not the STTP library: see README.md beside this file.
#pragma once

#include <cstdint>
#include <cstring>
#include <map>
#include <memory>
#include <mutex>
#include <stdexcept>
#include <string>
#include <variant>
#include <vector>

#define EXPORT extern "C" __attribute__((visibility("default")))

// One exported entry point: the body runs in a try block, so that no C++ exception crosses into .NET;
// a failure becomes a pending .NET exception and the function returns a zero value.
#define API(ret, name, params, ...) \
    EXPORT ret CSharp_sttp_##name params { try { __VA_ARGS__ } catch (...) { raise_pending(); } return ret(); }

typedef void* ptr;
typedef char* text;   // a string made by the .NET string callback, which .NET frees
typedef int cbool;     // .NET marshals bool as a 4-byte int

template<class T> using P = std::shared_ptr<T>;


// ---- errors: the .NET exception each failure becomes
enum ErrorKind { Application, Argument, ArgumentNull, ArgumentOutOfRange };

struct NetError : std::runtime_error
{
    ErrorKind kind;
    std::string param;
    NetError(ErrorKind kind, const std::string& message, const std::string& param) : std::runtime_error(message), kind(kind), param(param) {}
};

[[noreturn]] void fail(ErrorKind kind, const std::string& message, const std::string& param = "");
void raise_pending();                     // the current C++ exception becomes a pending .NET exception
text net(const std::string& value);       // a string for .NET, through the string callback
std::string str(const char* value);       // a string parameter: null fails with ArgumentNullException
void check_index(int64_t index, int64_t size, const char* param = "index");
void check_range(int64_t index, int64_t count, int64_t size);

// A handle is a pointer to the object; for a reference counted type, a pointer to a P<T> that holds it.
template<class T> T& obj(ptr handle) { if (!handle) fail(ArgumentNull, "null reference"); return *(T*)handle; }
#define SHARED(T) template<> inline T& obj<T>(ptr handle) { P<T>* p = (P<T>*)handle; if (!p || !*p) fail(ArgumentNull, #T " is null"); return **p; }
template<class T> P<T>& shared(ptr handle) { if (!handle) fail(ArgumentNull, "null reference"); return *(P<T>*)handle; }

// ---- values
struct guid_t
{
    uint8_t data[16];
    bool operator<(const guid_t& other) const { return memcmp(data, other.data, 16) < 0; }
    bool operator==(const guid_t& other) const { return memcmp(data, other.data, 16) == 0; }
};

struct datetime_t
{
    int64_t ticks;
};

struct decimal_t
{
    unsigned __int128 mantissa;
    int scale;
    bool negative;
};

std::string guid_text(const guid_t& value);
bool parse_guid(const std::string& value, guid_t& result);
guid_t new_guid();
std::string decimal_text(const decimal_t& value);
decimal_t parse_decimal(const std::string& value);
std::string time_text(int64_t ticks);           // ISO 8601: 2024-01-02T03:04:05.1234567
bool parse_time(const std::string& value, int64_t& ticks);
std::string upper(std::string value);
std::string trim(const std::string& value);

template<class T> struct Nullable
{
    bool has;
    T value;
};

// ---- records
enum SignalKind { Angle, Magnitude, Frequency, DfDt, Status, Digital, Analog, Calculation, Statistic, Alarm, Quality, Unknown };

struct SimpleMeasurement
{
    guid_t SignalID;
    double Value;
    int64_t Timestamp;
    uint32_t Flags;
};

struct SignalReference
{
    guid_t SignalID {};
    std::string Acronym;
    uint16_t Index = 0;
    int Kind = Unknown;
};

SignalReference parse_signal_reference(const std::string& value);
std::string signal_reference_text(const SignalReference& value);
std::string signal_type_acronym(int kind, char phasorType);

struct MeasurementMetadata
{
    std::string DeviceAcronym, ID;
    guid_t SignalID {};
    std::string PointTag;
    SignalReference Reference;
    uint16_t PhasorSourceIndex = 0;
    std::string Description;
    datetime_t UpdatedOn {};
};

struct PhasorMetadata
{
    std::string DeviceAcronym, Label, Type, Phase;
    uint16_t SourceIndex = 0;
    datetime_t UpdatedOn {};
};

struct PhasorReference
{
    P<PhasorMetadata> Phasor;
    P<MeasurementMetadata> Angle, Magnitude;
};

struct DeviceMetadata
{
    std::string Acronym, Name;
    guid_t UniqueID {};
    uint16_t AccessID = 0;
    std::string ParentAcronym, ProtocolName;
    uint16_t FramesPerSecond = 0;
    std::string CompanyAcronym, VendorAcronym, VendorDeviceName;
    double Longitude = 0, Latitude = 0;
    datetime_t UpdatedOn {};
    std::vector<P<MeasurementMetadata>> Measurements;
    std::vector<P<PhasorMetadata>> Phasors;
};

struct ConfigurationFrame
{
    std::string DeviceAcronym;
    P<MeasurementMetadata> QualityFlags, StatusFlags, Frequency, DfDt;
    std::vector<P<PhasorReference>> Phasors;
    std::vector<P<MeasurementMetadata>> Analogs, Digitals;
};

SHARED(MeasurementMetadata)
SHARED(PhasorMetadata)
SHARED(PhasorReference)
SHARED(DeviceMetadata)
SHARED(ConfigurationFrame)

struct SubscriptionInfo
{
    std::string FilterExpression;
    bool Throttled = false;
    double PublishInterval = 0;
    bool UdpDataChannel = false;
    uint16_t DataChannelLocalPort = 9500;
    bool IncludeTime = true;
    double LagTime = 10.0, LeadTime = 5.0;
    bool UseLocalClockAsRealTime = false, UseMillisecondResolution = false, RequestNaNValueFilter = false;
    std::string StartTime, StopTime, ConstraintParameters;
    int ProcessingInterval = -1;
    std::string ExtraConnectionStringParameters;
};

struct SubscriberConnector
{
    std::string hostname;
    uint16_t port = 0;
    int maxRetries = -1, retryInterval = 2000, maxRetryInterval = 30000;
    bool autoReconnect = true, refused = false;
};

// ---- metadata tables
enum DataType { String, Boolean, DateTime, Single, Double, Decimal, Guid, Int8, Int16, Int32, Int64, UInt8, UInt16, UInt32, UInt64 };

// a cell: monostate is null, else the alternative at index DataType + 1
typedef std::variant<std::monostate, std::string, bool, datetime_t, float, double, decimal_t, guid_t,
    int8_t, int16_t, int32_t, int64_t, uint8_t, uint16_t, uint32_t, uint64_t> Value;

struct DataSet;
struct DataTable;

struct DataColumn
{
    std::weak_ptr<DataTable> parent;
    std::string name;
    int type;
    std::string expression;
    int index = -1;
};

struct DataRow
{
    std::weak_ptr<DataTable> parent;
    std::vector<Value> values;
};

struct DataTable
{
    std::weak_ptr<DataSet> parent;
    std::string name;
    std::vector<P<DataColumn>> columns;
    std::vector<P<DataRow>> rows;
    int column_index(const std::string& name) const;   // -1 when absent
};

struct DataSet
{
    std::vector<P<DataTable>> tables;
    P<DataTable> table(const std::string& name) const;
    bool add_or_update(const P<DataTable>& table);
};

P<DataTable> create_table(const P<DataSet>& set, const std::string& name);
P<DataColumn> create_column(const P<DataTable>& table, const std::string& name, int type, const std::string& expression = "");
void add_column(const P<DataTable>& table, const P<DataColumn>& column);
P<DataRow> create_row(const P<DataTable>& table);
std::string value_text(const Value& value);
Value parse_value(int type, const std::string& value);
void read_xml(const P<DataSet>& set, const char* data, size_t length);
std::string write_xml(const DataSet& set, const std::string& name = "DataSet");

SHARED(DataSet)
SHARED(DataTable)
SHARED(DataColumn)
SHARED(DataRow)
