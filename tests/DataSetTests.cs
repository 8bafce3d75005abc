/*
 * Builds a two-table data set through the native library, writes it as XML and reads it back, then
 * checks column types, positions, cell values and nulls, calling the CommonPINVOKE entry points
 * directly. CreateSet builds the set and AssertSameContent checks any copy read back against the
 * same constants. The first fact uses both an in-memory buffer and a temp file, and also reads the
 * file with .NET's reader. The other facts check that bad cell access and bad XML raise the
 * expected managed exceptions. Native objects are released with matching delete_ calls, and Check
 * turns a pending native exception into a managed throw at that spot.
 */
using System;
using System.IO;
using System.Text;
using Xunit;
using static sttp.tests.Native;

namespace sttp.tests
{
    public class DataSetTests
    {
        /// <summary>
        /// Column type codes passed to DataTable_CreateColumn and compared with DataColumn__Type.
        /// Because these names match System types, a bare Guid or DateTime inside this class means
        /// the int constant, which is why Signal and Updated spell out System.Guid and
        /// System.DateTime.
        /// </summary>
        const int String = 0, Boolean = 1, DateTime = 2, Double = 4, Decimal = 5, Guid = 6, Int32 = 9, UInt64 = 14;
        static readonly System.Guid Signal = System.Guid.Parse("7b9b1d3a-1f0e-4c5a-9d2b-3c4d5e6f7a8b");
        /// <summary>
        /// Includes 123 ms, so the XML round trips must keep sub-second precision;
        /// AssertSameContent compares raw ticks and the .NET check compares a DateTime built from
        /// them.
        /// </summary>
        static readonly long Updated = new System.DateTime(2024, 5, 6, 7, 8, 9, 123).Ticks;

        /// <summary>
        /// Creates a column of the given type code on the table and appends it; the caller gets the
        /// column handle and decides when to release it.
        /// </summary>
        static IntPtr AddColumn(IntPtr table, string name, int type)
        {
            IntPtr column = CommonPINVOKE.DataTable_CreateColumn__SWIG_1(H(table), name, type);
            CommonPINVOKE.DataTable_AddColumn(H(table), H(column));
            return column;
        }

        // two tables: measurements (several types, a null) and devices
        static IntPtr CreateSet()
        {
            IntPtr set = CommonPINVOKE.new_DataSet();
            IntPtr measurements = CommonPINVOKE.DataSet_CreateTable(H(set), "MeasurementDetail");
            // Columns get indexes in this order, PointTag 0 through Index 6, so the table has
            // seven columns: AssertSameContent relies on Multiplier being 5 and Index 6, and the
            // failure test uses 7 as the first index past the end. Only the handle returned by
            // AddColumn is deleted here.
            foreach (var (name, type) in new[] { ("PointTag", String), ("SignalID", Guid), ("Enabled", Boolean), ("UpdatedOn", DateTime), ("Adder", Double), ("Multiplier", Decimal), ("Index", Int32) })
                CommonPINVOKE.delete_DataColumn(H(AddColumn(measurements, name, type)));
            IntPtr row = CommonPINVOKE.DataTable_CreateRow(H(measurements));
            // Each value is built as a nullable holder and handed to Set together with the
            // matching typed setter and delete function.
            Set(row, "PointTag", CommonPINVOKE.new_NullableString__SWIG_1("SHELBY:FREQ"), CommonPINVOKE.DataRow_SetStringValue__SWIG_1, CommonPINVOKE.delete_NullableString);
            // The Guid, DateTime and decimal values are separate native objects passed to the
            // nullable constructors by handle; they are released only after the row has been
            // added.
            IntPtr signal = NewGuid(Signal);
            Set(row, "SignalID", CommonPINVOKE.new_NullableGuid__SWIG_1(H(signal)), CommonPINVOKE.DataRow_SetGuidValue__SWIG_1, CommonPINVOKE.delete_NullableGuid);
            Set(row, "Enabled", CommonPINVOKE.new_NullableBool__SWIG_1(true), CommonPINVOKE.DataRow_SetBooleanValue__SWIG_1, CommonPINVOKE.delete_NullableBool);
            IntPtr time = CommonPINVOKE.FromTicks(Updated);
            Set(row, "UpdatedOn", CommonPINVOKE.new_NullableDateTime__SWIG_1(H(time)), CommonPINVOKE.DataRow_SetDateTimeValue__SWIG_1, CommonPINVOKE.delete_NullableDateTime);
            Set(row, "Adder", CommonPINVOKE.new_NullableFloat64__SWIG_1(0.1), CommonPINVOKE.DataRow_SetDoubleValue__SWIG_1, CommonPINVOKE.delete_NullableFloat64);
            // Parsed from text with four decimal places; AssertSameContent expects the same text
            // back, so the stored scale must survive the XML round trip.
            IntPtr multiplier = CommonPINVOKE.ParseDecimal("1.2500");
            Set(row, "Multiplier", CommonPINVOKE.new_NullableDecimal__SWIG_1(H(multiplier)), CommonPINVOKE.DataRow_SetDecimalValue__SWIG_1, CommonPINVOKE.delete_NullableDecimal);
            CommonPINVOKE.DataTable_AddRow(H(measurements), H(row));   // Index stays null
            CommonPINVOKE.delete_guid_t(H(signal));
            CommonPINVOKE.delete_datetime_t(H(time));
            CommonPINVOKE.delete_decimal_t(H(multiplier));
            CommonPINVOKE.delete_DataRow(H(row));
            // The test requires this call to return true when the measurements table is stored
            // into the set; the table handle is released right after.
            Assert.True(CommonPINVOKE.DataSet_AddOrUpdateTable(H(set), H(measurements)));
            CommonPINVOKE.delete_DataTable(H(measurements));

            // The second table holds one row whose UInt64 cell is ulong.MaxValue, which must come
            // back unchanged, not as a signed or narrowed number.
            IntPtr devices = CommonPINVOKE.DataSet_CreateTable(H(set), "DeviceDetail");
            CommonPINVOKE.delete_DataColumn(H(AddColumn(devices, "Acronym", String)));
            CommonPINVOKE.delete_DataColumn(H(AddColumn(devices, "AccessID", UInt64)));
            row = CommonPINVOKE.DataTable_CreateRow(H(devices));
            Set(row, "Acronym", CommonPINVOKE.new_NullableString__SWIG_1("SHELBY"), CommonPINVOKE.DataRow_SetStringValue__SWIG_1, CommonPINVOKE.delete_NullableString);
            Set(row, "AccessID", CommonPINVOKE.new_NullableUInt64__SWIG_1(ulong.MaxValue), CommonPINVOKE.DataRow_SetUInt64Value__SWIG_1, CommonPINVOKE.delete_NullableUInt64);
            CommonPINVOKE.DataTable_AddRow(H(devices), H(row));
            CommonPINVOKE.delete_DataRow(H(row));
            CommonPINVOKE.DataSet_AddOrUpdateTable(H(set), H(devices));
            CommonPINVOKE.delete_DataTable(H(devices));
            // The caller owns the returned set and releases it with delete_DataSet.
            return set;
        }

        /// <summary>
        /// Stores one cell by column name with the given setter, calls Check so a failed set
        /// surfaces as a managed exception here, then releases the value holder with the given
        /// delete function.
        /// </summary>
        static void Set(IntPtr row, string column, IntPtr value, Action<System.Runtime.InteropServices.HandleRef, string, System.Runtime.InteropServices.HandleRef> set,
            Action<System.Runtime.InteropServices.HandleRef> delete)
        {
            set(H(row), column, H(value));
            Check();
            delete(H(value));
        }

        /// <summary>
        /// Checks a set read back from XML against the values CreateSet wrote, reading cells both
        /// by column index and by name through the typed ValueAs calls.
        /// </summary>
        static void AssertSameContent(IntPtr set)
        {
            Assert.Equal(2, CommonPINVOKE.DataSet__TableCount(H(set)));
            IntPtr table = CommonPINVOKE.DataSet_Table(H(set), "MeasurementDetail");
            // Seven columns as added in CreateSet; Multiplier keeps both its Decimal type code and
            // its position 5.
            Assert.Equal(7, CommonPINVOKE.DataTable__ColumnCount(H(table)));
            IntPtr column = CommonPINVOKE.DataTable_Column__SWIG_0(H(table), "Multiplier");
            Assert.Equal(Decimal, CommonPINVOKE.DataColumn__Type(H(column)));
            Assert.Equal(5, CommonPINVOKE.DataColumn__Index(H(column)));
            IntPtr row = CommonPINVOKE.DataTable_Row(H(table), 0);

            IntPtr text = CommonPINVOKE.DataRow_ValueAsString__SWIG_0(H(row), 0);
            Assert.Equal("SHELBY:FREQ", CommonPINVOKE.NullableString_GetValueOrDefault(H(text)));
            IntPtr guid = CommonPINVOKE.DataRow_ValueAsGuid__SWIG_1(H(row), "SignalID");
            // TakeGuid converts the returned guid value to a System.Guid and releases it.
            Assert.Equal(Signal, TakeGuid(CommonPINVOKE.NullableGuid_GetValueOrDefault(H(guid))));
            IntPtr enabled = CommonPINVOKE.DataRow_ValueAsBoolean__SWIG_1(H(row), "Enabled");
            Assert.True(CommonPINVOKE.NullableBool_GetValueOrDefault(H(enabled)));
            IntPtr updated = CommonPINVOKE.DataRow_ValueAsDateTime__SWIG_1(H(row), "UpdatedOn");
            IntPtr ticks = CommonPINVOKE.NullableDateTime_GetValueOrDefault(H(updated));
            Assert.Equal(Updated, CommonPINVOKE.ToTicks(H(ticks)));
            IntPtr adder = CommonPINVOKE.DataRow_ValueAsDouble__SWIG_1(H(row), "Adder");
            // Exact equality: 0.1 must come back as the very same double, not a nearby one.
            Assert.Equal(0.1, CommonPINVOKE.NullableFloat64_GetValueOrDefault(H(adder)));
            IntPtr multiplier = CommonPINVOKE.DataRow_ValueAsDecimal__SWIG_1(H(row), "Multiplier");
            IntPtr number = CommonPINVOKE.NullableDecimal_GetValueOrDefault(H(multiplier));
            Assert.Equal("1.2500", CommonPINVOKE.ToString(H(number)));
            // The Index cell was never set, so it reads as null by name and, read by index 6,
            // gives a nullable with no value.
            Assert.True(CommonPINVOKE.DataRow_IsNull__SWIG_1(H(row), "Index"));
            IntPtr index = CommonPINVOKE.DataRow_ValueAsInt32__SWIG_0(H(row), 6);
            Assert.False(CommonPINVOKE.NullableInt32_HasValue(H(index)));

            IntPtr devices = CommonPINVOKE.DataSet_Table(H(set), "DeviceDetail");
            IntPtr device = CommonPINVOKE.DataTable_Row(H(devices), 0);
            IntPtr accessID = CommonPINVOKE.DataRow_ValueAsUInt64__SWIG_1(H(device), "AccessID");
            Assert.Equal(ulong.MaxValue, CommonPINVOKE.NullableUInt64_GetValueOrDefault(H(accessID)));
            // Surfaces any native exception recorded by the reads above before the handles are
            // released.
            Check();

            // Releases the handles obtained above; the set passed in stays with the caller.
            CommonPINVOKE.delete_datetime_t(H(ticks));
            CommonPINVOKE.delete_decimal_t(H(number));
            CommonPINVOKE.delete_DataRow(H(row));
            CommonPINVOKE.delete_DataRow(H(device));
            CommonPINVOKE.delete_DataColumn(H(column));
            CommonPINVOKE.delete_DataTable(H(table));
            CommonPINVOKE.delete_DataTable(H(devices));
        }

        [Fact]
        public void XmlRoundTripsThroughBufferAndFile()
        {
            IntPtr set = CreateSet();
            IntPtr buffer = CommonPINVOKE.new_ByteBuffer__SWIG_0();
            // Writes the set into an in-memory byte buffer and builds a new set from those bytes.
            CommonPINVOKE.DataSet_WriteXml__SWIG_3(H(set), H(buffer));
            IntPtr fromBuffer = CommonPINVOKE.DataSet_FromXml__SWIG_1(H(buffer));
            Check();
            AssertSameContent(fromBuffer);

            // A fresh file name in the temp folder on every run, so no earlier file is ever read
            // back.
            string path = Path.Combine(Path.GetTempPath(), System.Guid.NewGuid() + ".xml");
            // Metadata is the data set name written into the file; the .NET reader must report it
            // as DataSetName.
            CommonPINVOKE.DataSet_WriteXml__SWIG_0(H(set), path, "Metadata");
            // ReadXml fills an existing empty set, while FromXml above returns a new one.
            IntPtr fromFile = CommonPINVOKE.new_DataSet();
            CommonPINVOKE.DataSet_ReadXml__SWIG_0(H(fromFile), path);
            Check();
            AssertSameContent(fromFile);

            // .NET's own DataSet reads the same tables, columns and values
            var dotnet = new System.Data.DataSet();
            // The Guid, decimal, DateTime and ulong comparisons below pass only if this reader
            // gets typed columns from the file rather than plain strings.
            dotnet.ReadXml(path);
            // Deleted right after reading and before the assertions, so a failed assertion does
            // not leave the file behind.
            File.Delete(path);
            Assert.Equal("Metadata", dotnet.DataSetName);
            System.Data.DataRow measurement = dotnet.Tables["MeasurementDetail"].Rows[0];
            Assert.Equal(Signal, measurement["SignalID"]);
            // 1.25m equals the written 1.2500 because decimal equality ignores trailing zeros.
            Assert.Equal(1.25m, measurement["Multiplier"]);
            // DateTime equality compares ticks, so the value must match to the tick, the 123 ms
            // included.
            Assert.Equal(new System.DateTime(Updated), measurement["UpdatedOn"]);
            // The unset Index cell arrives as DBNull.
            Assert.Equal(DBNull.Value, measurement["Index"]);
            Assert.Equal(ulong.MaxValue, dotnet.Tables["DeviceDetail"].Rows[0]["AccessID"]);

            // Three separate sets are released: the original and the two copies read back.
            foreach (IntPtr handle in new[] { set, fromBuffer, fromFile })
                CommonPINVOKE.delete_DataSet(H(handle));
            CommonPINVOKE.delete_ByteBuffer(H(buffer));
        }

        [Fact]
        public void CellOfAnotherTypeOrUnknownColumnFailsAndLeavesRowUnchanged()
        {
            IntPtr set = CreateSet();
            IntPtr table = CommonPINVOKE.DataSet_Table(H(set), "MeasurementDetail");
            IntPtr row = CommonPINVOKE.DataTable_Row(H(table), 0);
            IntPtr number = CommonPINVOKE.new_NullableInt32__SWIG_1(5);
            // Writing an Int32 into the string column PointTag gives ArgumentException; Fails runs
            // Check so the pending native exception is thrown.
            Fails<ArgumentException>(() => CommonPINVOKE.DataRow_SetInt32Value__SWIG_1(H(row), "PointTag", H(number)));
            // An unknown column name gives ArgumentException, while index 7, one past the last
            // index 6, gives ArgumentOutOfRangeException.
            Fails<ArgumentException>(() => CommonPINVOKE.DataRow_ValueAsString__SWIG_1(H(row), "Nothing"));
            Fails<ArgumentOutOfRangeException>(() => CommonPINVOKE.DataRow_ValueAsString__SWIG_0(H(row), 7));
            // After the three failed calls the PointTag cell still holds its original text.
            IntPtr text = CommonPINVOKE.DataRow_ValueAsString__SWIG_1(H(row), "PointTag");
            Assert.Equal("SHELBY:FREQ", CommonPINVOKE.NullableString_GetValueOrDefault(H(text)));
            CommonPINVOKE.delete_NullableString(H(text));
            CommonPINVOKE.delete_NullableInt32(H(number));
            CommonPINVOKE.delete_DataRow(H(row));
            CommonPINVOKE.delete_DataTable(H(table));
            CommonPINVOKE.delete_DataSet(H(set));
        }

        [Fact]
        public void MalformedXmlOrMissingFileFails()
        {
            byte[] xml = Encoding.UTF8.GetBytes("<DataSet><Table></DataSet>");
            // Pins the byte array so its address stays fixed while the native parser reads it; the
            // length is passed separately.
            var pin = System.Runtime.InteropServices.GCHandle.Alloc(xml, System.Runtime.InteropServices.GCHandleType.Pinned);
            // The Table element is never closed, so parsing fails with ApplicationException.
            Fails<ApplicationException>(() => CommonPINVOKE.DataSet_FromXml__SWIG_2(pin.AddrOfPinnedObject(), (uint)xml.Length));
            pin.Free();
            // A path that does not exist fails with the same exception type.
            Fails<ApplicationException>(() => CommonPINVOKE.DataSet_FromXml__SWIG_0("/nonexistent/metadata.xml"));
        }
    }
}
