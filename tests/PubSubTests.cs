/*
 * Runs a native publisher and subscribers over local TCP and checks metadata exchange, filtering,
 * subscription settings, historical reads, connection handling and error reporting. TestPublisher
 * and TestSubscriber override callbacks to record what arrives; the callbacks run on the library's
 * threads, so the records are concurrent queues and volatile flags that tests poll with Wait. A
 * typical test calls StartPublisher, which defines five measurements for one device and listens on
 * a free port, then Connect, which waits for the subscription, then Publish, which fills an
 * unmanaged measurement array, and asserts on what the subscriber recorded.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Runtime.InteropServices;
using Xunit;
using static sttp.tests.Native;

namespace sttp.tests
{
    /// <summary>
    /// Records publisher callbacks; Connected and Disconnected keep the connection pointers so a
    /// test can match a drop to its connection.
    /// </summary>
    class TestPublisher : PublisherInstance
    {
        public readonly ConcurrentQueue<string> Errors = new ConcurrentQueue<string>();
        public readonly ConcurrentQueue<IntPtr> Connected = new ConcurrentQueue<IntPtr>(), Disconnected = new ConcurrentQueue<IntPtr>();
        /// <summary>
        /// Set by the temporal and processing-interval callbacks; volatile so the polling test
        /// thread sees the change.
        /// </summary>
        public volatile bool Temporal, Canceled, IntervalChanged;

        /// <summary>
        /// The object's own native pointer, passed as the first argument of the PublisherInstance_
        /// entry points.
        /// </summary>
        public HandleRef Self => getCPtr(this);
        public override void ErrorMessage(string message) => Errors.Enqueue(message);
        public override void ClientConnected(IntPtr connection) => Connected.Enqueue(connection);
        public override void ClientDisconnected(IntPtr connection) => Disconnected.Enqueue(connection);
        public override void TemporalSubscriptionRequested(IntPtr connection) => Temporal = true;
        public override void TemporalSubscriptionCanceled(IntPtr connection) => Canceled = true;
        public override void ProcessingIntervalChangeRequested(IntPtr connection) => IntervalChanged = true;
    }

    /// <summary>
    /// Records subscriber callbacks, and lets a test change the subscription before it is sent and
    /// stall measurement delivery.
    /// </summary>
    class TestSubscriber : SubscriberInstanceBase
    {
        public readonly ConcurrentQueue<string> Errors = new ConcurrentQueue<string>(), Statuses = new ConcurrentQueue<string>();
        public readonly ConcurrentQueue<(Guid SignalID, double Value, long Timestamp)> Received = new ConcurrentQueue<(Guid, double, long)>();
        public volatile bool Established, Terminated, HistoricalReadDone;
        /// <summary>
        /// Selected starts at -1 and becomes the signal count from SubscriptionUpdated, so a value
        /// of 0 or more means a subscription was accepted.
        /// </summary>
        public volatile int Parsed, Selected = -1;
        public long DataStart;
        public IntPtr Connector;
        public Action<HandleRef> Subscription;   // sets the SubscriptionInfo the subscriber sends
        public System.Threading.ManualResetEventSlim Gate;   // when given and not yet signaled, the subscriber stops reading at its next measurements

        public HandleRef Self => getCPtr(this);
        public override void ErrorMessage(string message) => Errors.Enqueue(message);
        public override void StatusMessage(string message) => Statuses.Enqueue(message);
        public override void ConnectionEstablished() => Established = true;
        public override void ConnectionTerminated() => Terminated = true;
        public override void ParsedMetadata() => Parsed++;
        public override void HistoricalReadComplete() => HistoricalReadDone = true;
        /// <summary>
        /// Converts the start time to ticks at once, so the test keeps a plain number.
        /// </summary>
        public override void DataStartTime(IntPtr startTime) => DataStart = CommonPINVOKE.ToTicks(H(startTime));
        /// <summary>
        /// Keeps only the number of signals in the cache, 4 with the default filter over this
        /// metadata.
        /// </summary>
        public override void SubscriptionUpdated(IntPtr signalIndexCache) => Selected = (int)CommonPINVOKE.SignalIndexCache__Count(H(signalIndexCache));

        /// <summary>
        /// Keeps the connector pointer for later checks such as GetConnectionRefused, then lets the
        /// base set it up.
        /// </summary>
        public override void SetupSubscriberConnector(IntPtr connector)
        {
            Connector = connector;
            base.SetupSubscriberConnector(connector);
        }

        /// <summary>
        /// The base builds the settings first; the test's Subscription action then changes them
        /// before they are returned and sent.
        /// </summary>
        public override IntPtr CreateSubscriptionInfo()
        {
            IntPtr info = base.CreateSubscriptionInfo();
            Subscription?.Invoke(H(info));
            return info;
        }

        /// <summary>
        /// Waits on Gate first, so while it is unsignaled the native thread delivering measurements
        /// blocks here. Each measurement sits SimpleMeasurementSize bytes after the previous one;
        /// its signal ID, value and timestamp are copied into Received.
        /// </summary>
        public override void ReceivedNewMeasurements(IntPtr measurements, int length)
        {
            Gate?.Wait();
            for (int i = 0; i < length; i++)
            {
                HandleRef measurement = H(measurements + i * SimpleMeasurementSize);
                Received.Enqueue((ToGuid(CommonPINVOKE.SimpleMeasurement_SignalID_get(measurement)),
                    CommonPINVOKE.SimpleMeasurement_Value_get(measurement), CommonPINVOKE.SimpleMeasurement_Timestamp_get(measurement)));
            }
        }
    }

    public class PubSubTests
    {
        // one device: frequency, a voltage phasor's angle and magnitude, an analog and a statistic
        static readonly string[] Tags = { "SHELBY:FREQ", "SHELBY:VA1", "SHELBY:VM1", "SHELBY:ALOG1", "SHELBY:STAT1" };
        static readonly string[] References = { "SHELBY-FQ", "SHELBY-PA1", "SHELBY-PM1", "SHELBY-AV1", "SHELBY-ST1" };
        /// <summary>
        /// One random Guid per tag, created once and shared by every test in this class; Ids[i]
        /// belongs to Tags[i] and References[i].
        /// </summary>
        static readonly Guid[] Ids = Tags.Select(tag => Guid.NewGuid()).ToArray();
        /// <summary>
        /// Whole seconds plus 1234567 ticks, so Time % 10000 is 4567 and a timestamp cut to
        /// milliseconds differs from Time.
        /// </summary>
        static readonly long Time = new DateTime(2024, 1, 1, 12, 0, 0).Ticks + 1234567;

        /// <summary>
        /// Replaces the publisher's metadata with one device per acronym, the five measurements of
        /// Tags all under SHELBY, and one Bus 1 phasor for SHELBY; the native collections are
        /// released after DefineMetadata and Check.
        /// </summary>
        static void DefineMetadata(TestPublisher publisher, params string[] acronyms)
        {
            IntPtr devices = CommonPINVOKE.new_DeviceMetadataCollection__SWIG_0();
            IntPtr measurements = CommonPINVOKE.new_MeasurementMetadataCollection__SWIG_0();
            IntPtr phasors = CommonPINVOKE.new_PhasorMetadataCollection__SWIG_0();
            foreach (string acronym in acronyms)
            {
                IntPtr device = CommonPINVOKE.new_DeviceMetadata();
                CommonPINVOKE.DeviceMetadata_Acronym_set(H(device), acronym);
                CommonPINVOKE.DeviceMetadataCollection_Add(H(devices), H(device));
                CommonPINVOKE.delete_DeviceMetadata(H(device));
            }
            for (int i = 0; i < Tags.Length; i++)
            {
                IntPtr measurement = CommonPINVOKE.new_MeasurementMetadata();
                CommonPINVOKE.MeasurementMetadata_DeviceAcronym_set(H(measurement), "SHELBY");
                // IDs run PPA:1 to PPA:5, so Ids[2] has source PPA and numeric ID 3 in the signal
                // index cache.
                CommonPINVOKE.MeasurementMetadata_ID_set(H(measurement), "PPA:" + (i + 1));
                CommonPINVOKE.MeasurementMetadata_PointTag_set(H(measurement), Tags[i]);
                IntPtr id = NewGuid(Ids[i]), reference = CommonPINVOKE.new_SignalReference__SWIG_1(References[i]);
                CommonPINVOKE.MeasurementMetadata_SignalID_set(H(measurement), H(id));
                CommonPINVOKE.MeasurementMetadata_Reference_set(H(measurement), H(reference));
                CommonPINVOKE.MeasurementMetadataCollection_Add(H(measurements), H(measurement));
                CommonPINVOKE.delete_guid_t(H(id));
                CommonPINVOKE.delete_SignalReference(H(reference));
                CommonPINVOKE.delete_MeasurementMetadata(H(measurement));
            }
            IntPtr phasor = CommonPINVOKE.new_PhasorMetadata();
            CommonPINVOKE.PhasorMetadata_DeviceAcronym_set(H(phasor), "SHELBY");
            CommonPINVOKE.PhasorMetadata_Label_set(H(phasor), "Bus 1");
            CommonPINVOKE.PhasorMetadata_Type_set(H(phasor), "V");
            CommonPINVOKE.PhasorMetadata_SourceIndex_set(H(phasor), 1);
            CommonPINVOKE.PhasorMetadataCollection_Add(H(phasors), H(phasor));
            CommonPINVOKE.delete_PhasorMetadata(H(phasor));
            CommonPINVOKE.PublisherInstance_DefineMetadata__SWIG_0(publisher.Self, H(devices), H(measurements), H(phasors), 1);
            Check();
            CommonPINVOKE.delete_DeviceMetadataCollection(H(devices));
            CommonPINVOKE.delete_MeasurementMetadataCollection(H(measurements));
            CommonPINVOKE.delete_PhasorMetadataCollection(H(phasors));
        }

        /// <summary>
        /// The caller disposes the publisher; port 0 asks for a free port that Connect later reads
        /// with GetPort.
        /// </summary>
        static TestPublisher StartPublisher()
        {
            var publisher = new TestPublisher();
            DefineMetadata(publisher, "SHELBY");
            Assert.True(CommonPINVOKE.PublisherInstance_Start__SWIG_1(publisher.Self, 0));   // a free port
            return publisher;
        }

        /// <summary>
        /// Connects a new subscriber to the publisher's port. With waitForSubscription it returns
        /// only after SubscriptionUpdated has run, so tests where no subscription will be accepted
        /// pass false or Wait times out. A given filterExpression replaces the default one; async
        /// uses ConnectAsync instead of the blocking Connect.
        /// </summary>
        static TestSubscriber Connect(TestPublisher publisher, string filterExpression = null, Action<HandleRef> subscription = null, bool async = false,
            bool waitForSubscription = true)
        {
            var subscriber = new TestSubscriber { Subscription = subscription };
            CommonPINVOKE.SubscriberInstanceBase_Initialize__SWIG_1(subscriber.Self, "localhost", CommonPINVOKE.PublisherInstance_GetPort(publisher.Self));
            // Retry limit and interval apply to connection attempts;
            // ConnectWithNothingListeningIsRefused shows one retry giving two attempts.
            CommonPINVOKE.SubscriberInstanceBase_SetMaxRetries(subscriber.Self, 0);
            CommonPINVOKE.SubscriberInstanceBase_SetRetryInterval(subscriber.Self, 100);
            if (filterExpression != null)
                CommonPINVOKE.SubscriberInstanceBase_SetFilterExpression(subscriber.Self, filterExpression);
            if (async)
                CommonPINVOKE.SubscriberInstanceBase_ConnectAsync(subscriber.Self);
            else
                CommonPINVOKE.SubscriberInstanceBase_Connect(subscriber.Self);
            if (waitForSubscription)
                Wait(() => subscriber.Selected >= 0, "the subscription");
            return subscriber;
        }

        /// <summary>
        /// Sends one batch: the measurement at batch position i gets timestamp Time + i and the
        /// signal ID Ids[Index]. The unmanaged array holds values.Length * 40 bytes and is freed as
        /// soon as PublishMeasurements returns.
        /// </summary>
        static void Publish(TestPublisher publisher, params (int Index, double Value)[] values)
        {
            IntPtr array = Marshal.AllocHGlobal(values.Length * SimpleMeasurementSize);
            for (int i = 0; i < values.Length; i++)
            {
                HandleRef measurement = H(array + i * SimpleMeasurementSize);
                // Each signal ID is a temporary native guid, released once the setter has used it.
                IntPtr id = NewGuid(Ids[values[i].Index]);
                CommonPINVOKE.SimpleMeasurement_SignalID_set(measurement, H(id));
                CommonPINVOKE.SimpleMeasurement_Value_set(measurement, values[i].Value);
                CommonPINVOKE.SimpleMeasurement_Timestamp_set(measurement, Time + i);
                CommonPINVOKE.SimpleMeasurement_Flags_set(measurement, 0);
                CommonPINVOKE.delete_guid_t(H(id));
            }
            CommonPINVOKE.PublisherInstance_PublishMeasurements(publisher.Self, H(array), values.Length);
            Marshal.FreeHGlobal(array);
        }

        /// <summary>
        /// Requires exactly one subscriber connection and returns its handle from the collection,
        /// which the caller releases later.
        /// </summary>
        static IntPtr OnlyConnection(TestPublisher publisher, IntPtr connections)
        {
            Assert.True(CommonPINVOKE.PublisherInstance_TryGetSubscriberConnections(publisher.Self, H(connections)));
            Assert.Equal(1u, CommonPINVOKE.SubscriberConnectionCollection_size(H(connections)));
            return CommonPINVOKE.SubscriberConnectionCollection_getitem(H(connections), 0);
        }

        [Fact]
        public void PublisherStreamsMetadataAndMeasurementsToSubscriber()
        {
            using TestPublisher publisher = StartPublisher();
            using TestSubscriber subscriber = Connect(publisher);
            // The blocking Connect plus the wait leave the connection established, one
            // ClientConnected recorded and the metadata parsed once.
            Assert.True(subscriber.Established);
            Assert.Single(publisher.Connected);
            Assert.Equal(1, subscriber.Parsed);
            IntPtr signals = CommonPINVOKE.new_MeasurementMetadataMap__SWIG_0();
            CommonPINVOKE.SubscriberInstanceBase_GetParsedMeasurementMetadata(subscriber.Self, H(signals));
            // Five measurements were defined and the device lookup by acronym finds all five; an
            // unknown acronym returns false.
            Assert.Equal(5u, CommonPINVOKE.MeasurementMetadataMap_size(H(signals)));
            CommonPINVOKE.delete_MeasurementMetadataMap(H(signals));
            IntPtr device = CommonPINVOKE.new_DeviceMetadata();
            Assert.True(CommonPINVOKE.SubscriberInstanceBase_TryGetDeviceMetadata(subscriber.Self, "SHELBY", H(device)));
            Assert.Equal(5u, CommonPINVOKE.MeasurementMetadataCollection_size(H(CommonPINVOKE.DeviceMetadata_Measurements_get(H(device)))));
            Assert.False(CommonPINVOKE.SubscriberInstanceBase_TryGetDeviceMetadata(subscriber.Self, "NONE", H(device)));
            CommonPINVOKE.delete_DeviceMetadata(H(device));
            Assert.Equal(4, subscriber.Selected);   // the default filter leaves out the statistic
            Assert.True(CommonPINVOKE.SubscriberInstanceBase_IsSubscribed(subscriber.Self));

            // Index 4 is the statistic, outside the subscription, so only two arrive: batch
            // positions 0 and 2, hence timestamps Time and Time + 2.
            Publish(publisher, (0, 59.987654321), (4, 1.0), (2, 133012.5));
            Wait(() => subscriber.Received.Count == 2, "the measurements");
            Assert.Equal(new[] { (Ids[0], 59.987654321, Time), (Ids[2], 133012.5, Time + 2) }, subscriber.Received.ToArray());
            // DataStartTime reports the first timestamp received, Time.
            Assert.Equal(Time, subscriber.DataStart);
            // Both counters read 2, so the publisher counts only what passed the subscriber's
            // filter, not the three published.
            Assert.Equal(2ul, CommonPINVOKE.SubscriberInstanceBase_GetTotalMeasurementsReceived(subscriber.Self));
            Assert.Equal(2ul, CommonPINVOKE.PublisherInstance_GetTotalMeasurementsSent(publisher.Self));

            // Disconnect raises ConnectionTerminated before it returns, so Terminated is checked
            // without waiting; the publisher notices later and reports the same connection pointer
            // it gave on connect.
            CommonPINVOKE.SubscriberInstanceBase_Disconnect(subscriber.Self);
            Assert.True(subscriber.Terminated);
            Assert.False(CommonPINVOKE.SubscriberInstanceBase_IsConnected(subscriber.Self));
            Wait(() => publisher.Disconnected.Count == 1, "ClientDisconnected");
            Assert.Equal(publisher.Connected.Single(), publisher.Disconnected.Single());
        }

        [Fact]
        public void FilterExpressionsSelectMeasurements()
        {
            using TestPublisher publisher = StartPublisher();
            using TestSubscriber subscriber = Connect(publisher, "SHELBY:VM1");
            // A bare point tag as the filter selects exactly that measurement, so of the two
            // published only Ids[2] arrives.
            Assert.Equal(1, subscriber.Selected);
            Publish(publisher, (0, 60.0), (2, 7.0));
            Wait(() => subscriber.Received.Count > 0, "the measurement");
            Assert.Equal(Ids[2], subscriber.Received.Single().SignalID);

            // Filters the publisher's own metadata; of the five measurements only SHELBY:VM1
            // matches signal type vphm.
            IntPtr selected = CommonPINVOKE.PublisherInstance_FilterMetadata(publisher.Self, "FILTER MeasurementDetail WHERE SignalType = 'vphm'");
            Assert.Equal(1u, CommonPINVOKE.MeasurementMetadataCollection_size(H(selected)));
            IntPtr measurement = CommonPINVOKE.MeasurementMetadataCollection_getitem(H(selected), 0);
            Assert.Equal(Tags[2], CommonPINVOKE.MeasurementMetadata_PointTag_get(H(measurement)));
            Assert.Equal(1, CommonPINVOKE.SignalReference_Kind_get(H(CommonPINVOKE.MeasurementMetadata_Reference_get(H(measurement)))));
            CommonPINVOKE.delete_MeasurementMetadataCollection(H(selected));

            // A WHERE with no condition gives an empty collection and an ErrorMessage containing
            // malformed, not an exception.
            selected = CommonPINVOKE.PublisherInstance_FilterMetadata(publisher.Self, "FILTER MeasurementDetail WHERE");
            Assert.Equal(0u, CommonPINVOKE.MeasurementMetadataCollection_size(H(selected)));
            Assert.Contains(publisher.Errors, message => message.Contains("malformed"));
            CommonPINVOKE.delete_MeasurementMetadataCollection(H(selected));

            // a list of point tags over metadata with a row added before its table's columns
            IntPtr metadata = CommonPINVOKE.new_DataSet(), table = CommonPINVOKE.DataSet_CreateTable(H(metadata), "MeasurementDetail");
            // The row is added while the table still has no columns; the two columns of type code
            // 0 are added after it.
            IntPtr row = CommonPINVOKE.DataTable_CreateRow(H(table));
            CommonPINVOKE.DataTable_AddRow(H(table), H(row));
            foreach (string name in new[] { "PointTag", "SignalID" })
            {
                IntPtr column = CommonPINVOKE.DataTable_CreateColumn__SWIG_1(H(table), name, 0);
                CommonPINVOKE.DataTable_AddColumn(H(table), H(column));
                CommonPINVOKE.delete_DataColumn(H(column));
            }
            CommonPINVOKE.DataSet_AddOrUpdateTable(H(metadata), H(table));
            // After defining metadata from this data set, filtering by the SHELBY:VM1 tag finds
            // nothing and the call still returns a collection.
            CommonPINVOKE.PublisherInstance_DefineMetadata__SWIG_2(publisher.Self, H(metadata));
            selected = CommonPINVOKE.PublisherInstance_FilterMetadata(publisher.Self, Tags[2]);
            Assert.Equal(0u, CommonPINVOKE.MeasurementMetadataCollection_size(H(selected)));
            CommonPINVOKE.delete_MeasurementMetadataCollection(H(selected));
            CommonPINVOKE.delete_DataRow(H(row));
            CommonPINVOKE.delete_DataTable(H(table));
            CommonPINVOKE.delete_DataSet(H(metadata));
        }

        [Fact]
        public void MalformedFilterLeavesNeitherSideSubscribed()
        {
            using TestPublisher publisher = StartPublisher();
            using TestSubscriber subscriber = Connect(publisher, "FILTER MeasurementDetail WHERE", waitForSubscription: false);
            Wait(() => subscriber.Errors.Any(message => message.Contains("malformed")), "the failed subscription");
            CommonPINVOKE.SubscriberInstanceBase_SetHistoricalReplayInterval(subscriber.Self, 10);   // handled after the subscribe
            // ProcessingIntervalChangeRequested arriving shows the publisher kept handling this
            // subscriber's commands after rejecting the filter.
            Wait(() => publisher.IntervalChanged, "ProcessingIntervalChangeRequested");
            IntPtr connection = publisher.Connected.Single();
            // Neither side counts as subscribed, yet the connection still carries a response,
            // whose text then reaches StatusMessage.
            Assert.False(CommonPINVOKE.SubscriberConnection_GetIsSubscribed(H(connection)));
            Assert.True(CommonPINVOKE.SubscriberConnection_SendResponse__SWIG_1(H(connection), 0x80, 0xD0, "later"));
            Wait(() => subscriber.Statuses.Any(message => message.Contains("later")), "a later response");
            Assert.False(CommonPINVOKE.SubscriberInstanceBase_IsSubscribed(subscriber.Self));
            // Selected stays -1 because SubscriptionUpdated never ran, and no status message
            // mentions a subscription.
            Assert.Equal(-1, subscriber.Selected);
            Assert.DoesNotContain(subscriber.Statuses, message => message.Contains("subscribed"));
        }

        [Fact]
        public void SubscriptionSettingsShapeWhatIsSent()
        {
            using TestPublisher publisher = StartPublisher();
            using TestSubscriber milliseconds = Connect(publisher, subscription: info => CommonPINVOKE.SubscriptionInfo_UseMillisecondResolution_set(info, true));
            using TestSubscriber timeless = Connect(publisher, subscription: info => CommonPINVOKE.SubscriptionInfo_IncludeTime_set(info, false));
            using TestSubscriber throttled = Connect(publisher, subscription: info =>
            {
                CommonPINVOKE.SubscriptionInfo_Throttled_set(info, true);
                CommonPINVOKE.SubscriptionInfo_PublishInterval_set(info, 0.2);
            });
            // Three values of the same signal, Ids[2], at Time, Time + 1 and Time + 2.
            Publish(publisher, (2, 1.0), (2, 2.0), (2, 3.0));
            Wait(() => milliseconds.Received.Count == 3, "the measurements");
            // Millisecond resolution drops the sub-millisecond ticks: Time % 10000 is 4567, so the
            // first timestamp is Time - 4567.
            Assert.Equal(Time - Time % 10000, milliseconds.Received.First().Timestamp);
            Wait(() => timeless.Received.Count == 3, "the measurements without their time");
            // Without time the timestamps arrive as 0.
            Assert.Equal(0, timeless.Received.First().Timestamp);
            Publish(publisher, (2, 4.0));   // within the interval: held
            // 300 ms outlasts the 0.2 publish interval, so the next publish sends what was held.
            System.Threading.Thread.Sleep(300);
            Publish(publisher, (0, 60.0));   // after it: the held value goes out too
            Wait(() => throttled.Received.Count >= 3, "the held value");
            // The throttled subscriber gets only the last of the first three values, 3.0, then the
            // held 4.0; 1.0 and 2.0 never arrive.
            Assert.Equal(new[] { 3.0, 4.0 }, throttled.Received.Where(m => m.SignalID == Ids[2]).Select(m => m.Value));
        }

        [Fact]
        public void ConnectWithNothingListeningIsRefused()
        {
            // The port comes from a publisher that is disposed at once, so nothing listens on it
            // afterwards.
            ushort port;
            using (var publisher = new TestPublisher())
            {
                Assert.True(CommonPINVOKE.PublisherInstance_Start__SWIG_1(publisher.Self, 0));
                port = CommonPINVOKE.PublisherInstance_GetPort(publisher.Self);
            }
            using var subscriber = new TestSubscriber();
            CommonPINVOKE.SubscriberInstanceBase_Initialize__SWIG_1(subscriber.Self, "127.0.0.1", port);
            // One retry means two attempts, each refused attempt reports one error, hence the
            // count of 2 right after the blocking Connect returns.
            CommonPINVOKE.SubscriberInstanceBase_SetMaxRetries(subscriber.Self, 1);
            CommonPINVOKE.SubscriberInstanceBase_SetRetryInterval(subscriber.Self, 10);
            CommonPINVOKE.SubscriberInstanceBase_Connect(subscriber.Self);
            Assert.Equal(2, subscriber.Errors.Count);
            Assert.False(CommonPINVOKE.SubscriberInstanceBase_IsConnected(subscriber.Self));
            // The connector kept by SetupSubscriberConnector records the refusal.
            Assert.True(CommonPINVOKE.SubscriberConnector_GetConnectionRefused(H(subscriber.Connector)));
            Assert.False(subscriber.Established);

            // With -1 set, ConnectAsync keeps retrying in the background; a blocking Connect from
            // another thread must then return within 5 s rather than wait on those retries, and
            // Disconnect is called afterwards.
            CommonPINVOKE.SubscriberInstanceBase_SetMaxRetries(subscriber.Self, -1);
            CommonPINVOKE.SubscriberInstanceBase_ConnectAsync(subscriber.Self);
            var connect = new System.Threading.Thread(() => CommonPINVOKE.SubscriberInstanceBase_Connect(subscriber.Self)) { IsBackground = true };
            connect.Start();
            Assert.True(connect.Join(5000), "Connect while retrying returns at once");
            CommonPINVOKE.SubscriberInstanceBase_Disconnect(subscriber.Self);
        }

        [Fact]
        public void HistoricalReadRunsUntilTheConnectionCancelsIt()
        {
            using TestPublisher publisher = StartPublisher();
            // Temporal support is switched on before the subscriber connects and asks for a
            // historical read.
            CommonPINVOKE.PublisherInstance_SetSupportsTemporalSubscriptions(publisher.Self, true);
            using TestSubscriber subscriber = Connect(publisher);
            // Start and stop are given in two text forms, space and T separated, the stop with
            // half a second; the connection's stop constraint must equal 13:00:00.500 in ticks.
            CommonPINVOKE.SubscriberInstanceBase_EstablishHistoricalRead(subscriber.Self, "2024-01-01 12:00:00", "2024-01-01T13:00:00.5");
            Wait(() => publisher.Temporal, "TemporalSubscriptionRequested");
            IntPtr connections = CommonPINVOKE.new_SubscriberConnectionCollection__SWIG_0();
            IntPtr connection = OnlyConnection(publisher, connections);
            Assert.True(CommonPINVOKE.SubscriberConnection_GetIsTemporalSubscription(H(connection)));
            IntPtr stop = CommonPINVOKE.SubscriberConnection_GetStopTimeConstraint(H(connection));
            Assert.Equal(new DateTime(2024, 1, 1, 13, 0, 0, 500).Ticks, CommonPINVOKE.ToTicks(H(stop)));
            CommonPINVOKE.delete_datetime_t(H(stop));

            // The replay interval sent by the subscriber becomes the connection's processing
            // interval, 33.
            CommonPINVOKE.SubscriberInstanceBase_SetHistoricalReplayInterval(subscriber.Self, 33);
            Wait(() => publisher.IntervalChanged, "ProcessingIntervalChangeRequested");
            Assert.Equal(33, CommonPINVOKE.SubscriberConnection_GetProcessingInterval(H(connection)));

            // A measurement published during the historical read reaches the subscriber.
            Publish(publisher, (1, 12.5));
            Wait(() => subscriber.Received.Count == 1, "the history");
            // Cancelling from the publisher side makes the subscriber report its read complete,
            // raises TemporalSubscriptionCanceled and clears the connection's temporal flag.
            CommonPINVOKE.SubscriberConnection_CancelTemporalSubscription(H(connection));
            Wait(() => subscriber.HistoricalReadDone, "HistoricalReadComplete");
            Assert.True(publisher.Canceled);
            Assert.False(CommonPINVOKE.SubscriberConnection_GetIsTemporalSubscription(H(connection)));

            // Reset so the later wait sees only the cancellation caused by the disconnection; the
            // second read is given an empty stop time.
            publisher.Canceled = false;
            CommonPINVOKE.SubscriberInstanceBase_EstablishHistoricalRead(subscriber.Self, "2024-01-01 12:00:00", "");
            Wait(() => CommonPINVOKE.SubscriberConnection_GetIsTemporalSubscription(H(connection)), "the second historical read");
            CommonPINVOKE.SubscriberInstanceBase_Disconnect(subscriber.Self);
            Wait(() => publisher.Canceled, "TemporalSubscriptionCanceled at the disconnection");
            CommonPINVOKE.delete_SubscriberConnectionCollection(H(connections));
        }

        [Fact]
        public void HistoricalReadIsRefusedWithoutTemporalSupport()
        {
            using TestPublisher publisher = StartPublisher();
            using TestSubscriber subscriber = Connect(publisher);
            // Without SetSupportsTemporalSubscriptions the request is answered with an error
            // mentioning temporal and TemporalSubscriptionRequested never fires.
            CommonPINVOKE.SubscriberInstanceBase_EstablishHistoricalRead(subscriber.Self, "2024-01-01 12:00:00", "2024-01-01 13:00:00");
            Wait(() => subscriber.Errors.Any(message => message.Contains("temporal")), "the refusal");
            Assert.False(publisher.Temporal);
        }

        [Fact]
        public void ConnectionShowsSubscriberStateTakesResponsesAndDisconnects()
        {
            using TestPublisher publisher = StartPublisher();
            using TestSubscriber subscriber = Connect(publisher);
            IntPtr connections = CommonPINVOKE.new_SubscriberConnectionCollection__SWIG_0();
            IntPtr connection = OnlyConnection(publisher, connections);
            // Both sides report the same subscriber ID; TakeGuid releases each returned guid after
            // reading it.
            Assert.Equal(TakeGuid(CommonPINVOKE.SubscriberInstanceBase_GetSubscriberID(subscriber.Self)),
                TakeGuid(CommonPINVOKE.SubscriberConnection_GetSubscriberID(H(connection))));
            // The subscriber connected to localhost, and the publisher reports its address as
            // 127.0.0.1.
            Assert.Equal("127.0.0.1", CommonPINVOKE.GetSubscriberConnectionIPAddress(H(connection)));
            Assert.Equal(0x200u, CommonPINVOKE.SubscriberConnection_GetEncoding(H(connection)));
            Assert.True(CommonPINVOKE.SubscriberConnection_GetIsSubscribed(H(connection)));
            Assert.True(CommonPINVOKE.SubscriberConnection_GetIncludeTime(H(connection)));
            Assert.False(CommonPINVOKE.SubscriberConnection_GetIsTemporalSubscription(H(connection)));
            IntPtr stop = CommonPINVOKE.SubscriberConnection_GetStopTimeConstraint(H(connection));
            // A non-temporal subscription has DateTime.MaxValue as its stop time constraint.
            Assert.Equal(DateTime.MaxValue.Ticks, CommonPINVOKE.ToTicks(H(stop)));
            CommonPINVOKE.delete_datetime_t(H(stop));
            Assert.False(CommonPINVOKE.SubscriberConnection_CipherKeysDefined(H(connection)));
            // The subscription text holds the default filter's clause leaving out statistics,
            // which is why Selected is 4 in the first test.
            Assert.Contains("SignalType <> 'STAT'", CommonPINVOKE.SubscriberConnection_GetSubscriptionInfo(H(connection)));
            IntPtr cache = CommonPINVOKE.SubscriberConnection_GetSignalIndexCache(H(connection));
            IntPtr magnitude = NewGuid(Ids[2]);
            // Looks up Ids[2] in the connection's signal index cache; its source and ID come from
            // its measurement ID PPA:3.
            int index = CommonPINVOKE.SignalIndexCache_GetSignalIndex(H(cache), H(magnitude));
            Assert.Equal("PPA", CommonPINVOKE.SignalIndexCache_GetSource(H(cache), index));
            Assert.Equal(3ul, CommonPINVOKE.SignalIndexCache_GetID(H(cache), index));
            CommonPINVOKE.delete_guid_t(H(magnitude));
            CommonPINVOKE.delete_SignalIndexCache(H(cache));

            // The publisher sends responses on its own; the first reaches the subscriber's
            // StatusMessage and the second its ErrorMessage.
            Assert.True(CommonPINVOKE.SubscriberConnection_SendResponse__SWIG_1(H(connection), 0x80, 0xD0, "hello"));
            Assert.True(CommonPINVOKE.SubscriberConnection_SendResponse__SWIG_1(H(connection), 0x81, 0xD0, "refused"));
            Wait(() => subscriber.Statuses.Any(message => message.Contains("hello")), "the success response");
            Wait(() => subscriber.Errors.Contains("refused"), "the failure response");

            // dropped by the publisher, an auto-reconnecting subscriber connects again
            IntPtr instanceID = CommonPINVOKE.SubscriberConnection_GetInstanceID(H(connection));
            // Dropping by instance ID ends this connection; auto reconnect was not turned off, so
            // a second ClientConnected follows.
            CommonPINVOKE.PublisherInstance_DisconnectSubscriber__SWIG_1(publisher.Self, H(instanceID));
            CommonPINVOKE.delete_guid_t(H(instanceID));
            Wait(() => subscriber.Terminated && publisher.Disconnected.Count == 1, "the disconnection");
            Wait(() => publisher.Connected.Count == 2, "the reconnection");
            CommonPINVOKE.delete_SubscriberConnectionCollection(H(connections));
        }

        [Fact]
        public void DisconnectingAStalledSubscriberDoesNotWaitForIt()
        {
            using TestPublisher publisher = StartPublisher();
            using var gate = new System.Threading.ManualResetEventSlim();
            using TestSubscriber subscriber = Connect(publisher);
            // Gate is set only after Connect, so the subscription completes before any measurement
            // delivery can block.
            subscriber.Gate = gate;
            IntPtr connection = publisher.Connected.Single();
            // Batches of 25,000 measurements, 1,000,000 bytes each, all for the same signal.
            var batch = Enumerable.Repeat((2, 1.0), 25000).ToArray();
            // Keeps publishing while the connection is subscribed; with the subscriber reading
            // nothing, sends back up until a publish call waits.
            var publishing = System.Threading.Tasks.Task.Run(() =>
            {
                while (CommonPINVOKE.SubscriberConnection_GetIsSubscribed(H(connection)))
                    Publish(publisher, batch);   // until the subscriber's buffers are full and the send waits
            });
            // One second for the publishing to reach the point where it waits.
            System.Threading.Thread.Sleep(1000);
            // DisconnectSubscriber runs on its own task so the test can bound it to 5 s.
            var disconnect = System.Threading.Tasks.Task.Run(() => CommonPINVOKE.PublisherInstance_DisconnectSubscriber__SWIG_0(publisher.Self, H(connection)));
            bool returned = disconnect.Wait(5000);
            // The gate opens before the assertion so a failure never leaves the native callback
            // thread blocked; the publishing loop must then end within 15 s once the connection is
            // no longer subscribed.
            gate.Set();
            Assert.True(returned, "DisconnectSubscriber returns while the subscriber reads nothing");
            Assert.True(publishing.Wait(15000));
        }

        [Fact]
        public void ConfigurationFramesFollowTheParsedMetadata()
        {
            using TestPublisher publisher = StartPublisher();
            using TestSubscriber subscriber = Connect(publisher, async: true);
            IntPtr frame = CommonPINVOKE.new_ConfigurationFrame();
            // The SHELBY frame places the five measurements: frequency Tags[0], one phasor pairing
            // angle Tags[1] with magnitude Tags[2] and the Bus 1 phasor metadata, analog Tags[3],
            // and no digitals.
            Assert.True(CommonPINVOKE.SubscriberInstanceBase_TryGetConfigurationFrame(subscriber.Self, "SHELBY", H(frame)));
            Assert.Equal(Tags[0], CommonPINVOKE.MeasurementMetadata_PointTag_get(H(CommonPINVOKE.ConfigurationFrame_Frequency_get(H(frame)))));
            IntPtr phasors = CommonPINVOKE.ConfigurationFrame_Phasors_get(H(frame));
            Assert.Equal(1u, CommonPINVOKE.PhasorReferenceCollection_size(H(phasors)));
            IntPtr phasor = CommonPINVOKE.PhasorReferenceCollection_getitem(H(phasors), 0);
            Assert.Equal(Tags[1], CommonPINVOKE.MeasurementMetadata_PointTag_get(H(CommonPINVOKE.PhasorReference_Angle_get(H(phasor)))));
            Assert.Equal(Tags[2], CommonPINVOKE.MeasurementMetadata_PointTag_get(H(CommonPINVOKE.PhasorReference_Magnitude_get(H(phasor)))));
            Assert.Equal("Bus 1", CommonPINVOKE.PhasorMetadata_Label_get(H(CommonPINVOKE.PhasorReference_Phasor_get(H(phasor)))));
            IntPtr analogs = CommonPINVOKE.ConfigurationFrame_Analogs_get(H(frame));
            Assert.Equal(Tags[3], CommonPINVOKE.MeasurementMetadata_PointTag_get(H(CommonPINVOKE.MeasurementMetadataCollection_getitem(H(analogs), 0))));
            Assert.Equal(0u, CommonPINVOKE.MeasurementMetadataCollection_size(H(CommonPINVOKE.ConfigurationFrame_Digitals_get(H(frame)))));

            // A known signal, a random one absent from the metadata, and a frame to receive
            // lookups.
            IntPtr magnitude = NewGuid(Ids[2]), unknown = NewGuid(Guid.NewGuid()), target = CommonPINVOKE.new_ConfigurationFrame();
            // Searching by the magnitude's signal ID finds the SHELBY frame; frame is then reused
            // as the input of the metadata lookups.
            Assert.True(CommonPINVOKE.SubscriberInstanceBase_TryFindTargetConfigurationFrame(subscriber.Self, H(magnitude), H(target)));
            Assert.Equal("SHELBY", CommonPINVOKE.ConfigurationFrame_DeviceAcronym_get(H(target)));
            Assert.True(CommonPINVOKE.SubscriberInstanceBase_TryGetMeasurementMetdataFromConfigurationFrame(subscriber.Self, H(magnitude), H(frame)));
            Assert.False(CommonPINVOKE.SubscriberInstanceBase_TryGetMeasurementMetdataFromConfigurationFrame(subscriber.Self, H(unknown), H(frame)));
            Assert.False(CommonPINVOKE.SubscriberInstanceBase_TryFindTargetConfigurationFrame(subscriber.Self, H(unknown), H(target)));
            Assert.False(CommonPINVOKE.SubscriberInstanceBase_TryGetConfigurationFrame(subscriber.Self, "NONE", H(target)));

            // new metadata reaches the connected subscriber, which parses it again
            DefineMetadata(publisher, "SHELBY", "CORDOVA");
            // Defining metadata with a second device makes the connected subscriber parse it a
            // second time, and it then lists two device acronyms.
            Wait(() => subscriber.Parsed == 2, "the metadata again");
            IntPtr acronyms = CommonPINVOKE.new_StringCollection__SWIG_0();
            Assert.True(CommonPINVOKE.SubscriberInstanceBase_TryGetDeviceAcronyms(subscriber.Self, H(acronyms)));
            Assert.Equal(2u, CommonPINVOKE.StringCollection_size(H(acronyms)));

            CommonPINVOKE.delete_StringCollection(H(acronyms));
            foreach (IntPtr handle in new[] { magnitude, unknown })
                CommonPINVOKE.delete_guid_t(H(handle));
            CommonPINVOKE.delete_ConfigurationFrame(H(frame));
            CommonPINVOKE.delete_ConfigurationFrame(H(target));
        }

        [Fact]
        public void NaNValuesAreLeftOutWhereRequestedOrForced()
        {
            using TestPublisher publisher = StartPublisher();
            using TestSubscriber requesting = Connect(publisher, subscription: info => CommonPINVOKE.SubscriptionInfo_RequestNaNValueFilter_set(info, true)), other = Connect(publisher);
            Publish(publisher, (0, double.NaN), (1, 1.5));
            // The requesting one gets only 1.5; the other gets both the NaN and 1.5.
            Wait(() => requesting.Received.Count == 1 && other.Received.Count == 2, "the measurements");
            Assert.Equal(1.5, requesting.Received.Single().Value);

            // Forcing the filter on the publisher applies it to the other subscriber too, so its
            // third measurement is 2.5 and the NaN never arrives.
            CommonPINVOKE.PublisherInstance_SetNaNValueFilterForced(publisher.Self, true);
            Publish(publisher, (0, double.NaN), (1, 2.5));
            Wait(() => other.Received.Count == 3, "the forced filter");
            Assert.Equal(2.5, other.Received.Last().Value);
        }

        [Fact]
        public void PublisherTurnsAwayConnectionsAndMetadataRequestsItDoesNotAllow()
        {
            using TestPublisher publisher = StartPublisher();
            // Metadata requests are refused and at most one connection is allowed.
            CommonPINVOKE.PublisherInstance_SetMetadataRefreshAllowed(publisher.Self, false);
            CommonPINVOKE.PublisherInstance_SetMaximumAllowedConnections(publisher.Self, 1);
            using var subscriber = new TestSubscriber();
            CommonPINVOKE.SubscriberInstanceBase_Initialize__SWIG_1(subscriber.Self, "127.0.0.1", CommonPINVOKE.PublisherInstance_GetPort(publisher.Self));
            // The first subscriber connects but its metadata request is refused, so nothing is
            // parsed.
            CommonPINVOKE.SubscriberInstanceBase_Connect(subscriber.Self);
            Wait(() => subscriber.Errors.Any(message => message.Contains("not allowed")), "the metadata refusal");
            Assert.Equal(0, subscriber.Parsed);

            using var second = new TestSubscriber();
            CommonPINVOKE.SubscriberInstanceBase_Initialize__SWIG_1(second.Self, "127.0.0.1", CommonPINVOKE.PublisherInstance_GetPort(publisher.Self));
            // Auto reconnect is off, so the refused second connection ends in ConnectionTerminated
            // instead of retrying.
            CommonPINVOKE.SubscriberInstanceBase_SetAutoReconnect(second.Self, false);
            CommonPINVOKE.SubscriberInstanceBase_Connect(second.Self);
            Wait(() => second.Terminated, "the refused connection");
            // The publisher reports the connection limit, and only the first connection raised
            // ClientConnected.
            Assert.Contains(publisher.Errors, message => message.Contains("maximum"));
            Assert.Single(publisher.Connected);
        }
    }
}
