/*
 * Exercises the native interop layer exposed through CommonPINVOKE by calling its entry points
 * directly on raw IntPtr handles. Values, nullables, collections, maps, metadata and signal
 * references are built on the native side, read back and compared with managed values. Each test
 * follows the order create, use, then delete through the matching delete_ entry point. Error cases
 * are checked with the Fails helper or, for null strings, through the pending-exception state that
 * the interop layer keeps between calls.
 */
using System;
using System.Globalization;
using Xunit;
using static sttp.tests.Native;

namespace sttp.tests
{
    public class ValueTests
    {
        [Fact]
        public void GuidRoundTripsThroughNetByteOrder()
        {
            // Every byte of this GUID differs, so any byte reordering applied in only one
            // direction of the round trip would produce a different value.
            Guid value = Guid.Parse("0f1e2d3c-4b5a-6978-8796-a5b4c3d2e1f0");
            Assert.Equal(value, TakeGuid(NewGuid(value)));
        }

        /// <summary>
        /// The cases are decimal.MaxValue and the smallest-magnitude negative decimal, which has
        /// the maximum scale of 28 digits. Together they cover the extremes of magnitude and
        /// precision.
        /// </summary>
        [Theory]
        [InlineData("79228162514264337593543950335")]
        [InlineData("-0.0000000000000000000000000001")]
        public void DecimalRoundTripsExactly(string text)
        {
            decimal value = decimal.Parse(text, CultureInfo.InvariantCulture);
            // The native side gets the invariant-culture text of the parsed decimal rather than
            // the raw test string.
            IntPtr parsed = CommonPINVOKE.ParseDecimal(value.ToString(CultureInfo.InvariantCulture));
            Check();
            // The native text is parsed back and compared as a decimal, so only the numeric value
            // must match. For example, "1.50" and "1.5" compare equal.
            string result = CommonPINVOKE.ToString(H(parsed));
            // The native object is freed before the assertion, so it does not leak when the
            // comparison fails.
            CommonPINVOKE.delete_decimal_t(H(parsed));
            Assert.Equal(value, decimal.Parse(result, CultureInfo.InvariantCulture));
        }

        [Fact]
        public void DecimalBeyondNetRangeFails()
        {
            // This is decimal.MaxValue plus one, which a .NET decimal cannot hold, so the native
            // parse is expected to raise ArgumentException.
            Fails<ArgumentException>(() => CommonPINVOKE.ParseDecimal("79228162514264337593543950336"));
        }

        [Fact]
        public void TicksRoundTrip()
        {
            // Adding 1,234,567 ticks (0.1234567 s) makes every sub-second digit non-zero.
            // Comparing raw ticks then fails if the conversion rounds to milliseconds or
            // microseconds.
            long ticks = new DateTime(2024, 2, 29, 23, 59, 59).Ticks + 1234567;
            IntPtr time = CommonPINVOKE.FromTicks(ticks);
            Assert.Equal(ticks, CommonPINVOKE.ToTicks(H(time)));
            CommonPINVOKE.delete_datetime_t(H(time));
        }

        [Fact]
        public void NullStringBecomesPendingArgumentNullException()
        {
            // The null call does not throw here; the returned handle is ignored. The error is only
            // recorded as pending and is read through Retrieve below.
            CommonPINVOKE.ParseDecimal(null);
            Assert.True(CommonPINVOKE.SWIGPendingException.Pending);
            Exception error = CommonPINVOKE.SWIGPendingException.Retrieve();
            Assert.IsType<ArgumentNullException>(error);
            Assert.Contains("null string", error.Message);

            // A successful parse after Retrieve must leave nothing pending.
            IntPtr parsed = CommonPINVOKE.ParseDecimal("1.5");
            Assert.False(CommonPINVOKE.SWIGPendingException.Pending);
            CommonPINVOKE.delete_decimal_t(H(parsed));
        }

        [Fact]
        public void NullablesAreEmptyOrHoldTheirValue()
        {
            // The __SWIG_0 constructors make an empty nullable, and the __SWIG_1 constructors wrap
            // the given value.
            IntPtr empty = CommonPINVOKE.new_NullableInt32__SWIG_0(), set = CommonPINVOKE.new_NullableInt32__SWIG_1(-7);
            Assert.False(CommonPINVOKE.NullableInt32_HasValue(H(empty)));
            Assert.Equal(0, CommonPINVOKE.NullableInt32_GetValueOrDefault(H(empty)));
            Assert.Equal(-7, CommonPINVOKE.NullableInt32_GetValueOrDefault(H(set)));

            IntPtr text = CommonPINVOKE.new_NullableString__SWIG_1("grid"), noText = CommonPINVOKE.new_NullableString__SWIG_0();
            Assert.Equal("grid", CommonPINVOKE.NullableString_GetValueOrDefault(H(text)));
            // An empty string nullable yields "" rather than null.
            Assert.Equal("", CommonPINVOKE.NullableString_GetValueOrDefault(H(noText)));

            Guid id = Guid.NewGuid();
            IntPtr guid = NewGuid(id), nullableGuid = CommonPINVOKE.new_NullableGuid__SWIG_1(H(guid)), noGuid = CommonPINVOKE.new_NullableGuid__SWIG_0();
            Assert.True(CommonPINVOKE.NullableGuid_HasValue(H(nullableGuid)));
            Assert.Equal(id, TakeGuid(CommonPINVOKE.NullableGuid_GetValueOrDefault(H(nullableGuid))));
            // An empty GUID nullable yields Guid.Empty.
            Assert.Equal(Guid.Empty, TakeGuid(CommonPINVOKE.NullableGuid_GetValueOrDefault(H(noGuid))));

            foreach (IntPtr handle in new[] { empty, set })
                CommonPINVOKE.delete_NullableInt32(H(handle));
            CommonPINVOKE.delete_NullableString(H(text));
            CommonPINVOKE.delete_NullableString(H(noText));
            CommonPINVOKE.delete_NullableGuid(H(nullableGuid));
            CommonPINVOKE.delete_NullableGuid(H(noGuid));
            CommonPINVOKE.delete_guid_t(H(guid));
        }

        [Fact]
        public void CollectionListOperationsAndRangeErrors()
        {
            IntPtr list = CommonPINVOKE.new_StringCollection__SWIG_0();
            foreach (string item in new[] { "a", "b", "c" })
                CommonPINVOKE.StringCollection_Add(H(list), item);
            CommonPINVOKE.StringCollection_Insert(H(list), 1, "x");                 // a x b c
            IntPtr repeated = CommonPINVOKE.StringCollection_Repeat("z", 2);
            CommonPINVOKE.StringCollection_InsertRange(H(list), 4, H(repeated));    // a x b c z z
            // The arguments are a start index and a count, so elements 0 through 2 (a x b) are
            // reversed.
            CommonPINVOKE.StringCollection_Reverse__SWIG_1(H(list), 0, 3);          // b x a c z z
            // Index 4 is the first of the two z entries, so one z remains.
            CommonPINVOKE.StringCollection_RemoveRange(H(list), 4, 1);              // b x a c z
            Assert.True(CommonPINVOKE.StringCollection_Remove(H(list), "x"));       // b a c z
            Assert.False(CommonPINVOKE.StringCollection_Remove(H(list), "q"));
            // Taking 2 items from index 1 of "b a c z" gives "a c", so item 1 is "c".
            IntPtr range = CommonPINVOKE.StringCollection_GetRange(H(list), 1, 2);
            Assert.Equal(2u, CommonPINVOKE.StringCollection_size(H(range)));
            Assert.Equal("c", CommonPINVOKE.StringCollection_getitem(H(range), 1));
            // Only one z is left after RemoveRange, at index 3.
            Assert.Equal(3, CommonPINVOKE.StringCollection_LastIndexOf(H(list), "z"));
            Assert.Equal(-1, CommonPINVOKE.StringCollection_IndexOf(H(list), "x"));

            // The list holds 4 items, so index 4 is one past the end.
            Fails<ArgumentOutOfRangeException>(() => CommonPINVOKE.StringCollection_getitem(H(list), 4));
            // Removing 3 items from index 2 would need indices 2 to 4, which overruns a 4-item
            // list.
            Fails<ArgumentOutOfRangeException>(() => CommonPINVOKE.StringCollection_RemoveRange(H(list), 2, 3));
            Fails<ArgumentOutOfRangeException>(() => CommonPINVOKE.new_StringCollection__SWIG_2(-1));
            // The failed calls left the list unchanged.
            Assert.Equal(4u, CommonPINVOKE.StringCollection_size(H(list)));

            foreach (IntPtr handle in new[] { list, repeated, range })
                CommonPINVOKE.delete_StringCollection(H(handle));
        }

        [Fact]
        public void ObjectCollectionHandsOutElementsInPlaceOrAsCopies()
        {
            IntPtr list = CommonPINVOKE.new_GuidCollection__SWIG_0();
            Guid first = Guid.NewGuid();
            IntPtr guid = NewGuid(first);
            CommonPINVOKE.GuidCollection_Add(H(list), H(guid));
            // getitemcopy returns an independent copy, while getitem returns a handle to the
            // stored element itself. Overwriting slot 0 therefore changes what inPlace reads but
            // not copy.
            IntPtr copy = CommonPINVOKE.GuidCollection_getitemcopy(H(list), 0);
            IntPtr inPlace = CommonPINVOKE.GuidCollection_getitem(H(list), 0);
            IntPtr other = NewGuid(Guid.NewGuid());
            CommonPINVOKE.GuidCollection_setitem(H(list), 0, H(other));
            Assert.Equal(first, ToGuid(copy));
            Assert.Equal(ToGuid(other), ToGuid(inPlace));
            // inPlace is not deleted here because it refers into the list; it goes away with
            // delete_GuidCollection.
            foreach (IntPtr handle in new[] { guid, copy, other })
                CommonPINVOKE.delete_guid_t(H(handle));
            CommonPINVOKE.delete_GuidCollection(H(list));
        }

        [Fact]
        public void MapsIterateKeysAndRejectMissingAndDuplicateKeys()
        {
            IntPtr devices = CommonPINVOKE.new_DeviceMetadataMap__SWIG_0();
            IntPtr device = CommonPINVOKE.new_DeviceMetadata();
            CommonPINVOKE.DeviceMetadata_Name_set(H(device), "Shelby");
            CommonPINVOKE.DeviceMetadataMap_setitem(H(devices), "SHELBY", H(device));
            // The same device handle is stored under a second key, which is why CORDOVA reads back
            // the name "Shelby".
            CommonPINVOKE.DeviceMetadataMap_Add(H(devices), "CORDOVA", H(device));
            // Add rejects a key that is already present.
            Fails<ArgumentException>(() => CommonPINVOKE.DeviceMetadataMap_Add(H(devices), "SHELBY", H(device)));
            // Reading a missing key throws instead of returning a default.
            Fails<ArgumentException>(() => CommonPINVOKE.DeviceMetadataMap_getitem(H(devices), "NONE"));
            Assert.Equal("Shelby", CommonPINVOKE.DeviceMetadata_Name_get(H(CommonPINVOKE.DeviceMetadataMap_getitem(H(devices), "CORDOVA"))));

            // The iterator is advanced exactly size times and must be destroyed through the map
            // that created it.
            IntPtr iterator = CommonPINVOKE.DeviceMetadataMap_create_iterator_begin(H(devices));
            var keys = new System.Collections.Generic.List<string>();
            for (uint i = 0; i < CommonPINVOKE.DeviceMetadataMap_size(H(devices)); i++)
                keys.Add(CommonPINVOKE.DeviceMetadataMap_get_next_key(H(devices), iterator));
            CommonPINVOKE.DeviceMetadataMap_destroy_iterator(H(devices), iterator);
            // CORDOVA was added after SHELBY but comes first, so iteration follows key order, not
            // insertion order.
            Assert.Equal(new[] { "CORDOVA", "SHELBY" }, keys);

            IntPtr signals = CommonPINVOKE.new_MeasurementMetadataMap__SWIG_0();
            IntPtr measurement = CommonPINVOKE.new_MeasurementMetadata();
            Guid id = Guid.NewGuid();
            // Two distinct native GUID objects hold the same value. The ContainsKey and Remove
            // calls that use sameKey show that keys are matched by value, not by handle.
            IntPtr key = NewGuid(id), sameKey = NewGuid(id);
            CommonPINVOKE.MeasurementMetadataMap_Add(H(signals), H(key), H(measurement));
            Assert.True(CommonPINVOKE.MeasurementMetadataMap_ContainsKey(H(signals), H(sameKey)));
            IntPtr keyIterator = CommonPINVOKE.MeasurementMetadataMap_create_iterator_begin(H(signals));
            Assert.Equal(id, TakeGuid(CommonPINVOKE.MeasurementMetadataMap_get_next_key(H(signals), keyIterator)));
            CommonPINVOKE.MeasurementMetadataMap_destroy_iterator(H(signals), keyIterator);
            Assert.True(CommonPINVOKE.MeasurementMetadataMap_Remove(H(signals), H(sameKey)));
            // After the first removal the key is gone, so a second Remove reports false.
            Assert.False(CommonPINVOKE.MeasurementMetadataMap_Remove(H(signals), H(sameKey)));
            Assert.True(CommonPINVOKE.MeasurementMetadataMap_empty(H(signals)));

            CommonPINVOKE.delete_DeviceMetadataMap(H(devices));
            CommonPINVOKE.delete_DeviceMetadata(H(device));
            CommonPINVOKE.delete_MeasurementMetadataMap(H(signals));
            CommonPINVOKE.delete_MeasurementMetadata(H(measurement));
            CommonPINVOKE.delete_guid_t(H(key));
            CommonPINVOKE.delete_guid_t(H(sameKey));
        }

        [Fact]
        public void DeviceHoldsItsMeasurementsInPlace()
        {
            IntPtr device = CommonPINVOKE.new_DeviceMetadata();
            CommonPINVOKE.DeviceMetadata_Acronym_set(H(device), "SHELBY");
            // The getter returns the device's own collection, so adding through it changes the
            // device, as the second read confirms.
            IntPtr measurements = CommonPINVOKE.DeviceMetadata_Measurements_get(H(device));
            foreach (string tag in new[] { "SHELBY:FREQ", "SHELBY:ALOG1" })
            {
                IntPtr measurement = CommonPINVOKE.new_MeasurementMetadata();
                CommonPINVOKE.MeasurementMetadata_PointTag_set(H(measurement), tag);
                CommonPINVOKE.MeasurementMetadataCollection_Add(H(measurements), H(measurement));
                CommonPINVOKE.delete_MeasurementMetadata(H(measurement));   // the collection keeps its own reference
            }
            IntPtr again = CommonPINVOKE.DeviceMetadata_Measurements_get(H(device));
            Assert.Equal(2u, CommonPINVOKE.MeasurementMetadataCollection_size(H(again)));
            Assert.Equal("SHELBY:ALOG1", CommonPINVOKE.MeasurementMetadata_PointTag_get(H(CommonPINVOKE.MeasurementMetadataCollection_getitem(H(again), 1))));
            // Only the device is deleted; the collection handles obtained from it are not released
            // separately.
            CommonPINVOKE.delete_DeviceMetadata(H(device));
        }

        [Fact]
        public void SignalReferencesAndSignalNaming()
        {
            // Surrounding spaces are trimmed and the acronym is upper-cased. The suffix PA2 yields
            // kind 0 and index 2.
            IntPtr angle = CommonPINVOKE.new_SignalReference__SWIG_1(" shelby-pa2 ");
            Assert.Equal("SHELBY", CommonPINVOKE.SignalReference_Acronym_get(H(angle)));
            Assert.Equal(0, CommonPINVOKE.SignalReference_Kind_get(H(angle)));
            Assert.Equal(2, CommonPINVOKE.SignalReference_Index_get(H(angle)));
            IntPtr frequency = CommonPINVOKE.new_SignalReference__SWIG_1("SHELBY-FQ"), plain = CommonPINVOKE.new_SignalReference__SWIG_1("SHELBY");
            Assert.Equal(2, CommonPINVOKE.SignalReference_Kind_get(H(frequency)));
            Assert.Equal(0, CommonPINVOKE.SignalReference_Index_get(H(frequency)));
            // With no suffix, the kind is 11, the same value ParseSignalKind gives for an
            // unrecognised code.
            Assert.Equal(11, CommonPINVOKE.SignalReference_Kind_get(H(plain)));
            foreach (IntPtr handle in new[] { angle, frequency, plain })
                CommonPINVOKE.delete_SignalReference(H(handle));

            // The lower-case code is still recognised.
            Assert.Equal(8, CommonPINVOKE.ParseSignalKind("st"));
            Assert.Equal(11, CommonPINVOKE.ParseSignalKind("XX"));
            // The lower-case 'v' still produces an upper-case acronym.
            Assert.Equal("VPHA", CommonPINVOKE.GetSignalTypeAcronym__SWIG_0(0, 'v'));
            Assert.Equal("IPHM", CommonPINVOKE.GetSignalTypeAcronym__SWIG_1(1));
            Assert.Equal("FLAG", CommonPINVOKE.GetSignalTypeAcronym__SWIG_1(4));
            // Kind 11, the value used for unrecognised signals, maps to "NULL".
            Assert.Equal("NULL", CommonPINVOKE.GetSignalTypeAcronym__SWIG_1(11));
            Assert.Equal("Volts", CommonPINVOKE.GetEngineeringUnits("VPHM"));
            Assert.Equal("Degrees", CommonPINVOKE.GetEngineeringUnits("IPHA"));
            // Acronyms without engineering units yield an empty string.
            Assert.Equal("", CommonPINVOKE.GetEngineeringUnits("ALOG"));
            Assert.Equal("Measurement", CommonPINVOKE.GetProtocolType("Modbus RTU"));
            Assert.Equal("Frame", CommonPINVOKE.GetProtocolType("IEEE C37.118"));
        }
    }
}
