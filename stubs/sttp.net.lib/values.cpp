// Stand-in for the native STTP library (sttp.net.lib): the .NET callbacks, value conversions, nullable values,
// collections, maps, records, signal naming and subscription settings. It is not the STTP library: see README.md.
#include "common.h"

#include <algorithm>
#include <random>

// ---- the callbacks .NET registers
typedef void (*ExceptionCallback)(const char* message);
typedef void (*ExceptionArgumentCallback)(const char* message, const char* paramName);
typedef char* (*StringCallback)(const char* value);

static ExceptionCallback application_callback;
static ExceptionArgumentCallback argument_callbacks[3];   // Argument, ArgumentNull, ArgumentOutOfRange
static StringCallback string_callback;

EXPORT void SWIGRegisterExceptionCallbacks_Common(ExceptionCallback application, ExceptionCallback, ExceptionCallback,
    ExceptionCallback, ExceptionCallback, ExceptionCallback, ExceptionCallback, ExceptionCallback, ExceptionCallback,
    ExceptionCallback, ExceptionCallback)
{
    application_callback = application;
}

EXPORT void SWIGRegisterExceptionArgumentCallbacks_Common(ExceptionArgumentCallback argument,
    ExceptionArgumentCallback argumentNull, ExceptionArgumentCallback argumentOutOfRange)
{
    argument_callbacks[0] = argument;
    argument_callbacks[1] = argumentNull;
    argument_callbacks[2] = argumentOutOfRange;
}

EXPORT void SWIGRegisterStringCallback_Common(StringCallback callback)
{
    string_callback = callback;
}

void fail(ErrorKind kind, const std::string& message, const std::string& param)
{
    throw NetError(kind, message, param);
}

void raise_pending()
{
    try
    {
        throw;
    }
    catch (const NetError& e)
    {
        if (e.kind == Application)
            application_callback(e.what());
        else
            argument_callbacks[e.kind - 1](e.what(), e.param.empty() ? nullptr : e.param.c_str());
    }
    catch (const std::exception& e)
    {
        application_callback(e.what());
    }
}

text net(const std::string& value)
{
    return string_callback(value.c_str());
}

std::string str(const char* value)
{
    if (!value)
        fail(ArgumentNull, "null string");
    return value;
}

void check_index(int64_t index, int64_t size, const char* param)
{
    if (index < 0 || index >= size)
        fail(ArgumentOutOfRange, "index out of range", param);
}

void check_range(int64_t index, int64_t count, int64_t size)
{
    if (index < 0)
        fail(ArgumentOutOfRange, "index out of range", "index");
    if (count < 0 || index + count > size)
        fail(ArgumentOutOfRange, "count out of range", "count");
}

std::string upper(std::string value)
{
    for (char& c : value)
        c = toupper((unsigned char)c);
    return value;
}

std::string trim(const std::string& value)
{
    size_t first = value.find_first_not_of(" \t\r\n"), last = value.find_last_not_of(" \t\r\n");
    return first == std::string::npos ? "" : value.substr(first, last - first + 1);
}

// ---- guid_t: 16 bytes in RFC order
std::string guid_text(const guid_t& value)
{
    char result[37], *out = result;
    for (int i = 0; i < 16; i++)
    {
        out += sprintf(out, "%02x", value.data[i]);
        if (i == 3 || i == 5 || i == 7 || i == 9)
            *out++ = '-';
    }
    return result;
}

bool parse_guid(const std::string& value, guid_t& result)
{
    std::string digits;
    for (char c : trim(value))
        if (c != '-' && c != '{' && c != '}')
            digits += c;
    if (digits.size() != 32 || digits.find_first_not_of("0123456789abcdefABCDEF") != std::string::npos)
        return false;
    for (int i = 0; i < 16; i++)
        result.data[i] = (uint8_t)std::stoi(digits.substr(i * 2, 2), nullptr, 16);
    return true;
}

guid_t new_guid()
{
    static thread_local std::mt19937_64 random(std::random_device {}());
    guid_t result;
    for (int i = 0; i < 16; i += 8)
    {
        uint64_t bits = random();
        memcpy(result.data + i, &bits, 8);
    }
    result.data[6] = (result.data[6] & 0x0F) | 0x40;
    result.data[8] = (result.data[8] & 0x3F) | 0x80;
    return result;
}

// .NET's Guid.ToByteArray() order has its first three fields little-endian
static void swap_guid_order(uint8_t* data)
{
    std::reverse(data, data + 4);
    std::reverse(data + 4, data + 6);
    std::reverse(data + 6, data + 8);
}

API(ptr, ParseGuid, (const uint8_t* data, cbool swapEndianness),
    guid_t* result = new guid_t;
    memcpy(result->data, data, 16);
    if (swapEndianness)
        swap_guid_order(result->data);
    return result;)

API(void, GetGuidBytes, (ptr value, uint8_t* data),
    memcpy(data, obj<guid_t>(value).data, 16);
    swap_guid_order(data);)

API(void, delete_guid_t, (ptr value), delete (guid_t*)value;)

// ---- decimal_t: a 96-bit magnitude with a scale of 0 to 28 digits, as .NET's decimal
std::string decimal_text(const decimal_t& value)
{
    std::string digits;
    unsigned __int128 mantissa = value.mantissa;
    do
    {
        digits.insert(digits.begin(), char('0' + (int)(mantissa % 10)));
        mantissa /= 10;
    } while (mantissa);
    if ((int)digits.size() <= value.scale)
        digits.insert(0, value.scale - digits.size() + 1, '0');
    if (value.scale)
        digits.insert(digits.size() - value.scale, ".");
    return (value.negative && value.mantissa ? "-" : "") + digits;
}

decimal_t parse_decimal(const std::string& value)
{
    static const unsigned __int128 limit = ((unsigned __int128)1 << 96) - 1;
    std::string text = trim(value);
    decimal_t result {};
    size_t i = 0, digits = 0;
    if (i < text.size() && (text[i] == '-' || text[i] == '+'))
        result.negative = text[i++] == '-';
    bool point = false;
    for (; i < text.size(); i++)
    {
        if (text[i] == '.' && !point)
        {
            point = true;
            continue;
        }
        if (!isdigit((unsigned char)text[i]))
            fail(Argument, "invalid decimal: " + value, "value");
        result.mantissa = result.mantissa * 10 + (text[i] - '0');
        digits++;
        if (point)
            result.scale++;
        if (result.mantissa > limit || result.scale > 28)
            fail(Argument, "decimal out of range: " + value, "value");
    }
    if (!digits)
        fail(Argument, "invalid decimal: " + value, "value");
    return result;
}

API(ptr, ParseDecimal, (const char* value), return new decimal_t(parse_decimal(str(value)));)
API(text, ToString, (ptr value), return net(decimal_text(obj<decimal_t>(value)));)
API(void, delete_decimal_t, (ptr value), delete (decimal_t*)value;)

// ---- datetime_t: .NET ticks, 100 ns since 0001-01-01
static const int64_t TicksPerSecond = 10000000, TicksPerDay = 86400 * TicksPerSecond, UnixEpochTicks = 621355968000000000;

static int64_t days_from_civil(int64_t y, int64_t m, int64_t d)
{
    y -= m <= 2;
    int64_t era = (y >= 0 ? y : y - 399) / 400, yoe = y - era * 400;
    int64_t doy = (153 * (m + (m > 2 ? -3 : 9)) + 2) / 5 + d - 1, doe = yoe * 365 + yoe / 4 - yoe / 100 + doy;
    return era * 146097 + doe - 719468;
}

std::string time_text(int64_t ticks)
{
    int64_t days = (ticks - UnixEpochTicks) / TicksPerDay + ((ticks - UnixEpochTicks) % TicksPerDay < 0 ? -1 : 0);
    int64_t rest = ticks - UnixEpochTicks - days * TicksPerDay;
    int64_t z = days + 719468, era = (z >= 0 ? z : z - 146096) / 146097, doe = z - era * 146097;
    int64_t yoe = (doe - doe / 1460 + doe / 36524 - doe / 146096) / 365, doy = doe - (365 * yoe + yoe / 4 - yoe / 100);
    int64_t mp = (5 * doy + 2) / 153, d = doy - (153 * mp + 2) / 5 + 1, m = mp + (mp < 10 ? 3 : -9), y = yoe + era * 400 + (m <= 2);
    int64_t seconds = rest / TicksPerSecond, fraction = rest % TicksPerSecond;
    char result[64];
    int n = sprintf(result, "%04d-%02d-%02dT%02d:%02d:%02d", (int)y, (int)m, (int)d, (int)(seconds / 3600), (int)(seconds / 60 % 60), (int)(seconds % 60));
    if (fraction)
    {
        sprintf(result + n, ".%07d", (int)fraction);
        for (char* end = result + strlen(result) - 1; *end == '0'; end--)
            *end = 0;
    }
    return result;
}

bool parse_time(const std::string& value, int64_t& ticks)
{
    int y, mo, d, h = 0, mi = 0, n = 0;
    double s = 0;
    std::string text = trim(value);
    if (sscanf(text.c_str(), "%4d-%2d-%2d%n", &y, &mo, &d, &n) != 3 || mo < 1 || mo > 12 || d < 1 || d > 31)
        return false;
    if (n < (int)text.size() && (text[n] == 'T' || text[n] == ' ') && sscanf(text.c_str() + n + 1, "%2d:%2d:%lf", &h, &mi, &s) < 2)
        return false;
    int64_t whole = (int64_t)s;
    ticks = UnixEpochTicks + days_from_civil(y, mo, d) * TicksPerDay + (h * 3600 + mi * 60 + whole) * TicksPerSecond;
    size_t point = text.find('.');
    if (point != std::string::npos)
    {
        std::string fraction = text.substr(point + 1, 7);
        fraction = fraction.substr(0, fraction.find_first_not_of("0123456789"));
        ticks += std::stoll((fraction + "0000000").substr(0, 7));
    }
    return true;
}

API(ptr, FromTicks, (int64_t ticks), return new datetime_t { ticks };)
API(int64_t, ToTicks, (ptr value), return obj<datetime_t>(value).ticks;)
API(void, delete_datetime_t, (ptr value), delete (datetime_t*)value;)

// ---- nullable values
#define NULLABLE(Name, T, In, IN, Out, OUT) \
    API(ptr, new_Nullable##Name##__SWIG_0, (), return new Nullable<T> { false, T() };) \
    API(ptr, new_Nullable##Name##__SWIG_1, (In v), return new Nullable<T> { true, IN };) \
    API(cbool, Nullable##Name##_HasValue, (ptr self), return obj<Nullable<T>>(self).has;) \
    API(Out, Nullable##Name##_GetValueOrDefault, (ptr self), Nullable<T>& n = obj<Nullable<T>>(self); T x = n.has ? n.value : T(); return OUT;) \
    API(void, delete_Nullable##Name, (ptr self), delete (Nullable<T>*)self;)
#define NULLABLE_VALUE(Name, T, In) NULLABLE(Name, T, In, (T)v, In, x)
#define NULLABLE_OBJECT(Name, T) NULLABLE(Name, T, ptr, obj<T>(v), ptr, new T(x))

NULLABLE(String, std::string, const char*, str(v), text, net(x))
NULLABLE_VALUE(Bool, bool, cbool)
NULLABLE_OBJECT(DateTime, datetime_t)
NULLABLE_VALUE(Float32, float, float)
NULLABLE_VALUE(Float64, double, double)
NULLABLE_OBJECT(Decimal, decimal_t)
NULLABLE_OBJECT(Guid, guid_t)
NULLABLE_VALUE(Int8, int8_t, int8_t)
NULLABLE_VALUE(Int16, int16_t, int16_t)
NULLABLE_VALUE(Int32, int32_t, int32_t)
NULLABLE_VALUE(Int64, int64_t, int64_t)
NULLABLE_VALUE(UInt8, uint8_t, uint8_t)
NULLABLE_VALUE(UInt16, uint16_t, uint16_t)
NULLABLE_VALUE(UInt32, uint32_t, uint32_t)
NULLABLE_VALUE(UInt64, uint64_t, uint64_t)

// ---- collections: how an element enters (In) and leaves (Out) as a copy or in place
struct ByteItem
{
    typedef uint8_t E, In, Out;
    static E in(In v) { return v; }
    static Out copy(E& e) { return e; }
    static Out ref(E& e) { return e; }
};

struct StringItem
{
    typedef std::string E;
    typedef const char* In;
    typedef text Out;
    static E in(In v) { return str(v); }
    static Out copy(E& e) { return net(e); }
    static Out ref(E& e) { return net(e); }
};

template<class T> struct ObjectItem
{
    typedef T E;
    typedef ptr In, Out;
    static E in(In v) { return obj<T>(v); }
    static Out copy(E& e) { return new T(e); }
    static Out ref(E& e) { return &e; }
};

#define COLLECTION(Name, Item) \
    typedef std::vector<Item::E> Name; \
    API(void, Name##_Clear, (ptr self), obj<Name>(self).clear();) \
    API(void, Name##_Add, (ptr self, Item::In x), obj<Name>(self).push_back(Item::in(x));) \
    API(uint32_t, Name##_size, (ptr self), return obj<Name>(self).size();) \
    API(uint32_t, Name##_capacity, (ptr self), return obj<Name>(self).capacity();) \
    API(void, Name##_reserve, (ptr self, uint32_t n), obj<Name>(self).reserve(n);) \
    API(ptr, new_##Name##__SWIG_0, (), return new Name();) \
    API(ptr, new_##Name##__SWIG_1, (ptr other), return new Name(obj<Name>(other));) \
    API(ptr, new_##Name##__SWIG_2, (int capacity), \
        if (capacity < 0) fail(ArgumentOutOfRange, "capacity out of range", "capacity"); \
        Name* v = new Name(); v->reserve(capacity); return v;) \
    API(Item::Out, Name##_getitemcopy, (ptr self, int i), Name& v = obj<Name>(self); check_index(i, v.size()); return Item::copy(v[i]);) \
    API(Item::Out, Name##_getitem, (ptr self, int i), Name& v = obj<Name>(self); check_index(i, v.size()); return Item::ref(v[i]);) \
    API(void, Name##_setitem, (ptr self, int i, Item::In x), Name& v = obj<Name>(self); check_index(i, v.size()); v[i] = Item::in(x);) \
    API(void, Name##_AddRange, (ptr self, ptr values), Name& v = obj<Name>(self); Name w = obj<Name>(values); v.insert(v.end(), w.begin(), w.end());) \
    API(ptr, Name##_GetRange, (ptr self, int i, int n), Name& v = obj<Name>(self); check_range(i, n, v.size()); return new Name(v.begin() + i, v.begin() + i + n);) \
    API(void, Name##_Insert, (ptr self, int i, Item::In x), Name& v = obj<Name>(self); check_index(i, v.size() + 1); v.insert(v.begin() + i, Item::in(x));) \
    API(void, Name##_InsertRange, (ptr self, int i, ptr values), \
        Name& v = obj<Name>(self); check_index(i, v.size() + 1); Name w = obj<Name>(values); v.insert(v.begin() + i, w.begin(), w.end());) \
    API(void, Name##_RemoveAt, (ptr self, int i), Name& v = obj<Name>(self); check_index(i, v.size()); v.erase(v.begin() + i);) \
    API(void, Name##_RemoveRange, (ptr self, int i, int n), Name& v = obj<Name>(self); check_range(i, n, v.size()); v.erase(v.begin() + i, v.begin() + i + n);) \
    API(ptr, Name##_Repeat, (Item::In x, int n), if (n < 0) fail(ArgumentOutOfRange, "count out of range", "count"); return new Name(n, Item::in(x));) \
    API(void, Name##_Reverse__SWIG_0, (ptr self), Name& v = obj<Name>(self); std::reverse(v.begin(), v.end());) \
    API(void, Name##_Reverse__SWIG_1, (ptr self, int i, int n), Name& v = obj<Name>(self); check_range(i, n, v.size()); std::reverse(v.begin() + i, v.begin() + i + n);) \
    API(void, Name##_SetRange, (ptr self, int i, ptr values), \
        Name& v = obj<Name>(self); Name w = obj<Name>(values); check_range(i, w.size(), v.size()); std::copy(w.begin(), w.end(), v.begin() + i);) \
    API(void, delete_##Name, (ptr self), delete (Name*)self;)

#define SEARCHABLE(Name, Item) \
    API(cbool, Name##_Contains, (ptr self, Item::In x), Name& v = obj<Name>(self); return std::find(v.begin(), v.end(), Item::in(x)) != v.end();) \
    API(int, Name##_IndexOf, (ptr self, Item::In x), Name& v = obj<Name>(self); auto it = std::find(v.begin(), v.end(), Item::in(x)); return it == v.end() ? -1 : int(it - v.begin());) \
    API(int, Name##_LastIndexOf, (ptr self, Item::In x), Name& v = obj<Name>(self); auto it = std::find(v.rbegin(), v.rend(), Item::in(x)); return it == v.rend() ? -1 : int(v.rend() - it - 1);) \
    API(cbool, Name##_Remove, (ptr self, Item::In x), \
        Name& v = obj<Name>(self); auto it = std::find(v.begin(), v.end(), Item::in(x)); if (it == v.end()) return false; v.erase(it); return true;)

struct SubscriberConnection;

COLLECTION(ByteBuffer, ByteItem)
SEARCHABLE(ByteBuffer, ByteItem)
COLLECTION(StringCollection, StringItem)
SEARCHABLE(StringCollection, StringItem)
COLLECTION(GuidCollection, ObjectItem<guid_t>)
COLLECTION(DataTableCollection, ObjectItem<P<DataTable>>)
COLLECTION(MeasurementMetadataCollection, ObjectItem<P<MeasurementMetadata>>)
COLLECTION(PhasorMetadataCollection, ObjectItem<P<PhasorMetadata>>)
COLLECTION(PhasorReferenceCollection, ObjectItem<P<PhasorReference>>)
COLLECTION(DeviceMetadataCollection, ObjectItem<P<DeviceMetadata>>)
COLLECTION(SubscriberConnectionCollection, ObjectItem<P<SubscriberConnection>>)

// ---- maps, with key iteration
#define MAP(Name, Key, KeyIn, KEY, KeyOut, KEYOUT, Value) \
    typedef std::map<Key, P<Value>> Name; \
    API(ptr, new_##Name##__SWIG_0, (), return new Name();) \
    API(ptr, new_##Name##__SWIG_1, (ptr other), return new Name(obj<Name>(other));) \
    API(uint32_t, Name##_size, (ptr self), return obj<Name>(self).size();) \
    API(cbool, Name##_empty, (ptr self), return obj<Name>(self).empty();) \
    API(void, Name##_Clear, (ptr self), obj<Name>(self).clear();) \
    API(ptr, Name##_getitem, (ptr self, KeyIn k), \
        Name& m = obj<Name>(self); auto it = m.find(KEY); if (it == m.end()) fail(Argument, "key not found", "key"); return &it->second;) \
    API(void, Name##_setitem, (ptr self, KeyIn k, ptr x), obj<Name>(self)[KEY] = shared<Value>(x);) \
    API(cbool, Name##_ContainsKey, (ptr self, KeyIn k), return obj<Name>(self).count(KEY) > 0;) \
    API(void, Name##_Add, (ptr self, KeyIn k, ptr x), \
        if (!obj<Name>(self).emplace(KEY, shared<Value>(x)).second) fail(Argument, "key already exists", "key");) \
    API(cbool, Name##_Remove, (ptr self, KeyIn k), return obj<Name>(self).erase(KEY) > 0;) \
    API(ptr, Name##_create_iterator_begin, (ptr self), return new Name::iterator(obj<Name>(self).begin());) \
    API(KeyOut, Name##_get_next_key, (ptr self, ptr iterator), \
        Name::iterator& it = obj<Name::iterator>(iterator); \
        if (it == obj<Name>(self).end()) fail(ArgumentOutOfRange, "no more keys", "iterator"); \
        const Key& k = (it++)->first; return KEYOUT;) \
    API(void, Name##_destroy_iterator, (ptr self, ptr iterator), delete (Name::iterator*)iterator;) \
    API(void, delete_##Name, (ptr self), delete (Name*)self;)

MAP(DeviceMetadataMap, std::string, const char*, str(k), text, net(k), DeviceMetadata)
MAP(MeasurementMetadataMap, guid_t, ptr, obj<guid_t>(k), ptr, new guid_t(k), MeasurementMetadata)

// ---- signal naming
static const char* const KindCodes[] = { "PA", "PM", "FQ", "DF", "SF", "DV", "AV", "CV", "ST", "AL", "QF" };

static int parse_signal_kind(const std::string& code)
{
    std::string value = upper(trim(code));
    for (int kind = Angle; kind < Unknown; kind++)
        if (value == KindCodes[kind])
            return kind;
    return Unknown;
}

std::string signal_type_acronym(int kind, char phasorType)
{
    static const char* const Acronyms[] = { "PHA", "PHM", "FREQ", "DFDT", "FLAG", "DIGI", "ALOG", "CALC", "STAT", "ALRM", "QUAL" };
    if (kind < Angle || kind >= Unknown)
        return "NULL";
    if (kind > Magnitude)
        return Acronyms[kind];
    return std::string(toupper(phasorType) == 'V' ? "V" : "I") + Acronyms[kind];
}

SignalReference parse_signal_reference(const std::string& value)
{
    SignalReference result;
    size_t dash = value.rfind('-');
    result.Acronym = upper(trim(value.substr(0, dash)));
    if (dash == std::string::npos)
        return result;
    std::string code = upper(trim(value.substr(dash + 1)));
    result.Kind = parse_signal_kind(code.substr(0, 2));
    if (code.size() > 2 && isdigit((unsigned char)code[2]))
        result.Index = (uint16_t)std::stoi(code.substr(2));
    return result;
}

std::string signal_reference_text(const SignalReference& value)
{
    if (value.Kind == Unknown)
        return value.Acronym;
    return value.Acronym + "-" + KindCodes[value.Kind] + (value.Index ? std::to_string(value.Index) : "");
}

API(text, GetSignalTypeAcronym__SWIG_0, (int kind, char phasorType), return net(signal_type_acronym(kind, phasorType));)
API(text, GetSignalTypeAcronym__SWIG_1, (int kind), return net(signal_type_acronym(kind, 'I'));)

API(text, GetEngineeringUnits, (const char* signalType),
    std::string type = upper(str(signalType));
    if (type == "IPHM")
        return net("Amps");
    if (type == "VPHM")
        return net("Volts");
    if (type == "FREQ")
        return net("Hz");
    if (type.size() >= 3 && type.compare(type.size() - 3, 3, "PHA") == 0)
        return net("Degrees");
    return net("");)

API(text, GetProtocolType, (const char* protocolName),
    std::string name = upper(str(protocolName));
    for (const char* prefix : { "GATEWAY", "MODBUS", "DNP" })
        if (name.rfind(prefix, 0) == 0)
            return net("Measurement");
    return net(name == "STTP" ? "Measurement" : "Frame");)

API(int, ParseSignalKind, (const char* code), return parse_signal_kind(str(code));)

// ---- records: each field's _set and _get; an object field is returned in place
#define FIELD_VALUE(Type, Field, T) \
    API(void, Type##_##Field##_set, (ptr self, T v), obj<Type>(self).Field = v;) \
    API(T, Type##_##Field##_get, (ptr self), return obj<Type>(self).Field;)
#define FIELD_STRING(Type, Field) \
    API(void, Type##_##Field##_set, (ptr self, const char* v), obj<Type>(self).Field = str(v);) \
    API(text, Type##_##Field##_get, (ptr self), return net(obj<Type>(self).Field);)
#define FIELD_OBJECT(Type, Field) \
    API(void, Type##_##Field##_set, (ptr self, ptr v), auto& f = obj<Type>(self).Field; f = obj<std::remove_reference_t<decltype(f)>>(v);) \
    API(ptr, Type##_##Field##_get, (ptr self), return &obj<Type>(self).Field;)
#define FIELD_SHARED(Type, Field) \
    API(void, Type##_##Field##_set, (ptr self, ptr v), auto& f = obj<Type>(self).Field; f = shared<typename std::remove_reference_t<decltype(f)>::element_type>(v);) \
    API(ptr, Type##_##Field##_get, (ptr self), return &obj<Type>(self).Field;)
#define RECORD(Type) \
    API(ptr, new_##Type, (), return new Type();) \
    API(void, delete_##Type, (ptr self), delete (Type*)self;)
#define SHARED_RECORD(Type) \
    API(ptr, new_##Type, (), return new P<Type>(std::make_shared<Type>());) \
    API(void, delete_##Type, (ptr self), delete (P<Type>*)self;)

FIELD_OBJECT(SimpleMeasurement, SignalID)
FIELD_VALUE(SimpleMeasurement, Value, double)
FIELD_VALUE(SimpleMeasurement, Timestamp, int64_t)
FIELD_VALUE(SimpleMeasurement, Flags, int)
RECORD(SimpleMeasurement)

FIELD_OBJECT(SignalReference, SignalID)
FIELD_STRING(SignalReference, Acronym)
FIELD_VALUE(SignalReference, Index, uint16_t)
FIELD_VALUE(SignalReference, Kind, int)
API(ptr, new_SignalReference__SWIG_0, (), return new SignalReference();)
API(ptr, new_SignalReference__SWIG_1, (const char* signal), return new SignalReference(parse_signal_reference(str(signal)));)
API(void, delete_SignalReference, (ptr self), delete (SignalReference*)self;)

FIELD_STRING(MeasurementMetadata, DeviceAcronym)
FIELD_STRING(MeasurementMetadata, ID)
FIELD_OBJECT(MeasurementMetadata, SignalID)
FIELD_STRING(MeasurementMetadata, PointTag)
FIELD_OBJECT(MeasurementMetadata, Reference)
FIELD_VALUE(MeasurementMetadata, PhasorSourceIndex, uint16_t)
FIELD_STRING(MeasurementMetadata, Description)
FIELD_OBJECT(MeasurementMetadata, UpdatedOn)
SHARED_RECORD(MeasurementMetadata)

FIELD_STRING(PhasorMetadata, DeviceAcronym)
FIELD_STRING(PhasorMetadata, Label)
FIELD_STRING(PhasorMetadata, Type)
FIELD_STRING(PhasorMetadata, Phase)
FIELD_VALUE(PhasorMetadata, SourceIndex, uint16_t)
FIELD_OBJECT(PhasorMetadata, UpdatedOn)
SHARED_RECORD(PhasorMetadata)

FIELD_SHARED(PhasorReference, Phasor)
FIELD_SHARED(PhasorReference, Angle)
FIELD_SHARED(PhasorReference, Magnitude)
SHARED_RECORD(PhasorReference)

FIELD_STRING(DeviceMetadata, Acronym)
FIELD_STRING(DeviceMetadata, Name)
FIELD_OBJECT(DeviceMetadata, UniqueID)
FIELD_VALUE(DeviceMetadata, AccessID, uint16_t)
FIELD_STRING(DeviceMetadata, ParentAcronym)
FIELD_STRING(DeviceMetadata, ProtocolName)
FIELD_VALUE(DeviceMetadata, FramesPerSecond, uint16_t)
FIELD_STRING(DeviceMetadata, CompanyAcronym)
FIELD_STRING(DeviceMetadata, VendorAcronym)
FIELD_STRING(DeviceMetadata, VendorDeviceName)
FIELD_VALUE(DeviceMetadata, Longitude, double)
FIELD_VALUE(DeviceMetadata, Latitude, double)
FIELD_OBJECT(DeviceMetadata, UpdatedOn)
FIELD_OBJECT(DeviceMetadata, Measurements)
FIELD_OBJECT(DeviceMetadata, Phasors)
SHARED_RECORD(DeviceMetadata)

FIELD_STRING(ConfigurationFrame, DeviceAcronym)
FIELD_SHARED(ConfigurationFrame, QualityFlags)
FIELD_SHARED(ConfigurationFrame, StatusFlags)
FIELD_SHARED(ConfigurationFrame, Frequency)
FIELD_SHARED(ConfigurationFrame, DfDt)
FIELD_OBJECT(ConfigurationFrame, Phasors)
FIELD_OBJECT(ConfigurationFrame, Analogs)
FIELD_OBJECT(ConfigurationFrame, Digitals)
SHARED_RECORD(ConfigurationFrame)

FIELD_STRING(SubscriptionInfo, FilterExpression)
FIELD_VALUE(SubscriptionInfo, Throttled, cbool)
FIELD_VALUE(SubscriptionInfo, PublishInterval, double)
FIELD_VALUE(SubscriptionInfo, UdpDataChannel, cbool)
FIELD_VALUE(SubscriptionInfo, DataChannelLocalPort, uint16_t)
FIELD_VALUE(SubscriptionInfo, IncludeTime, cbool)
FIELD_VALUE(SubscriptionInfo, LagTime, double)
FIELD_VALUE(SubscriptionInfo, LeadTime, double)
FIELD_VALUE(SubscriptionInfo, UseLocalClockAsRealTime, cbool)
FIELD_VALUE(SubscriptionInfo, UseMillisecondResolution, cbool)
FIELD_VALUE(SubscriptionInfo, RequestNaNValueFilter, cbool)
FIELD_STRING(SubscriptionInfo, StartTime)
FIELD_STRING(SubscriptionInfo, StopTime)
FIELD_STRING(SubscriptionInfo, ConstraintParameters)
FIELD_VALUE(SubscriptionInfo, ProcessingInterval, int)
FIELD_STRING(SubscriptionInfo, ExtraConnectionStringParameters)
RECORD(SubscriptionInfo)

// ---- the subscriber's connection settings
#define SETTING(Name, field, T) \
    API(void, SubscriberConnector_Set##Name, (ptr self, T v), obj<SubscriberConnector>(self).field = v;) \
    API(T, SubscriberConnector_Get##Name, (ptr self), return obj<SubscriberConnector>(self).field;)

API(void, SubscriberConnector_SetHostname, (ptr self, const char* v), obj<SubscriberConnector>(self).hostname = str(v);)
API(text, SubscriberConnector_GetHostname, (ptr self), return net(obj<SubscriberConnector>(self).hostname);)
SETTING(Port, port, uint16_t)
SETTING(MaxRetries, maxRetries, int)
SETTING(RetryInterval, retryInterval, int)
SETTING(MaxRetryInterval, maxRetryInterval, int)
SETTING(AutoReconnect, autoReconnect, cbool)
API(cbool, SubscriberConnector_GetConnectionRefused, (ptr self), return obj<SubscriberConnector>(self).refused;)
RECORD(SubscriberConnector)
