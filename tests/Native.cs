/*
 * Shared helpers, imported with using static, for calling CommonPINVOKE directly: wrapping
 * handles, surfacing pending native exceptions, converting Guids both ways and polling for
 * conditions that other threads set.
 */
using System;
using System.Runtime.InteropServices;
using Xunit;

namespace sttp.tests
{
    // Helpers for calling CommonPINVOKE as the library's own code does.
    internal static class Native
    {
        /// <summary>
        /// Byte stride between measurements in the unmanaged arrays that Publish fills and
        /// ReceivedNewMeasurements reads.
        /// </summary>
        public const int SimpleMeasurementSize = 40;   // see stubs/sttp.net.lib/README.md

        /// <summary>
        /// The null wrapper means the HandleRef keeps no managed object alive; native objects are
        /// freed by explicit delete_ calls.
        /// </summary>
        public static HandleRef H(IntPtr handle) => new HandleRef(null, handle);

        /// <summary>
        /// Direct CommonPINVOKE calls only record a native exception as pending; this throws it, so
        /// call it after any call that may fail.
        /// </summary>
        public static void Check()
        {
            if (CommonPINVOKE.SWIGPendingException.Pending)
                throw CommonPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Assert.Throws demands exactly type T, so a derived exception type fails the check.
        /// </summary>
        public static T Fails<T>(Action call) where T : Exception => Assert.Throws<T>(() => { call(); Check(); });

        public static IntPtr NewGuid(Guid value)
        {
            // The 16 bytes from ToByteArray stay pinned only for the ParseGuid call and are freed
            // in finally even if it throws.
            GCHandle pin = GCHandle.Alloc(value.ToByteArray(), GCHandleType.Pinned);
            try { return CommonPINVOKE.ParseGuid(pin.AddrOfPinnedObject(), true); }
            finally { pin.Free(); }
        }

        public static Guid ToGuid(IntPtr guid)
        {
            byte[] bytes = new byte[16];
            GCHandle pin = GCHandle.Alloc(bytes, GCHandleType.Pinned);
            // The tests compare results of this with Guids passed to NewGuid, so the byte layout
            // GetGuidBytes writes must match what the Guid constructor reads.
            try { CommonPINVOKE.GetGuidBytes(H(guid), pin.AddrOfPinnedObject()); }
            finally { pin.Free(); }
            return new Guid(bytes);
        }

        // a Guid that the callee returns as a new value: read, then released
        public static Guid TakeGuid(IntPtr guid)
        {
            Guid value = ToGuid(guid);
            CommonPINVOKE.delete_guid_t(H(guid));
            return value;
        }

        public static void Wait(Func<bool> condition, string what)
        {
            // Polls every 10 ms and fails with a message naming what was awaited once 15 seconds
            // have passed.
            DateTime limit = DateTime.UtcNow.AddSeconds(15);
            while (!condition())
            {
                Assert.True(DateTime.UtcNow < limit, "timed out waiting for " + what);
                System.Threading.Thread.Sleep(10);
            }
        }
    }
}
