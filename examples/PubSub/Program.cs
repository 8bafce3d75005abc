// A publisher and a subscriber in one program: dotnet run --project examples/PubSub [port] [host]
using System;
using System.Runtime.InteropServices;
using System.Threading;
using sttp;

static class Program
{
    /// <summary>
    /// Byte stride between consecutive measurements in a native measurement array: element i starts
    /// at base + i * 40, so element 2 of a batch sits 80 bytes in. Both the received arrays and the
    /// batch that Main builds are walked with this stride.
    /// </summary>
    const int SimpleMeasurementSize = 40;   // see stubs/sttp.net.lib/README.md

    /// <summary>
    /// Wraps a raw native pointer in a HandleRef with no managed owner, so the call gets the
    /// pointer alone and nothing extra is kept alive.
    /// </summary>
    static HandleRef H(IntPtr handle) => new HandleRef(null, handle);

    class Publisher : PublisherInstance
    {
        public override void StatusMessage(string message) => Console.WriteLine("[publisher] " + message);
        public override void ErrorMessage(string message) => Console.WriteLine("[publisher] error: " + message);
        /// <summary>
        /// The connection pointer passed to this callback is used directly to look up the
        /// subscriber's IP address for the log line.
        /// </summary>
        public override void ClientConnected(IntPtr connection) => Console.WriteLine("[publisher] client connected from " + CommonPINVOKE.GetSubscriberConnectionIPAddress(H(connection)));
        public override void ClientDisconnected(IntPtr connection) => Console.WriteLine("[publisher] client disconnected");
    }

    class Subscriber : SubscriberInstanceBase
    {
        /// <summary>
        /// Running count of measurements delivered. It is increased with Interlocked.Add in the
        /// callback and read by Main with Volatile.Read.
        /// </summary>
        public int Received;
        /// <summary>
        /// Native pointer for this instance, passed as the first argument to every
        /// SubscriberInstanceBase call.
        /// </summary>
        public HandleRef Self => getCPtr(this);
        public override void ErrorMessage(string message) => Console.WriteLine("[subscriber] error: " + message);
        public override void ConnectionEstablished() => Console.WriteLine("[subscriber] connection established");
        public override void SubscriptionUpdated(IntPtr cache) => Console.WriteLine($"[subscriber] subscribed to {CommonPINVOKE.SignalIndexCache__Count(H(cache))} measurements");

        public override void ParsedMetadata()
        {
            // The map is created here, filled by the native call, sized for the log line and
            // deleted before returning, so nothing outlives the callback.
            IntPtr measurements = CommonPINVOKE.new_MeasurementMetadataMap__SWIG_0();
            CommonPINVOKE.SubscriberInstanceBase_GetParsedMeasurementMetadata(Self, H(measurements));
            Console.WriteLine($"[subscriber] metadata parsed: {CommonPINVOKE.MeasurementMetadataMap_size(H(measurements))} measurements");
            CommonPINVOKE.delete_MeasurementMetadataMap(H(measurements));
        }

        public override void ReceivedNewMeasurements(IntPtr measurements, int length)
        {
            // One metadata object is reused as the output slot for every measurement in the batch
            // and deleted once after the loop.
            IntPtr metadata = CommonPINVOKE.new_MeasurementMetadata();
            for (int i = 0; i < length; i++)
            {
                HandleRef measurement = H(measurements + i * SimpleMeasurementSize);
                // Fills the shared metadata object with the entry whose signal ID matches this
                // measurement, so the line below can print its point tag.
                CommonPINVOKE.SubscriberInstanceBase_TryGetMeasurementMetdata(Self, H(CommonPINVOKE.SimpleMeasurement_SignalID_get(measurement)), H(metadata));
                Console.WriteLine($"[subscriber] {CommonPINVOKE.MeasurementMetadata_PointTag_get(H(metadata)),-14} {CommonPINVOKE.SimpleMeasurement_Value_get(measurement),12:0.000} " +
                    new DateTime(CommonPINVOKE.SimpleMeasurement_Timestamp_get(measurement)).ToString("HH:mm:ss.fff"));
            }
            CommonPINVOKE.delete_MeasurementMetadata(H(metadata));
            // Added once per batch after printing, so Main's wait loop sees whole batches.
            Interlocked.Add(ref Received, length);
        }
    }

    static int Main(string[] args)
    {
        // With no arguments the port is 7165. A non-numeric or out-of-range argument makes
        // ushort.Parse throw.
        ushort port = args.Length > 0 ? ushort.Parse(args[0]) : (ushort)7165;
        string host = args.Length > 1 ? args[1] : "localhost";
        // Parallel arrays: index i links a signal reference, a point tag and the signal ID created
        // for it below.
        string[] references = { "SHELBY-FQ", "SHELBY-PA1", "SHELBY-PM1", "SHELBY-ST1" };
        string[] tags = { "SHELBY:FREQ", "SHELBY:VA1", "SHELBY:VM1", "SHELBY:STAT1" };
        IntPtr[] signalIDs = new IntPtr[tags.Length];

        using var publisher = new Publisher();
        // These native collections and objects only carry data into DefineMetadata and are deleted
        // right after that call.
        IntPtr devices = CommonPINVOKE.new_DeviceMetadataCollection__SWIG_0(), measurements = CommonPINVOKE.new_MeasurementMetadataCollection__SWIG_0();
        IntPtr phasors = CommonPINVOKE.new_PhasorMetadataCollection__SWIG_0(), device = CommonPINVOKE.new_DeviceMetadata(), phasor = CommonPINVOKE.new_PhasorMetadata();
        CommonPINVOKE.DeviceMetadata_Acronym_set(H(device), "SHELBY");
        CommonPINVOKE.DeviceMetadataCollection_Add(H(devices), H(device));
        CommonPINVOKE.PhasorMetadata_DeviceAcronym_set(H(phasor), "SHELBY");
        CommonPINVOKE.PhasorMetadata_Type_set(H(phasor), "V");
        CommonPINVOKE.PhasorMetadata_SourceIndex_set(H(phasor), 1);
        CommonPINVOKE.PhasorMetadataCollection_Add(H(phasors), H(phasor));
        for (int i = 0; i < tags.Length; i++)
        {
            IntPtr measurement = CommonPINVOKE.new_MeasurementMetadata(), reference = CommonPINVOKE.new_SignalReference__SWIG_1(references[i]);
            CommonPINVOKE.MeasurementMetadata_DeviceAcronym_set(H(measurement), "SHELBY");
            CommonPINVOKE.MeasurementMetadata_PointTag_set(H(measurement), tags[i]);
            CommonPINVOKE.MeasurementMetadata_Reference_set(H(measurement), H(reference));
            // A fresh random GUID's bytes are pinned so the native parser can read them through a
            // fixed address. The pin is freed at once, and the parsed guid handle is kept in
            // signalIDs for publishing and deleted at the end of Main.
            byte[] id = Guid.NewGuid().ToByteArray();
            GCHandle pin = GCHandle.Alloc(id, GCHandleType.Pinned);
            signalIDs[i] = CommonPINVOKE.ParseGuid(pin.AddrOfPinnedObject(), true);
            pin.Free();
            CommonPINVOKE.MeasurementMetadata_SignalID_set(H(measurement), H(signalIDs[i]));
            CommonPINVOKE.MeasurementMetadataCollection_Add(H(measurements), H(measurement));
            // Deleted right after being added to the collection, and likewise the signal reference
            // below.
            CommonPINVOKE.delete_MeasurementMetadata(H(measurement));
            CommonPINVOKE.delete_SignalReference(H(reference));
        }
        // Metadata is defined before Start, so the subscriber can receive it when it connects.
        CommonPINVOKE.PublisherInstance_DefineMetadata__SWIG_1(PublisherInstance.getCPtr(publisher), H(devices), H(measurements), H(phasors));
        CommonPINVOKE.delete_DeviceMetadataCollection(H(devices));
        CommonPINVOKE.delete_MeasurementMetadataCollection(H(measurements));
        CommonPINVOKE.delete_PhasorMetadataCollection(H(phasors));
        CommonPINVOKE.delete_DeviceMetadata(H(device));
        CommonPINVOKE.delete_PhasorMetadata(H(phasor));
        // Exit code 1 means the publisher could not start on the port.
        if (!CommonPINVOKE.PublisherInstance_Start__SWIG_1(PublisherInstance.getCPtr(publisher), port))
            return 1;

        using var subscriber = new Subscriber();
        CommonPINVOKE.SubscriberInstanceBase_Initialize__SWIG_1(subscriber.Self, host, port);
        // With zero retries a failed connect is not retried, so the IsConnected check below fails
        // at once, giving exit code 2.
        CommonPINVOKE.SubscriberInstanceBase_SetMaxRetries(subscriber.Self, 0);
        CommonPINVOKE.SubscriberInstanceBase_Connect(subscriber.Self);
        if (!CommonPINVOKE.SubscriberInstanceBase_IsConnected(subscriber.Self))
            return 2;
        // Waits at most 100 × 50 ms = 5 s for the subscription, then carries on whether or not it
        // arrived.
        for (int wait = 0; wait < 100 && !CommonPINVOKE.SubscriberInstanceBase_IsSubscribed(subscriber.Self); wait++)
            Thread.Sleep(50);

        // three batches of changing values: frequency, angle, magnitude and a statistic (which the subscriber leaves out)
        IntPtr batch = Marshal.AllocHGlobal(tags.Length * SimpleMeasurementSize);
        for (int round = 0; round < 3; round++)
        {
            for (int i = 0; i < tags.Length; i++)
            {
                // The same native buffer is overwritten each round and freed only after all three
                // publishes.
                HandleRef measurement = H(batch + i * SimpleMeasurementSize);
                CommonPINVOKE.SimpleMeasurement_SignalID_set(measurement, H(signalIDs[i]));
                // The value is picked by tag index from this round's four values. In round 2 these
                // are 59.99, 20.0, 132500.0 and 2.
                CommonPINVOKE.SimpleMeasurement_Value_set(measurement, new[] { 59.95 + round * 0.02, 10.0 * round, 132000.0 + round * 250, round }[i]);
                CommonPINVOKE.SimpleMeasurement_Timestamp_set(measurement, DateTime.UtcNow.Ticks);
                CommonPINVOKE.SimpleMeasurement_Flags_set(measurement, 0);
            }
            CommonPINVOKE.PublisherInstance_PublishMeasurements(PublisherInstance.getCPtr(publisher), H(batch), tags.Length);
            Thread.Sleep(100);
        }
        Marshal.FreeHGlobal(batch);
        // The target of 9 is 3 rounds × 3 measurements, since the statistic is expected not to
        // arrive. The wait is capped at 5 s.
        for (int wait = 0; wait < 100 && Volatile.Read(ref subscriber.Received) < 9; wait++)
            Thread.Sleep(50);

        Console.WriteLine($"Publisher sent {CommonPINVOKE.PublisherInstance_GetTotalMeasurementsSent(PublisherInstance.getCPtr(publisher))} measurements, " +
            $"subscriber received {CommonPINVOKE.SubscriberInstanceBase_GetTotalMeasurementsReceived(subscriber.Self)}");
        // Cleanup order: disconnect the subscriber, stop the publisher, then delete the native
        // guids that every batch referred to.
        CommonPINVOKE.SubscriberInstanceBase_Disconnect(subscriber.Self);
        CommonPINVOKE.PublisherInstance_Stop(PublisherInstance.getCPtr(publisher));
        foreach (IntPtr signalID in signalIDs)
            CommonPINVOKE.delete_guid_t(H(signalID));
        return 0;
    }
}
