// Stand-in for the native STTP library (sttp.net.lib): the publisher, its subscriber connections, the subscriber,
// the signal index cache, filter expressions and metadata. Publisher and subscriber talk a plain framed protocol of
// this stand-in over TCP, not the STTP wire format. It is not the STTP library: see README.md beside this file.
#include "common.h"

#include <algorithm>
#include <atomic>
#include <cmath>
#include <condition_variable>
#include <list>
#include <regex>
#include <thread>
#include <arpa/inet.h>
#include <netdb.h>
#include <netinet/in.h>
#include <sys/socket.h>
#include <unistd.h>

typedef std::vector<uint8_t> ByteBuffer;
typedef std::vector<std::string> StringCollection;
typedef std::vector<guid_t> GuidCollection;
typedef std::vector<P<MeasurementMetadata>> MeasurementMetadataCollection;
typedef std::vector<P<PhasorMetadata>> PhasorMetadataCollection;
typedef std::vector<P<DeviceMetadata>> DeviceMetadataCollection;
typedef std::map<std::string, P<DeviceMetadata>> DeviceMetadataMap;
typedef std::map<guid_t, P<MeasurementMetadata>> MeasurementMetadataMap;

// ---- frames: a 4-byte length of what follows, a code, then the payload. The codes are STTP's command and
// response numbers: the subscriber sends commands, the publisher responses.
enum Code : uint8_t
{
    Connect = 0x00, MetadataRefresh = 0x01, Subscribe = 0x02, UpdateProcessingInterval = 0x05,
    Succeeded = 0x80, Failed = 0x81, DataPacket = 0x82, UpdateSignalIndexCache = 0x83, ProcessingComplete = 0x87, ConfigurationChanged = 0x8A
};

// operational modes a subscriber sends: the encoding (UTF-8) and its compression flags
static const uint32_t EncodingMask = 0x300, Utf8 = 0x200, CompressPayload = 0x20000000, CompressSignalIndexCache = 0x40000000, CompressMetadata = 0x80000000;

struct Writer
{
    std::string data;
    template<class T> Writer& put(const T& value) { data.append((const char*)&value, sizeof value); return *this; }
    Writer& put(const std::string& value) { put((uint32_t)value.size()); data += value; return *this; }
};

struct Reader
{
    const std::string& data;
    size_t at = 0;
    template<class T> T get()
    {
        T value;
        if (at + sizeof value > data.size())
            fail(Application, "truncated frame");
        memcpy(&value, data.data() + at, sizeof value);
        at += sizeof value;
        return value;
    }
    std::string text()
    {
        uint32_t size = get<uint32_t>();
        if (at + size > data.size())
            fail(Application, "truncated frame");
        at += size;
        return data.substr(at - size, size);
    }
};

static size_t send_frame(int socket, std::mutex& lock, uint8_t code, const std::string& payload)
{
    std::string frame = Writer().put((uint32_t)(payload.size() + 1)).put(code).data + payload;
    std::lock_guard<std::mutex> guard(lock);
    for (size_t sent = 0; sent < frame.size();)
    {
        ssize_t n = socket < 0 ? -1 : ::send(socket, frame.data() + sent, frame.size() - sent, MSG_NOSIGNAL);
        if (n <= 0)
            return 0;
        sent += n;
    }
    return frame.size();
}

static bool receive(int socket, char* data, size_t size)
{
    while (size)
    {
        ssize_t n = recv(socket, data, size, 0);
        if (n <= 0)
            return false;
        data += n;
        size -= n;
    }
    return true;
}

static bool read_frame(int socket, uint8_t& code, std::string& payload)
{
    uint32_t size;
    if (!receive(socket, (char*)&size, 4) || size == 0 || size > (1u << 30) || !receive(socket, (char*)&code, 1))
        return false;
    payload.resize(size - 1);
    return receive(socket, &payload[0], size - 1);
}

static void join(std::thread& thread)
{
    if (!thread.joinable())
        return;
    if (thread.get_id() == std::this_thread::get_id())
        thread.detach();
    else
        thread.join();
}

// ---- connection strings: key=value pairs separated by ';', a value in braces may hold ';'
static std::map<std::string, std::string> parse_settings(const std::string& text)
{
    std::map<std::string, std::string> settings;
    std::string item;
    int depth = 0;
    for (size_t i = 0; i <= text.size(); i++)
    {
        char c = i < text.size() ? text[i] : ';';
        depth += (c == '{') - (c == '}');
        if (c != ';' || depth > 0)
        {
            item += c;
            continue;
        }
        size_t equals = item.find('=');
        if (equals != std::string::npos)
        {
            std::string value = trim(item.substr(equals + 1));
            if (value.size() >= 2 && value.front() == '{' && value.back() == '}')
                value = value.substr(1, value.size() - 2);
            settings[upper(trim(item.substr(0, equals)))] = value;
        }
        item.clear();
    }
    return settings;
}

static std::string setting(const std::map<std::string, std::string>& settings, const char* key, const std::string& fallback = "")
{
    auto it = settings.find(upper(key));
    return it == settings.end() ? fallback : it->second;
}

static bool flag(const std::map<std::string, std::string>& settings, const char* key, bool fallback)
{
    std::string value = upper(setting(settings, key, fallback ? "TRUE" : "FALSE"));
    return value == "TRUE" || value == "1";
}

// ---- metadata: the tables DefineMetadata makes and a subscriber parses, one column per record field
#define DEVICE_FIELDS(X) X(Acronym, String) X(Name, String) X(UniqueID, Guid) X(AccessID, UInt16) X(ParentAcronym, String) \
    X(ProtocolName, String) X(FramesPerSecond, UInt16) X(CompanyAcronym, String) X(VendorAcronym, String) \
    X(VendorDeviceName, String) X(Longitude, Double) X(Latitude, Double) X(UpdatedOn, DateTime)
#define MEASUREMENT_FIELDS(X) X(DeviceAcronym, String) X(ID, String) X(SignalID, Guid) X(PointTag, String) \
    X(PhasorSourceIndex, UInt16) X(Description, String) X(UpdatedOn, DateTime)
#define PHASOR_FIELDS(X) X(DeviceAcronym, String) X(Label, String) X(Type, String) X(Phase, String) X(SourceIndex, UInt16) X(UpdatedOn, DateTime)

#define ADD_COLUMN(F, T) add_column(table, create_column(table, #F, T));
#define TO_ROW(F, T) row->values[table->column_index(#F)].emplace<T + 1>(record.F);
#define FROM_ROW(F, T) \
    { int c = table.column_index(#F); if (c >= 0 && c < (int)row.values.size() && row.values[c].index() == T + 1) record.F = std::get<T + 1>(row.values[c]); }

static const char* const DeviceTable = "DeviceDetail", * const MeasurementTable = "MeasurementDetail", * const PhasorTable = "PhasorDetail";
static const char* const SubscribeAllExpression = "FILTER MeasurementDetail WHERE SignalID IS NOT NULL";
static const char* const SubscribeAllNoStatsExpression = "FILTER MeasurementDetail WHERE SignalType <> 'STAT'";
static const char* const FilterMetadataStatsExpression = "FILTER MeasurementDetail WHERE SignalType <> 'STAT'";

static P<DataSet> build_metadata(const DeviceMetadataCollection& devices, const MeasurementMetadataCollection& measurements,
    const PhasorMetadataCollection& phasors, int version)
{
    P<DataSet> set = std::make_shared<DataSet>();
    P<DataTable> table = create_table(set, DeviceTable);
    DEVICE_FIELDS(ADD_COLUMN)
    for (const P<DeviceMetadata>& device : devices)
    {
        const DeviceMetadata& record = *device;
        P<DataRow> row = create_row(table);
        DEVICE_FIELDS(TO_ROW)
        table->rows.push_back(row);
    }
    set->add_or_update(table);

    table = create_table(set, MeasurementTable);
    MEASUREMENT_FIELDS(ADD_COLUMN)
    ADD_COLUMN(SignalReference, String)
    ADD_COLUMN(SignalType, String)
    for (const P<MeasurementMetadata>& measurement : measurements)
    {
        const MeasurementMetadata& record = *measurement;
        P<DataRow> row = create_row(table);
        MEASUREMENT_FIELDS(TO_ROW)
        char phasorType = 'I';
        for (const P<PhasorMetadata>& phasor : phasors)
            if (phasor->DeviceAcronym == record.DeviceAcronym && phasor->SourceIndex == record.Reference.Index && !phasor->Type.empty())
                phasorType = phasor->Type[0];
        row->values[table->column_index("SignalReference")].emplace<String + 1>(signal_reference_text(record.Reference));
        row->values[table->column_index("SignalType")].emplace<String + 1>(signal_type_acronym(record.Reference.Kind, phasorType));
        table->rows.push_back(row);
    }
    set->add_or_update(table);

    table = create_table(set, PhasorTable);
    PHASOR_FIELDS(ADD_COLUMN)
    for (const P<PhasorMetadata>& phasor : phasors)
    {
        const PhasorMetadata& record = *phasor;
        P<DataRow> row = create_row(table);
        PHASOR_FIELDS(TO_ROW)
        table->rows.push_back(row);
    }
    set->add_or_update(table);

    table = create_table(set, "SchemaVersion");
    ADD_COLUMN(VersionNumber, Int32)
    P<DataRow> row = create_row(table);
    row->values[0].emplace<Int32 + 1>(version);
    table->rows.push_back(row);
    set->add_or_update(table);
    return set;
}

static P<MeasurementMetadata> measurement_from(const DataTable& table, const DataRow& row)
{
    P<MeasurementMetadata> measurement = std::make_shared<MeasurementMetadata>();
    MeasurementMetadata& record = *measurement;
    MEASUREMENT_FIELDS(FROM_ROW)
    int c = table.column_index("SignalReference");
    if (c >= 0 && c < (int)row.values.size() && row.values[c].index())
        record.Reference = parse_signal_reference(value_text(row.values[c]));
    record.Reference.SignalID = record.SignalID;
    return measurement;
}

// ---- filter expressions, the stand-in's plain subset: FILTER <table> WHERE <column> = '<value>' | <> '<value>' |
// IS NOT NULL, or a ';'-separated list of signal IDs or point tags (measurements). False when malformed.
static bool filter_rows(const DataSet& set, const std::string& expression, P<DataTable>& table, std::vector<P<DataRow>>& rows, std::string& error)
{
    static const std::regex Filter("^\\s*FILTER\\s+(\\w+)\\s+WHERE\\s+(\\w+)\\s*(=|<>|IS\\s+NOT\\s+NULL)\\s*(?:'([^']*)')?\\s*;?\\s*$", std::regex::icase);
    std::smatch match;
    rows.clear();
    if (upper(trim(expression)).rfind("FILTER", 0) == 0)
    {
        bool isNotNull = std::regex_match(expression, match, Filter) && upper(match[3].str()).rfind("IS", 0) == 0;
        if (match.empty() || isNotNull == match[4].matched)
        {
            error = "malformed filter expression: " + expression;
            return false;
        }
        table = set.table(match[1].str());
        int column = table ? table->column_index(match[2].str()) : -1;
        if (column < 0)
        {
            error = "unknown table or column in filter expression: " + expression;
            return false;
        }
        for (const P<DataRow>& row : table->rows)
        {
            bool present = column < (int)row->values.size() && row->values[column].index();
            bool equal = present && upper(value_text(row->values[column])) == upper(match[4].str());
            if (isNotNull ? present : match[3].str() == "=" ? equal : present && !equal)
                rows.push_back(row);
        }
        return true;
    }
    table = set.table(MeasurementTable);
    if (!table)
        return true;
    int signalID = table->column_index("SignalID"), pointTag = table->column_index("PointTag");
    std::string item;
    for (size_t start = 0; start <= expression.size(); start += item.size() + 1)
    {
        item = expression.substr(start, expression.find(';', start) - start);
        std::string token = upper(trim(item));
        if (!token.empty())
            for (const P<DataRow>& row : table->rows)
                if ((signalID >= 0 && signalID < (int)row->values.size() && row->values[signalID].index() && upper(value_text(row->values[signalID])) == token)
                    || (pointTag >= 0 && pointTag < (int)row->values.size() && row->values[pointTag].index() && upper(value_text(row->values[pointTag])) == token))
                    rows.push_back(row);
    }
    return true;
}

// ---- signal index cache
struct SignalIndexCache
{
    struct Entry
    {
        guid_t signalID;
        std::string source;
        uint64_t id;
    };
    std::map<int32_t, Entry> entries;
    std::map<guid_t, int32_t> indexes;

    void add(int32_t index, const guid_t& signalID, const std::string& source, uint64_t id)
    {
        entries[index] = Entry { signalID, source, id };
        indexes[signalID] = index;
    }

    const Entry* find(int32_t index) const
    {
        auto it = entries.find(index);
        return it == entries.end() ? nullptr : &it->second;
    }
};

SHARED(SignalIndexCache)

API(cbool, SignalIndexCache_Contains, (ptr self, int index), return obj<SignalIndexCache>(self).find(index) != nullptr;)
API(ptr, SignalIndexCache_GetSignalID, (ptr self, int index), auto entry = obj<SignalIndexCache>(self).find(index); return new guid_t(entry ? entry->signalID : guid_t {});)
API(text, SignalIndexCache_GetSource, (ptr self, int index), auto entry = obj<SignalIndexCache>(self).find(index); return net(entry ? entry->source : "");)
API(uint64_t, SignalIndexCache_GetID, (ptr self, int index), auto entry = obj<SignalIndexCache>(self).find(index); return entry ? entry->id : 0;)

API(int, SignalIndexCache_GetSignalIndex, (ptr self, ptr signalID),
    SignalIndexCache& cache = obj<SignalIndexCache>(self);
    auto it = cache.indexes.find(obj<guid_t>(signalID));
    return it == cache.indexes.end() ? -1 : it->second;)

API(uint32_t, SignalIndexCache__Count, (ptr self), return obj<SignalIndexCache>(self).entries.size();)

API(cbool, SignalIndexCache_GetSignalIDs, (ptr self, ptr signalIDs),
    SignalIndexCache& cache = obj<SignalIndexCache>(self);
    for (auto& entry : cache.entries)
        obj<GuidCollection>(signalIDs).push_back(entry.second.signalID);
    return !cache.entries.empty();)

API(ptr, new_SignalIndexCache, (), return new P<SignalIndexCache>(std::make_shared<SignalIndexCache>());)
API(void, delete_SignalIndexCache, (ptr self), delete (P<SignalIndexCache>*)self;)

// ---- publisher and its subscriber connections
struct Publisher;

struct SubscriberConnection
{
    Publisher* parent;
    P<SubscriberConnection>* handle;   // what callbacks hand to .NET: kept by the publisher while it lives
    std::atomic<int> socket { -1 };
    std::thread thread;
    std::mutex sendLock, socketLock;   // socketLock guards the socket's shutdown and close, so a send that waits does not hold up a stop
    guid_t subscriberID {}, instanceID = new_guid();
    std::string connectionID, hostName, ipAddress;
    uint32_t modes = 0;
    std::atomic<bool> temporal { false }, subscribed { false };
    int64_t startTime = 0, stopTime = 0;
    std::atomic<int> processingInterval { -1 };
    SubscriptionInfo info;
    std::string infoText;
    P<SignalIndexCache> cache = std::make_shared<SignalIndexCache>();
    std::atomic<uint64_t> commandBytes { 0 }, dataBytes { 0 }, measurements { 0 };
    std::mutex throttleLock;
    std::map<guid_t, SimpleMeasurement> held;   // a throttled subscription's latest values, until the interval has passed
    std::chrono::steady_clock::time_point nextPublish;

    bool send(uint8_t code, const std::string& payload);
    bool respond(uint8_t code, uint8_t command, const std::string& message) { return send(code, std::string(1, (char)command) + message); }
    bool nan_filtered() const;
    void run();
    void handle_command(uint8_t code, const std::string& payload);
    void subscribe(const std::string& connectionString);
    void stop() { std::lock_guard<std::mutex> guard(socketLock); if (socket >= 0) shutdown(socket, SHUT_RDWR); }
};

SHARED(SubscriberConnection)

typedef void (*MessageCallback)(const char*);
typedef void (*ObjectCallback)(ptr);
typedef void (*VoidCallback)();

struct Publisher
{
    void* callbacks[12] = {};
    std::mutex lock;
    P<DataSet> metadata = std::make_shared<DataSet>();
    guid_t nodeID = new_guid();
    int securityMode = 0, maximumAllowedConnections = -1;
    bool metadataRefreshAllowed = true, nanValueFilterAllowed = true, nanValueFilterForced = false, supportsTemporalSubscriptions = false;
    uint32_t cipherKeyRotationPeriod = 60000;
    std::atomic<int> listener { -1 };
    uint16_t port = 0;
    bool ipV6 = false;
    std::thread acceptThread;
    std::list<P<SubscriberConnection>> handles;
    std::vector<P<SubscriberConnection>> connections;
    std::atomic<uint64_t> commandBytes { 0 }, dataBytes { 0 }, measurements { 0 };

    bool start(const std::string& address, uint16_t port, bool ipV6);
    void stop();
    void accept_loop();
    std::vector<P<SubscriberConnection>> active() { std::lock_guard<std::mutex> guard(lock); return connections; }
    P<DataSet> current_metadata() { std::lock_guard<std::mutex> guard(lock); return metadata; }
};

#define PUBLISHER(Name) CSharp_sttp_PublisherInstance_##Name
EXPORT void PUBLISHER(StatusMessage)(ptr self, const char* message);
EXPORT void PUBLISHER(ErrorMessage)(ptr self, const char* message);
EXPORT void PUBLISHER(ClientConnected)(ptr self, ptr connection);
EXPORT void PUBLISHER(ClientDisconnected)(ptr self, ptr connection);
EXPORT void PUBLISHER(ProcessingIntervalChangeRequested)(ptr self, ptr connection);
EXPORT void PUBLISHER(TemporalSubscriptionRequested)(ptr self, ptr connection);
EXPORT void PUBLISHER(TemporalSubscriptionCanceled)(ptr self, ptr connection);

bool SubscriberConnection::send(uint8_t code, const std::string& payload)
{
    size_t sent = send_frame(socket, sendLock, code, payload);
    (code == DataPacket ? dataBytes : commandBytes) += sent;
    (code == DataPacket ? parent->dataBytes : parent->commandBytes) += sent;
    return sent > 0;
}

bool SubscriberConnection::nan_filtered() const
{
    return (info.RequestNaNValueFilter && parent->nanValueFilterAllowed) || parent->nanValueFilterForced;
}

void SubscriberConnection::run()
{
    uint8_t code;
    std::string payload;
    while (read_frame(socket, code, payload))
    {
        try
        {
            handle_command(code, payload);
        }
        catch (const std::exception& e)
        {
            PUBLISHER(ErrorMessage)(parent, e.what());
        }
    }
    subscribed = false;
    if (temporal.exchange(false))
        PUBLISHER(TemporalSubscriptionCanceled)(parent, handle);
    {
        std::lock_guard<std::mutex> guard(parent->lock);
        auto& list = parent->connections;
        list.erase(std::remove(list.begin(), list.end(), *handle), list.end());
    }
    {
        std::lock_guard<std::mutex> guard(sendLock), socketGuard(socketLock);
        close(socket.exchange(-1));
    }
    PUBLISHER(StatusMessage)(parent, ("Client disconnected: " + connectionID).c_str());
    PUBLISHER(ClientDisconnected)(parent, handle);
}

void SubscriberConnection::handle_command(uint8_t code, const std::string& payload)
{
    Reader reader { payload };
    if (code == Connect)
    {
        modes = reader.get<uint32_t>();
        subscriberID = reader.get<guid_t>();
    }
    else if (code == MetadataRefresh)
    {
        if (!parent->metadataRefreshAllowed)
        {
            respond(Failed, code, "Metadata refresh is not allowed by the publisher");
            return;
        }
        P<DataSet> metadata = parent->current_metadata();
        // each metadata filter keeps of its table only the rows it selects
        DataSet filtered = *metadata;
        std::string filters = reader.text(), statement, error;
        for (size_t start = 0; start <= filters.size(); start += statement.size() + 1)
        {
            statement = filters.substr(start, filters.find(';', start) - start);
            P<DataTable> table;
            std::vector<P<DataRow>> rows;
            if (trim(statement).empty())
                continue;
            if (!filter_rows(*metadata, statement, table, rows, error))
                PUBLISHER(ErrorMessage)(parent, error.c_str());
            else if (table)
            {
                P<DataTable> copy = std::make_shared<DataTable>(*table);
                copy->rows = rows;
                filtered.add_or_update(copy);
            }
        }
        respond(Succeeded, code, write_xml(filtered));
    }
    else if (code == Subscribe)
        subscribe(reader.text());
    else if (code == UpdateProcessingInterval)
    {
        processingInterval = reader.get<int32_t>();
        PUBLISHER(ProcessingIntervalChangeRequested)(parent, handle);
    }
}

void SubscriberConnection::subscribe(const std::string& connectionString)
{
    auto settings = parse_settings(connectionString);
    SubscriptionInfo request;
    request.FilterExpression = setting(settings, "filterExpression");
    request.Throttled = flag(settings, "throttled", false);
    request.PublishInterval = std::stod(setting(settings, "publishInterval", "0"));
    request.IncludeTime = flag(settings, "includeTime", true);
    request.LagTime = std::stod(setting(settings, "lagTime", "10"));
    request.LeadTime = std::stod(setting(settings, "leadTime", "5"));
    request.UseLocalClockAsRealTime = flag(settings, "useLocalClockAsRealTime", false);
    request.UseMillisecondResolution = flag(settings, "useMillisecondResolution", false);
    request.RequestNaNValueFilter = flag(settings, "requestNaNValueFilter", false);
    request.StartTime = setting(settings, "startTimeConstraint");
    request.StopTime = setting(settings, "stopTimeConstraint");
    request.ProcessingInterval = std::stoi(setting(settings, "processingInterval", "-1"));

    bool isTemporal = !request.StartTime.empty();
    int64_t start = 0, stop = 3155378975999999999;   // DateTime.MaxValue.Ticks
    if (isTemporal && !parent->supportsTemporalSubscriptions)
    {
        respond(Failed, Subscribe, "Publisher does not support temporal subscriptions");
        return;
    }
    if (isTemporal && (!parse_time(request.StartTime, start) || (!request.StopTime.empty() && !parse_time(request.StopTime, stop))))
    {
        respond(Failed, Subscribe, "Invalid time constraint: " + request.StartTime + " to " + request.StopTime);
        return;
    }

    P<DataSet> metadata = parent->current_metadata();
    P<DataTable> table;
    std::vector<P<DataRow>> rows;
    std::string error;
    P<SignalIndexCache> selected = std::make_shared<SignalIndexCache>();
    if (!filter_rows(*metadata, request.FilterExpression, table, rows, error))
    {
        PUBLISHER(ErrorMessage)(parent, error.c_str());
        respond(Failed, Subscribe, error);
        return;
    }
    for (const P<DataRow>& row : rows)
    {
        P<MeasurementMetadata> measurement = measurement_from(*table, *row);
        size_t colon = measurement->ID.rfind(':');
        uint64_t id = colon == std::string::npos ? 0 : strtoull(measurement->ID.c_str() + colon + 1, nullptr, 10);
        if (!selected->indexes.count(measurement->SignalID))
            selected->add(selected->entries.size(), measurement->SignalID, measurement->ID.substr(0, colon == std::string::npos ? 0 : colon), id);
    }

    {
        std::lock_guard<std::mutex> guard(throttleLock);
        held.clear();   // values held for the previous subscription are not this one's
        nextPublish = {};
    }
    info = request;
    infoText = connectionString;
    startTime = start;
    stopTime = stop;
    if (temporal.exchange(isTemporal) && !isTemporal)
        PUBLISHER(TemporalSubscriptionCanceled)(parent, handle);
    processingInterval = request.ProcessingInterval;
    std::atomic_store(&cache, selected);
    subscribed = true;

    Writer writer;
    writer.put((uint32_t)selected->entries.size());
    for (auto& entry : selected->entries)
        writer.put(entry.first).put(entry.second.signalID).put(entry.second.source).put(entry.second.id);
    send(UpdateSignalIndexCache, writer.data);
    respond(Succeeded, Subscribe, "Client subscribed to " + std::to_string(selected->entries.size()) + " signals");
    if (isTemporal)
        PUBLISHER(TemporalSubscriptionRequested)(parent, handle);
}

// serving a connection: its own thread reads the subscriber's commands
static void start_connection(SubscriberConnection& c)
{
    std::lock_guard<std::mutex> guard(c.parent->lock);
    if (!c.thread.joinable() && c.socket >= 0)
        c.thread = std::thread(&SubscriberConnection::run, &c);
}

bool Publisher::start(const std::string& address, uint16_t requestedPort, bool useIPv6)
{
    std::string error;
    if (listener >= 0)
        error = "Publisher is already started";
    sockaddr_storage storage {};
    socklen_t size = useIPv6 ? sizeof(sockaddr_in6) : sizeof(sockaddr_in);
    sockaddr_in* v4 = (sockaddr_in*)&storage;
    sockaddr_in6* v6 = (sockaddr_in6*)&storage;
    storage.ss_family = useIPv6 ? AF_INET6 : AF_INET;
    v4->sin_port = v6->sin6_port = htons(requestedPort);   // the same place in both
    if (!address.empty() && inet_pton(storage.ss_family, address.c_str(), useIPv6 ? (void*)&v6->sin6_addr : (void*)&v4->sin_addr) != 1)
        error = "Invalid network interface address: " + address;
    int s = error.empty() ? socket(storage.ss_family, SOCK_STREAM, 0) : -1;
    int yes = 1;
    if (s >= 0)
        setsockopt(s, SOL_SOCKET, SO_REUSEADDR, &yes, sizeof yes);
    if (error.empty() && (s < 0 || bind(s, (sockaddr*)&storage, size) != 0 || listen(s, 16) != 0))
    {
        error = "Failed to listen on port " + std::to_string(requestedPort) + ": " + strerror(errno);
        if (s >= 0)
            close(s);
    }
    if (!error.empty())
    {
        PUBLISHER(ErrorMessage)(this, error.c_str());
        return false;
    }
    getsockname(s, (sockaddr*)&storage, &size);
    port = ntohs(v4->sin_port);
    ipV6 = useIPv6;
    listener = s;
    acceptThread = std::thread(&Publisher::accept_loop, this);
    PUBLISHER(StatusMessage)(this, ("Listening on port " + std::to_string(port)).c_str());
    return true;
}

void Publisher::accept_loop()
{
    for (;;)
    {
        sockaddr_storage address;
        socklen_t size = sizeof address;
        int s = accept(listener, (sockaddr*)&address, &size);
        if (s < 0)
        {
            if (errno == EINTR || errno == ECONNABORTED)
                continue;
            return;
        }
        char ip[INET6_ADDRSTRLEN] = "", host[NI_MAXHOST] = "", service[NI_MAXSERV] = "";
        getnameinfo((sockaddr*)&address, size, ip, sizeof ip, service, sizeof service, NI_NUMERICHOST | NI_NUMERICSERV);
        getnameinfo((sockaddr*)&address, size, host, sizeof host, nullptr, 0, 0);
        P<SubscriberConnection> connection = std::make_shared<SubscriberConnection>();
        connection->parent = this;
        connection->socket = s;
        connection->ipAddress = ip;
        connection->hostName = host;
        connection->connectionID = std::string(host) + " (" + ip + ":" + service + ")";
        std::string refusal;
        {
            std::lock_guard<std::mutex> guard(lock);
            if (maximumAllowedConnections >= 0 && (int)connections.size() >= maximumAllowedConnections)
                refusal = "Connection from " + connection->connectionID + " refused: the maximum of " + std::to_string(maximumAllowedConnections) + " connections is reached";
            else
            {
                handles.push_back(connection);
                connection->handle = &handles.back();
                connections.push_back(connection);
            }
        }
        if (!refusal.empty())
        {
            connection->respond(Failed, Connect, refusal);
            close(s);
            PUBLISHER(ErrorMessage)(this, refusal.c_str());
            continue;
        }
        PUBLISHER(StatusMessage)(this, ("Client connected: " + connection->connectionID).c_str());
        PUBLISHER(ClientConnected)(this, connection->handle);
        start_connection(*connection);
    }
}

void Publisher::stop()
{
    int s = listener.exchange(-1);
    if (s >= 0)
    {
        shutdown(s, SHUT_RDWR);
        close(s);
    }
    join(acceptThread);
    for (const P<SubscriberConnection>& connection : active())
        connection->stop();
    std::list<P<SubscriberConnection>> all;
    {
        std::lock_guard<std::mutex> guard(lock);
        all = handles;
    }
    for (const P<SubscriberConnection>& connection : all)
        join(connection->thread);
}

// the callbacks: the plain entry point calls the connected .NET delegate, else the base; SwigExplicit runs the base
#define OVERLOAD(Class, Type, index, Name, Overload, R, F, params, args, base) \
    API(R, Class##_##Name##Overload, params, Type& self_ = obj<Type>(self); if (self_.callbacks[index]) return ((F)self_.callbacks[index]) args; return base;) \
    API(R, Class##_##Name##SwigExplicit##Class##Overload, params, Type& self_ = obj<Type>(self); (void)self_; return base;)
#define VIRTUAL(Class, Type, index, Name, R, F, params, args, base) OVERLOAD(Class, Type, index, Name, , R, F, params, args, base)
#define PUBLISHER_VIRTUAL(index, Name, R, F, params, args, base) VIRTUAL(PublisherInstance, Publisher, index, Name, R, F, params, args, base)

PUBLISHER_VIRTUAL(0, StatusMessage, void, MessageCallback, (ptr self, const char* message), (message), void())
PUBLISHER_VIRTUAL(1, ErrorMessage, void, MessageCallback, (ptr self, const char* message), (message), void())
PUBLISHER_VIRTUAL(2, ClientConnected, void, ObjectCallback, (ptr self, ptr connection), (connection), void())
PUBLISHER_VIRTUAL(3, ClientDisconnected, void, ObjectCallback, (ptr self, ptr connection), (connection), void())
PUBLISHER_VIRTUAL(4, ProcessingIntervalChangeRequested, void, ObjectCallback, (ptr self, ptr connection), (connection), void())
PUBLISHER_VIRTUAL(5, TemporalSubscriptionRequested, void, ObjectCallback, (ptr self, ptr connection), (connection), void())
PUBLISHER_VIRTUAL(6, TemporalSubscriptionCanceled, void, ObjectCallback, (ptr self, ptr connection), (connection), void())
PUBLISHER_VIRTUAL(7, HandleUserCommand, void, void (*)(ptr, uint32_t, ptr), (ptr self, ptr connection, uint32_t command, ptr buffer), (connection, command, buffer), void())
OVERLOAD(PublisherInstance, Publisher, 8, Start, __SWIG_0, cbool, cbool (*)(uint16_t, cbool), (ptr self, uint16_t port, cbool ipV6), (port, ipV6), self_.start("", port, ipV6))
OVERLOAD(PublisherInstance, Publisher, 9, Start, __SWIG_1, cbool, cbool (*)(uint16_t), (ptr self, uint16_t port), (port), self_.start("", port, false))
OVERLOAD(PublisherInstance, Publisher, 10, Start, __SWIG_2, cbool, cbool (*)(const char*, uint16_t), (ptr self, const char* address, uint16_t port), (address, port),
    self_.start(str(address), port, str(address).find(':') != std::string::npos))
PUBLISHER_VIRTUAL(11, Stop, void, VoidCallback, (ptr self), (), self_.stop())

API(void, PublisherInstance_director_connect, (ptr self, void* d0, void* d1, void* d2, void* d3, void* d4, void* d5, void* d6, void* d7, void* d8, void* d9, void* d10, void* d11),
    void* delegates[] = { d0, d1, d2, d3, d4, d5, d6, d7, d8, d9, d10, d11 };
    memcpy(obj<Publisher>(self).callbacks, delegates, sizeof delegates);)

API(ptr, new_PublisherInstance, (), return new Publisher();)

API(void, delete_PublisherInstance, (ptr self),
    Publisher* publisher = (Publisher*)self;
    memset(publisher->callbacks, 0, sizeof publisher->callbacks);
    publisher->stop();
    delete publisher;)

static void define_metadata(Publisher& publisher, const P<DataSet>& metadata)
{
    std::vector<P<SubscriberConnection>> connections;
    {
        std::lock_guard<std::mutex> guard(publisher.lock);
        publisher.metadata = metadata;
        connections = publisher.connections;
    }
    for (const P<SubscriberConnection>& connection : connections)
        connection->send(ConfigurationChanged, "");
}

API(void, PublisherInstance_DefineMetadata__SWIG_0, (ptr self, ptr devices, ptr measurements, ptr phasors, int version),
    define_metadata(obj<Publisher>(self), build_metadata(obj<DeviceMetadataCollection>(devices), obj<MeasurementMetadataCollection>(measurements),
        obj<PhasorMetadataCollection>(phasors), version));)
API(void, PublisherInstance_DefineMetadata__SWIG_1, (ptr self, ptr devices, ptr measurements, ptr phasors),
    define_metadata(obj<Publisher>(self), build_metadata(obj<DeviceMetadataCollection>(devices), obj<MeasurementMetadataCollection>(measurements),
        obj<PhasorMetadataCollection>(phasors), 0));)
API(void, PublisherInstance_DefineMetadata__SWIG_2, (ptr self, ptr metadata), define_metadata(obj<Publisher>(self), shared<DataSet>(metadata));)

API(ptr, PublisherInstance_GetMetadata, (ptr self), return new P<DataSet>(obj<Publisher>(self).current_metadata());)
API(ptr, PublisherInstance_GetFilteringMetadata, (ptr self), return new P<DataSet>(obj<Publisher>(self).current_metadata());)

API(ptr, PublisherInstance_FilterMetadata, (ptr self, const char* expression),
    Publisher& publisher = obj<Publisher>(self);
    P<DataSet> metadata = publisher.current_metadata();
    P<DataTable> table;
    std::vector<P<DataRow>> rows;
    std::string error;
    MeasurementMetadataCollection* result = new MeasurementMetadataCollection();
    if (!filter_rows(*metadata, str(expression), table, rows, error))
        PUBLISHER(ErrorMessage)(self, error.c_str());
    for (const P<DataRow>& row : rows)
        result->push_back(measurement_from(*table, *row));
    return result;)

API(cbool, PublisherInstance_IsStarted, (ptr self), return obj<Publisher>(self).listener >= 0;)

API(void, PublisherInstance_PublishMeasurements, (ptr self, const SimpleMeasurement* measurements, int count),
    for (const P<SubscriberConnection>& connection : obj<Publisher>(self).active())
    {
        if (!connection->subscribed)
            continue;
        bool filterNaN = connection->nan_filtered();
        P<SignalIndexCache> cache = std::atomic_load(&connection->cache);
        const SubscriptionInfo& info = connection->info;
        std::vector<SimpleMeasurement> sent;
        for (int i = 0; i < count; i++)
        {
            const SimpleMeasurement& m = measurements[i];
            if (cache->indexes.count(m.SignalID) && !(filterNaN && std::isnan(m.Value)))
                sent.push_back(m);
        }
        if (info.Throttled)
        {
            std::lock_guard<std::mutex> guard(connection->throttleLock);
            for (const SimpleMeasurement& m : sent)
                connection->held[m.SignalID] = m;
            sent.clear();
            auto now = std::chrono::steady_clock::now();
            if (now >= connection->nextPublish)
            {
                for (auto& latest : connection->held)
                    sent.push_back(latest.second);
                connection->held.clear();
                connection->nextPublish = now + std::chrono::duration_cast<std::chrono::steady_clock::duration>(std::chrono::duration<double>(info.PublishInterval));
            }
        }
        Writer writer;
        uint32_t selected = sent.size();
        for (const SimpleMeasurement& m : sent)
        {
            int64_t time = !info.IncludeTime ? 0 : info.UseMillisecondResolution ? m.Timestamp - m.Timestamp % 10000 : m.Timestamp;
            writer.put(m.SignalID).put(m.Value).put(time).put(m.Flags);
        }
        if (selected && connection->send(DataPacket, Writer().put(selected).data + writer.data))
        {
            connection->measurements += selected;
            connection->parent->measurements += selected;
        }
    })

#define PUBLISHER_SETTING(Get, Set, field, T) \
    API(T, PublisherInstance_##Get, (ptr self), return obj<Publisher>(self).field;) \
    API(void, PublisherInstance_##Set, (ptr self, T value), obj<Publisher>(self).field = value;)

API(ptr, PublisherInstance_GetNodeID, (ptr self), return new guid_t(obj<Publisher>(self).nodeID);)
API(void, PublisherInstance_SetNodeID, (ptr self, ptr value), obj<Publisher>(self).nodeID = obj<guid_t>(value);)
PUBLISHER_SETTING(GetSecurityMode, SetSecurityMode, securityMode, int)
PUBLISHER_SETTING(GetMaximumAllowedConnections, SetMaximumAllowedConnections, maximumAllowedConnections, int)
PUBLISHER_SETTING(IsMetadataRefreshAllowed, SetMetadataRefreshAllowed, metadataRefreshAllowed, cbool)
PUBLISHER_SETTING(IsNaNValueFilterAllowed, SetNaNValueFilterAllowed, nanValueFilterAllowed, cbool)
PUBLISHER_SETTING(IsNaNValueFilterForced, SetNaNValueFilterForced, nanValueFilterForced, cbool)
PUBLISHER_SETTING(GetSupportsTemporalSubscriptions, SetSupportsTemporalSubscriptions, supportsTemporalSubscriptions, cbool)
PUBLISHER_SETTING(GetCipherKeyRotationPeriod, SetCipherKeyRotationPeriod, cipherKeyRotationPeriod, uint32_t)
API(uint16_t, PublisherInstance_GetPort, (ptr self), return obj<Publisher>(self).port;)
API(cbool, PublisherInstance_IsIPv6, (ptr self), return obj<Publisher>(self).ipV6;)
API(uint64_t, PublisherInstance_GetTotalCommandChannelBytesSent, (ptr self), return obj<Publisher>(self).commandBytes;)
API(uint64_t, PublisherInstance_GetTotalDataChannelBytesSent, (ptr self), return obj<Publisher>(self).dataBytes;)
API(uint64_t, PublisherInstance_GetTotalMeasurementsSent, (ptr self), return obj<Publisher>(self).measurements;)

API(cbool, PublisherInstance_TryGetSubscriberConnections, (ptr self, ptr result),
    std::vector<P<SubscriberConnection>> connections = obj<Publisher>(self).active();
    auto& list = obj<std::vector<P<SubscriberConnection>>>(result);
    list.insert(list.end(), connections.begin(), connections.end());
    return !connections.empty();)

API(void, PublisherInstance_DisconnectSubscriber__SWIG_0, (ptr self, ptr connection), obj<SubscriberConnection>(connection).stop();)

API(void, PublisherInstance_DisconnectSubscriber__SWIG_1, (ptr self, ptr instanceID),
    for (const P<SubscriberConnection>& connection : obj<Publisher>(self).active())
        if (connection->instanceID == obj<guid_t>(instanceID))
            connection->stop();)

// ---- a subscriber's connection as the publisher sees it
#define CONNECTION_GET(Name, T, expression) API(T, SubscriberConnection_##Name, (ptr self), SubscriberConnection& c = obj<SubscriberConnection>(self); return expression;)

API(void, delete_SubscriberConnection, (ptr self), delete (P<SubscriberConnection>*)self;)
API(text, GetSubscriberConnectionIPAddress, (ptr connection), return net(obj<SubscriberConnection>(connection).ipAddress);)
CONNECTION_GET(GetSubscriberID, ptr, new guid_t(c.subscriberID))
CONNECTION_GET(GetInstanceID, ptr, new guid_t(c.instanceID))
CONNECTION_GET(GetConnectionID, text, net(c.connectionID))
CONNECTION_GET(GetHostName, text, net(c.hostName))
CONNECTION_GET(GetOperationalModes, uint32_t, c.modes)
CONNECTION_GET(GetEncoding, uint32_t, c.modes & EncodingMask)
CONNECTION_GET(GetIsTemporalSubscription, cbool, c.temporal)
CONNECTION_GET(GetStartTimeConstraint, ptr, new datetime_t { c.startTime })
CONNECTION_GET(GetStopTimeConstraint, ptr, new datetime_t { c.stopTime })
CONNECTION_GET(GetProcessingInterval, int, c.processingInterval)
CONNECTION_GET(GetUsingPayloadCompression, cbool, (c.modes & CompressPayload) != 0)
CONNECTION_GET(GetUsingCompactMeasurementFormat, cbool, ((void)c, false))
CONNECTION_GET(GetIncludeTime, cbool, c.info.IncludeTime)
CONNECTION_GET(GetUseLocalClockAsRealTime, cbool, c.info.UseLocalClockAsRealTime)
CONNECTION_GET(GetLagTime, double, c.info.LagTime)
CONNECTION_GET(GetLeadTime, double, c.info.LeadTime)
CONNECTION_GET(GetPublishInterval, double, c.info.PublishInterval)
CONNECTION_GET(GetUseMillisecondResolution, cbool, c.info.UseMillisecondResolution)
CONNECTION_GET(GetTrackLatestMeasurements, cbool, c.info.Throttled)
CONNECTION_GET(GetIsNaNFiltered, cbool, c.nan_filtered())
CONNECTION_GET(GetIsSubscribed, cbool, c.subscribed)
CONNECTION_GET(GetSubscriptionInfo, text, net(c.infoText))
CONNECTION_GET(GetSignalIndexCache, ptr, new P<SignalIndexCache>(std::atomic_load(&c.cache)))
CONNECTION_GET(GetTotalCommandChannelBytesSent, uint64_t, c.commandBytes)
CONNECTION_GET(GetTotalDataChannelBytesSent, uint64_t, c.dataBytes)
CONNECTION_GET(GetTotalMeasurementsSent, uint64_t, c.measurements)
CONNECTION_GET(CipherKeysDefined, cbool, ((void)c, false))
API(ptr, SubscriberConnection_Keys, (ptr self, int cipherIndex), obj<SubscriberConnection>(self); return new ByteBuffer();)
API(ptr, SubscriberConnection_IVs, (ptr self, int cipherIndex), obj<SubscriberConnection>(self); return new ByteBuffer();)

API(void, SubscriberConnection_Start__SWIG_0, (ptr self, cbool connectionAccepted), start_connection(obj<SubscriberConnection>(self));)
API(void, SubscriberConnection_Start__SWIG_1, (ptr self), start_connection(obj<SubscriberConnection>(self));)
API(void, SubscriberConnection_Stop__SWIG_0, (ptr self, cbool shutdownSocket), obj<SubscriberConnection>(self).stop();)
API(void, SubscriberConnection_Stop__SWIG_1, (ptr self), obj<SubscriberConnection>(self).stop();)

API(void, SubscriberConnection_CancelTemporalSubscription, (ptr self),
    SubscriberConnection& c = obj<SubscriberConnection>(self);
    if (!c.temporal.exchange(false))
        return;
    c.send(ProcessingComplete, "");
    PUBLISHER(TemporalSubscriptionCanceled)(c.parent, c.handle);)

API(cbool, SubscriberConnection_SendResponse__SWIG_0, (ptr self, uint8_t code, uint8_t command), return obj<SubscriberConnection>(self).respond(code, command, "");)
API(cbool, SubscriberConnection_SendResponse__SWIG_1, (ptr self, uint8_t code, uint8_t command, const char* message),
    return obj<SubscriberConnection>(self).respond(code, command, str(message));)
API(cbool, SubscriberConnection_SendResponse__SWIG_2, (ptr self, uint8_t code, uint8_t command, ptr data),
    ByteBuffer& buffer = obj<ByteBuffer>(data);
    return obj<SubscriberConnection>(self).respond(code, command, std::string(buffer.begin(), buffer.end()));)

// ---- subscriber
struct Subscriber
{
    void* callbacks[13] = {};
    std::string hostname;
    uint16_t port = 0, udpPort = 0;
    guid_t subscriberID = new_guid();
    bool autoReconnect = true, autoParseMetadata = true;
    short maxRetries = -1, retryInterval = 2000;
    std::string filterExpression = SubscribeAllNoStatsExpression, metadataFilters;
    bool payloadCompressed = false, metadataCompressed = false, signalIndexCacheCompressed = false;
    std::string source = "sttp.net", version = "1.0", updatedOn = "";
    int processingInterval = -1;
    SubscriberConnector connector;
    std::atomic<int> socket { -1 };
    std::atomic<bool> connected { false }, subscribed { false }, stopping { false }, dataStarted { false }, attempting { false };
    std::mutex sendLock, waitLock, metadataLock;
    std::condition_variable wake;
    std::thread worker;
    std::atomic<uint64_t> commandBytes { 0 }, dataBytes { 0 }, measurements { 0 };
    DeviceMetadataMap devices;
    MeasurementMetadataMap signals;
    P<SignalIndexCache> cache = std::make_shared<SignalIndexCache>();

    void connect(bool async);
    bool attempt();
    void session();
    void disconnect();
    void handle_response(uint8_t code, const std::string& payload);
    void subscribe(const std::string& startTime = "", const std::string& stopTime = "");
    void send(uint8_t code, const std::string& payload) { send_frame(socket, sendLock, code, payload); }
    void parse_metadata(const ByteBuffer& xml);
};

typedef ptr (*CreateCallback)();

#define SUBSCRIBER(Name) CSharp_sttp_SubscriberInstanceBase_##Name
#define SUBSCRIBER_VIRTUAL(index, Name, R, F, params, args, base) VIRTUAL(SubscriberInstanceBase, Subscriber, index, Name, R, F, params, args, base)

EXPORT void SUBSCRIBER(ErrorMessage)(ptr self, const char* message);
EXPORT void SUBSCRIBER(ParsedMetadata)(ptr self);

static ptr create_subscription_info(Subscriber& s)
{
    SubscriptionInfo* info = new SubscriptionInfo();
    info->FilterExpression = s.filterExpression;
    info->ProcessingInterval = s.processingInterval;
    return info;
}

static void setup_connector(Subscriber& s, SubscriberConnector& connector)
{
    connector.hostname = s.hostname;
    connector.port = s.port;
    connector.maxRetries = s.maxRetries;
    connector.retryInterval = s.retryInterval;
    connector.autoReconnect = s.autoReconnect;
}

static void received_metadata(Subscriber& s, ptr payload)
{
    try
    {
        s.parse_metadata(obj<ByteBuffer>(payload));
    }
    catch (const std::exception& e)
    {
        SUBSCRIBER(ErrorMessage)(&s, (std::string("Failed to parse metadata: ") + e.what()).c_str());
        return;
    }
    SUBSCRIBER(ParsedMetadata)(&s);
}

static void configuration_changed(Subscriber& s)
{
    if (s.autoParseMetadata)
        s.send(MetadataRefresh, Writer().put(s.metadataFilters).data);
}

SUBSCRIBER_VIRTUAL(0, SetupSubscriberConnector, void, ObjectCallback, (ptr self, ptr connector), (connector), setup_connector(self_, obj<SubscriberConnector>(connector)))
SUBSCRIBER_VIRTUAL(1, CreateSubscriptionInfo, ptr, CreateCallback, (ptr self), (), create_subscription_info(self_))
SUBSCRIBER_VIRTUAL(2, StatusMessage, void, MessageCallback, (ptr self, const char* message), (message), void())
SUBSCRIBER_VIRTUAL(3, ErrorMessage, void, MessageCallback, (ptr self, const char* message), (message), void())
SUBSCRIBER_VIRTUAL(4, DataStartTime, void, ObjectCallback, (ptr self, ptr startTime), (startTime), void())
SUBSCRIBER_VIRTUAL(5, ReceivedMetadata, void, ObjectCallback, (ptr self, ptr payload), (payload), received_metadata(self_, payload))
SUBSCRIBER_VIRTUAL(6, ParsedMetadata, void, VoidCallback, (ptr self), (), void())
SUBSCRIBER_VIRTUAL(7, SubscriptionUpdated, void, ObjectCallback, (ptr self, ptr signalIndexCache), (signalIndexCache), void())
SUBSCRIBER_VIRTUAL(8, ReceivedNewMeasurements, void, void (*)(ptr, int), (ptr self, ptr measurements, int length), (measurements, length), void())
SUBSCRIBER_VIRTUAL(9, ConfigurationChanged, void, VoidCallback, (ptr self), (), configuration_changed(self_))
SUBSCRIBER_VIRTUAL(10, HistoricalReadComplete, void, VoidCallback, (ptr self), (), void())
SUBSCRIBER_VIRTUAL(11, ConnectionEstablished, void, VoidCallback, (ptr self), (), void())
SUBSCRIBER_VIRTUAL(12, ConnectionTerminated, void, VoidCallback, (ptr self), (), void())

static std::string braced(const std::string& value)
{
    return "{" + value + "}";
}

void Subscriber::subscribe(const std::string& startTime, const std::string& stopTime)
{
    SubscriptionInfo* created = (SubscriptionInfo*)SUBSCRIBER(CreateSubscriptionInfo)(this);
    SubscriptionInfo info = created ? *created : SubscriptionInfo();
    delete created;
    if (!startTime.empty())
    {
        info.StartTime = startTime;
        info.StopTime = stopTime;
    }
    auto b = [](bool value) { return value ? "true" : "false"; };
    std::string text = "filterExpression=" + braced(info.FilterExpression) + "; throttled=" + b(info.Throttled)
        + "; publishInterval=" + std::to_string(info.PublishInterval) + "; includeTime=" + b(info.IncludeTime)
        + "; lagTime=" + std::to_string(info.LagTime) + "; leadTime=" + std::to_string(info.LeadTime)
        + "; useLocalClockAsRealTime=" + b(info.UseLocalClockAsRealTime) + "; useMillisecondResolution=" + b(info.UseMillisecondResolution)
        + "; requestNaNValueFilter=" + b(info.RequestNaNValueFilter) + "; startTimeConstraint=" + braced(info.StartTime)
        + "; stopTimeConstraint=" + braced(info.StopTime) + "; timeConstraintParameters=" + braced(info.ConstraintParameters)
        + "; processingInterval=" + std::to_string(info.ProcessingInterval)
        + "; assemblyInfo=" + braced("source=" + source + "; version=" + version + "; updatedOn=" + updatedOn);
    if (!info.ExtraConnectionStringParameters.empty())
        text += "; " + info.ExtraConnectionStringParameters;
    dataStarted = false;
    send(Subscribe, Writer().put(text).data);
}

bool Subscriber::attempt()
{
    for (int i = 0; connector.maxRetries < 0 || i <= connector.maxRetries; i++)
    {
        if (i > 0)
        {
            std::unique_lock<std::mutex> guard(waitLock);
            wake.wait_for(guard, std::chrono::milliseconds(connector.retryInterval), [this] { return (bool)stopping; });
        }
        if (stopping)
            break;
        addrinfo hints {}, *addresses = nullptr;
        hints.ai_socktype = SOCK_STREAM;
        int status = getaddrinfo(connector.hostname.c_str(), std::to_string(connector.port).c_str(), &hints, &addresses);
        std::string error = status ? gai_strerror(status) : "";
        int s = -1;
        bool refused = false;
        for (addrinfo* address = addresses; address && s < 0; address = address->ai_next)
        {
            s = ::socket(address->ai_family, address->ai_socktype, address->ai_protocol);
            if (s >= 0 && ::connect(s, address->ai_addr, address->ai_addrlen) != 0)
            {
                error = strerror(errno);
                refused = refused || errno == ECONNREFUSED;
                close(s);
                s = -1;
            }
        }
        if (addresses)
            freeaddrinfo(addresses);
        connector.refused = refused && s < 0;
        if (s >= 0)
        {
            {
                std::lock_guard<std::mutex> guard(sendLock);
                socket = s;
                if (stopping)
                    shutdown(s, SHUT_RDWR);   // a Disconnect that came during the attempt
            }
            connected = true;
            attempting = false;
            uint32_t modes = Utf8 | (payloadCompressed ? CompressPayload : 0) | (metadataCompressed ? CompressMetadata : 0)
                | (signalIndexCacheCompressed ? CompressSignalIndexCache : 0);
            send(Connect, Writer().put(modes).put(subscriberID).data);
            SUBSCRIBER(StatusMessage)(this, ("Connected to " + connector.hostname + ":" + std::to_string(connector.port)).c_str());
            SUBSCRIBER(ConnectionEstablished)(this);
            if (autoParseMetadata)
                send(MetadataRefresh, Writer().put(metadataFilters).data);
            else
                subscribe();
            return true;
        }
        SUBSCRIBER(ErrorMessage)(this, ("Failed to connect to " + connector.hostname + ":" + std::to_string(connector.port) + ": " + error).c_str());
    }
    attempting = false;
    return false;
}

void Subscriber::session()
{
    bool retry;
    do
    {
        uint8_t code;
        std::string payload;
        while (read_frame(socket, code, payload))
        {
            (code == DataPacket ? dataBytes : commandBytes) += payload.size() + 5;
            try
            {
                handle_response(code, payload);
            }
            catch (const std::exception& e)
            {
                SUBSCRIBER(ErrorMessage)(this, e.what());
            }
        }
        {
            std::lock_guard<std::mutex> guard(sendLock);
            close(socket.exchange(-1));
        }
        retry = !stopping && connector.autoReconnect;
        attempting = retry;   // a Connect meanwhile leaves the retries to this thread
        connected = false;
        subscribed = false;
        SUBSCRIBER(ConnectionTerminated)(this);
    } while (retry && attempt());
}

void Subscriber::handle_response(uint8_t code, const std::string& payload)
{
    Reader reader { payload };
    if (code == Succeeded || code == Failed)
    {
        uint8_t command = reader.get<uint8_t>();
        std::string message = payload.substr(1);
        if (code == Failed)
            SUBSCRIBER(ErrorMessage)(this, message.c_str());
        else if (command == MetadataRefresh)
        {
            ByteBuffer xml(message.begin(), message.end());
            SUBSCRIBER(ReceivedMetadata)(this, &xml);
            subscribe();
        }
        else
        {
            char prefix[64];
            snprintf(prefix, sizeof prefix, "Success response to command 0x%02X: ", command);
            SUBSCRIBER(StatusMessage)(this, (prefix + message).c_str());
        }
    }
    else if (code == UpdateSignalIndexCache)
    {
        P<SignalIndexCache> received = std::make_shared<SignalIndexCache>();
        for (uint32_t count = reader.get<uint32_t>(); count > 0; count--)
        {
            int32_t index = reader.get<int32_t>();
            guid_t signalID = reader.get<guid_t>();
            std::string source = reader.text();
            received->add(index, signalID, source, reader.get<uint64_t>());
        }
        {
            std::lock_guard<std::mutex> guard(metadataLock);
            cache = received;
        }
        subscribed = true;
        SUBSCRIBER(SubscriptionUpdated)(this, &cache);
    }
    else if (code == DataPacket)
    {
        std::vector<SimpleMeasurement> received(reader.get<uint32_t>());
        for (SimpleMeasurement& m : received)
        {
            m.SignalID = reader.get<guid_t>();
            m.Value = reader.get<double>();
            m.Timestamp = reader.get<int64_t>();
            m.Flags = reader.get<uint32_t>();
        }
        measurements += received.size();
        if (!received.empty() && !dataStarted.exchange(true))
        {
            datetime_t start { received[0].Timestamp };
            SUBSCRIBER(DataStartTime)(this, &start);
        }
        SUBSCRIBER(ReceivedNewMeasurements)(this, received.data(), (int)received.size());
    }
    else if (code == ProcessingComplete)
        SUBSCRIBER(HistoricalReadComplete)(this);
    else if (code == ConfigurationChanged)
        SUBSCRIBER(ConfigurationChanged)(this);
}

void Subscriber::parse_metadata(const ByteBuffer& xml)
{
    P<DataSet> set = std::make_shared<DataSet>();
    read_xml(set, (const char*)xml.data(), xml.size());
    DeviceMetadataMap parsedDevices;
    MeasurementMetadataMap parsedSignals;
    if (P<DataTable> devicesTable = set->table(DeviceTable))
        for (const P<DataRow>& devicesRow : devicesTable->rows)
        {
            const DataTable& table = *devicesTable;
            const DataRow& row = *devicesRow;
            P<DeviceMetadata> device = std::make_shared<DeviceMetadata>();
            DeviceMetadata& record = *device;
            DEVICE_FIELDS(FROM_ROW)
            parsedDevices[record.Acronym] = device;
        }
    if (P<DataTable> table = set->table(MeasurementTable))
        for (const P<DataRow>& row : table->rows)
        {
            P<MeasurementMetadata> measurement = measurement_from(*table, *row);
            parsedSignals[measurement->SignalID] = measurement;
            auto device = parsedDevices.find(measurement->DeviceAcronym);
            if (device != parsedDevices.end())
                device->second->Measurements.push_back(measurement);
        }
    if (P<DataTable> phasorsTable = set->table(PhasorTable))
        for (const P<DataRow>& phasorsRow : phasorsTable->rows)
        {
            const DataTable& table = *phasorsTable;
            const DataRow& row = *phasorsRow;
            P<PhasorMetadata> phasor = std::make_shared<PhasorMetadata>();
            PhasorMetadata& record = *phasor;
            PHASOR_FIELDS(FROM_ROW)
            auto device = parsedDevices.find(record.DeviceAcronym);
            if (device != parsedDevices.end())
                device->second->Phasors.push_back(phasor);
        }
    std::lock_guard<std::mutex> guard(metadataLock);
    devices = parsedDevices;
    signals = parsedSignals;
}

void Subscriber::connect(bool async)
{
    if (connected || attempting.exchange(true))
        return;
    join(worker);
    stopping = false;
    SUBSCRIBER(SetupSubscriberConnector)(this, &connector);
    if (async)
        worker = std::thread([this] { if (attempt()) session(); });
    else if (attempt())
        worker = std::thread(&Subscriber::session, this);
}

void Subscriber::disconnect()
{
    {
        std::lock_guard<std::mutex> guard(waitLock);
        stopping = true;
    }
    wake.notify_all();
    {
        std::lock_guard<std::mutex> guard(sendLock);
        if (socket >= 0)
            shutdown(socket, SHUT_RDWR);
    }
    join(worker);
}

// a device's configuration frame, its measurements found through their signal references
static P<ConfigurationFrame> configuration_frame(const DeviceMetadata& device)
{
    P<ConfigurationFrame> frame = std::make_shared<ConfigurationFrame>();
    frame->DeviceAcronym = device.Acronym;
    std::map<int, P<MeasurementMetadata>> byKind[Unknown + 1];
    for (const P<MeasurementMetadata>& measurement : device.Measurements)
        byKind[measurement->Reference.Kind][measurement->Reference.Index] = measurement;
    auto first = [&](int kind) { return byKind[kind].empty() ? nullptr : byKind[kind].begin()->second; };
    frame->Frequency = first(Frequency);
    frame->DfDt = first(DfDt);
    frame->StatusFlags = first(Status);
    frame->QualityFlags = first(Quality);
    PhasorMetadataCollection phasors = device.Phasors;
    std::sort(phasors.begin(), phasors.end(), [](const P<PhasorMetadata>& a, const P<PhasorMetadata>& b) { return a->SourceIndex < b->SourceIndex; });
    for (const P<PhasorMetadata>& phasor : phasors)
        frame->Phasors.push_back(std::make_shared<PhasorReference>(PhasorReference { phasor, byKind[Angle][phasor->SourceIndex], byKind[Magnitude][phasor->SourceIndex] }));
    for (auto& analog : byKind[Analog])
        frame->Analogs.push_back(analog.second);
    for (auto& digital : byKind[Digital])
        frame->Digitals.push_back(digital.second);
    return frame;
}

static bool frame_holds(const ConfigurationFrame& frame, const guid_t& signalID)
{
    std::vector<P<MeasurementMetadata>> all = { frame.Frequency, frame.DfDt, frame.StatusFlags, frame.QualityFlags };
    for (const P<PhasorReference>& phasor : frame.Phasors)
        all.insert(all.end(), { phasor->Angle, phasor->Magnitude });
    all.insert(all.end(), frame.Analogs.begin(), frame.Analogs.end());
    all.insert(all.end(), frame.Digitals.begin(), frame.Digitals.end());
    for (const P<MeasurementMetadata>& measurement : all)
        if (measurement && measurement->SignalID == signalID)
            return true;
    return false;
}

API(void, SubscriberInstanceBase_director_connect, (ptr self, void* d0, void* d1, void* d2, void* d3, void* d4, void* d5, void* d6, void* d7, void* d8,
    void* d9, void* d10, void* d11, void* d12),
    void* delegates[] = { d0, d1, d2, d3, d4, d5, d6, d7, d8, d9, d10, d11, d12 };
    memcpy(obj<Subscriber>(self).callbacks, delegates, sizeof delegates);)

API(ptr, new_SubscriberInstanceBase, (), return new Subscriber();)

API(void, delete_SubscriberInstanceBase, (ptr self),
    Subscriber* subscriber = (Subscriber*)self;
    memset(subscriber->callbacks, 0, sizeof subscriber->callbacks);
    subscriber->disconnect();
    delete subscriber;)

API(void, SubscriberInstanceBase_GetAssemblyInfo, (ptr self, text* source, text* version, text* updatedOn),
    Subscriber& s = obj<Subscriber>(self);
    *source = net(s.source);
    *version = net(s.version);
    *updatedOn = net(s.updatedOn);)

API(void, SubscriberInstanceBase_SetAssemblyInfo, (ptr self, const char* source, const char* version, const char* updatedOn),
    Subscriber& s = obj<Subscriber>(self);
    s.source = str(source);
    s.version = str(version);
    s.updatedOn = str(updatedOn);)

API(text, SubscriberInstanceBase_SubscribeAllExpression_get, (), return net(SubscribeAllExpression);)
API(text, SubscriberInstanceBase_SubscribeAllNoStatsExpression_get, (), return net(SubscribeAllNoStatsExpression);)
API(text, SubscriberInstanceBase_FilterMetadataStatsExpression_get, (), return net(FilterMetadataStatsExpression);)

API(void, SubscriberInstanceBase_Initialize__SWIG_0, (ptr self, const char* hostname, uint16_t port, uint16_t udpPort),
    Subscriber& s = obj<Subscriber>(self);
    s.hostname = str(hostname);
    s.port = port;
    s.udpPort = udpPort;)
API(void, SubscriberInstanceBase_Initialize__SWIG_1, (ptr self, const char* hostname, uint16_t port),
    Subscriber& s = obj<Subscriber>(self);
    s.hostname = str(hostname);
    s.port = port;)

#define SUBSCRIBER_SETTING(Get, Set, field, T) \
    API(T, SubscriberInstanceBase_##Get, (ptr self), return obj<Subscriber>(self).field;) \
    API(void, SubscriberInstanceBase_##Set, (ptr self, T value), obj<Subscriber>(self).field = value;)
#define SUBSCRIBER_TEXT(Get, Set, field) \
    API(text, SubscriberInstanceBase_##Get, (ptr self), return net(obj<Subscriber>(self).field);) \
    API(void, SubscriberInstanceBase_##Set, (ptr self, const char* value), obj<Subscriber>(self).field = str(value);)

API(ptr, SubscriberInstanceBase_GetSubscriberID, (ptr self), return new guid_t(obj<Subscriber>(self).subscriberID);)
SUBSCRIBER_SETTING(GetAutoReconnect, SetAutoReconnect, autoReconnect, cbool)
SUBSCRIBER_SETTING(GetAutoParseMetadata, SetAutoParseMetadata, autoParseMetadata, cbool)
SUBSCRIBER_SETTING(GetMaxRetries, SetMaxRetries, maxRetries, short)
SUBSCRIBER_SETTING(GetRetryInterval, SetRetryInterval, retryInterval, short)
SUBSCRIBER_TEXT(GetFilterExpression, SetFilterExpression, filterExpression)
SUBSCRIBER_TEXT(GetMetadataFilters, SetMetadataFilters, metadataFilters)
SUBSCRIBER_SETTING(IsPayloadDataCompressed, SetPayloadDataCompressed, payloadCompressed, cbool)
SUBSCRIBER_SETTING(IsMetadataCompressed, SetMetadataCompressed, metadataCompressed, cbool)
SUBSCRIBER_SETTING(IsSignalIndexCacheCompressed, SetSignalIndexCacheCompressed, signalIndexCacheCompressed, cbool)

API(void, SubscriberInstanceBase_Connect, (ptr self), obj<Subscriber>(self).connect(false);)
API(void, SubscriberInstanceBase_ConnectAsync, (ptr self), obj<Subscriber>(self).connect(true);)
API(void, SubscriberInstanceBase_Disconnect, (ptr self), obj<Subscriber>(self).disconnect();)

API(void, SubscriberInstanceBase_EstablishHistoricalRead, (ptr self, const char* startTime, const char* stopTime),
    Subscriber& s = obj<Subscriber>(self);
    std::string start = str(startTime), stop = str(stopTime);
    if (start.empty())
        fail(Argument, "a historical read needs a start time", "startTime");
    s.subscribe(start, stop);)

API(void, SubscriberInstanceBase_SetHistoricalReplayInterval, (ptr self, int processingInterval),
    Subscriber& s = obj<Subscriber>(self);
    s.processingInterval = processingInterval;
    s.send(UpdateProcessingInterval, Writer().put((int32_t)processingInterval).data);)

API(uint64_t, SubscriberInstanceBase_GetTotalCommandChannelBytesReceived, (ptr self), return obj<Subscriber>(self).commandBytes;)
API(uint64_t, SubscriberInstanceBase_GetTotalDataChannelBytesReceived, (ptr self), return obj<Subscriber>(self).dataBytes;)
API(uint64_t, SubscriberInstanceBase_GetTotalMeasurementsReceived, (ptr self), return obj<Subscriber>(self).measurements;)
API(cbool, SubscriberInstanceBase_IsConnected, (ptr self), return obj<Subscriber>(self).connected;)
API(cbool, SubscriberInstanceBase_IsSubscribed, (ptr self), return obj<Subscriber>(self).subscribed;)

API(cbool, SubscriberInstanceBase_TryGetDeviceAcronyms, (ptr self, ptr acronyms),
    Subscriber& s = obj<Subscriber>(self);
    std::lock_guard<std::mutex> guard(s.metadataLock);
    for (auto& device : s.devices)
        obj<StringCollection>(acronyms).push_back(device.first);
    return !s.devices.empty();)

API(void, SubscriberInstanceBase_GetParsedDeviceMetadata, (ptr self, ptr devices),
    Subscriber& s = obj<Subscriber>(self);
    std::lock_guard<std::mutex> guard(s.metadataLock);
    obj<DeviceMetadataMap>(devices) = s.devices;)

API(void, SubscriberInstanceBase_GetParsedMeasurementMetadata, (ptr self, ptr measurements),
    Subscriber& s = obj<Subscriber>(self);
    std::lock_guard<std::mutex> guard(s.metadataLock);
    obj<MeasurementMetadataMap>(measurements) = s.signals;)

template<class Map, class Key, class T> static bool try_get(Subscriber& s, Map& map, const Key& key, ptr result)
{
    std::lock_guard<std::mutex> guard(s.metadataLock);
    auto it = map.find(key);
    if (it == map.end())
        return false;
    shared<T>(result) = it->second;
    return true;
}

API(cbool, SubscriberInstanceBase_TryGetDeviceMetadata, (ptr self, const char* acronym, ptr device),
    Subscriber& s = obj<Subscriber>(self);
    return try_get<DeviceMetadataMap, std::string, DeviceMetadata>(s, s.devices, str(acronym), device);)

API(cbool, SubscriberInstanceBase_TryGetMeasurementMetdata, (ptr self, ptr signalID, ptr measurement),
    Subscriber& s = obj<Subscriber>(self);
    return try_get<MeasurementMetadataMap, guid_t, MeasurementMetadata>(s, s.signals, obj<guid_t>(signalID), measurement);)

API(cbool, SubscriberInstanceBase_TryGetConfigurationFrame, (ptr self, const char* acronym, ptr frame),
    Subscriber& s = obj<Subscriber>(self);
    P<DeviceMetadata> device;
    if (!try_get<DeviceMetadataMap, std::string, DeviceMetadata>(s, s.devices, str(acronym), &device))
        return false;
    shared<ConfigurationFrame>(frame) = configuration_frame(*device);
    return true;)

API(cbool, SubscriberInstanceBase_TryFindTargetConfigurationFrame, (ptr self, ptr signalID, ptr frame),
    Subscriber& s = obj<Subscriber>(self);
    P<MeasurementMetadata> measurement;
    P<DeviceMetadata> device;
    if (!try_get<MeasurementMetadataMap, guid_t, MeasurementMetadata>(s, s.signals, obj<guid_t>(signalID), &measurement)
        || !try_get<DeviceMetadataMap, std::string, DeviceMetadata>(s, s.devices, measurement->DeviceAcronym, &device))
        return false;
    shared<ConfigurationFrame>(frame) = configuration_frame(*device);
    return true;)

API(cbool, SubscriberInstanceBase_TryGetMeasurementMetdataFromConfigurationFrame, (ptr self, ptr signalID, ptr frame),
    obj<Subscriber>(self);
    return frame_holds(obj<ConfigurationFrame>(frame), obj<guid_t>(signalID));)
