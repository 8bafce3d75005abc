namespace sttp
{
    internal partial class CommonPINVOKE
    {
        /// <summary>
        /// Static with no initializer here, so one slot is shared by every call through this class
        /// and stays null until something assigns it; protected makes it visible to derived classes
        /// but not to other callers in the assembly.
        /// </summary>
        protected static CommonPINVOKE.SWIGExceptionHelper swigExceptionHelper;

        /// <summary>
        /// A second shared static slot, typed by the nested string helper rather than the exception
        /// helper; like the field above it is per process, not per wrapper object.
        /// </summary>
        protected static CommonPINVOKE.SWIGStringHelper swigStringHelper;

        /// <summary>
        /// Frees the native decimal_t behind jarg1. The HandleRef holds the owning wrapper as well
        /// as the pointer, so the wrapper cannot be collected and finalized while this call is
        /// still running. The pointer must be passed here at most once; after this it no longer
        /// refers to a live object.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_delete_decimal_t")]
        public static extern void delete_decimal_t(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Frees a native guid_t. Guid objects reach managed code from ParseGuid, the collection
        /// getters, the Nullable guid getter and many metadata getters, and each owned pointer
        /// among them ends its life here.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_delete_guid_t")]
        public static extern void delete_guid_t(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Frees a native datetime_t, such as one returned by FromTicks. HandleRef carries no type
        /// information, so passing a pointer to some other native type compiles and runs; only the
        /// wrapper classes keep the pairing correct.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_delete_datetime_t")]
        public static extern void delete_datetime_t(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Copies the bytes of the guid behind jarg1 into unmanaged memory at jarg2. The caller
        /// supplies that destination, for example a pinned 16-byte array, since a GUID is 128 bits;
        /// a smaller block would be written past its end.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_GetGuidBytes")]
        public static extern void GetGuidBytes(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

        /// <summary>
        /// Returns the text of a connection's IP address for the object passed as jarg1, turned
        /// into a managed string on return. The argument is untyped, so the caller must pass a
        /// connection object and nothing else.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_GetSubscriberConnectionIPAddress")]
        public static extern string GetSubscriberConnectionIPAddress(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Parses text into a new native decimal_t and returns its address. The caller wraps that
        /// pointer and later releases it with delete_decimal_t. A managed null string reaches
        /// native code as a null pointer.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_ParseDecimal")]
        public static extern global::System.IntPtr ParseDecimal(string jarg1);

        /// <summary>
        /// Makes an empty NullableString. This no-argument export and the _SWIG_1 export below are
        /// the two constructors, told apart by entry point because C# can only overload on
        /// parameter types.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_new_NullableString__SWIG_0")]
        public static extern global::System.IntPtr new_NullableString__SWIG_0();

        /// <summary>
        /// Makes a NullableString holding the given text. The marshaled character buffer lives only
        /// for the duration of the call, so the native object must keep its own copy of the text to
        /// remain valid afterwards.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_new_NullableString__SWIG_1")]
        public static extern global::System.IntPtr new_NullableString__SWIG_1(string jarg1);

        /// <summary>
        /// Reports whether the holder carries a value. Like every bool return here it uses default
        /// P/Invoke marshaling: a 4-byte value in which any nonzero number reads as true.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_NullableString_HasValue")]
        public static extern bool NullableString_HasValue(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Returns the held string, or the native fallback when empty. A caller that must tell an
        /// empty holder from one holding an empty string checks HasValue first, because both can
        /// come back looking alike.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_NullableString_GetValueOrDefault")]
        public static extern string NullableString_GetValueOrDefault(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Releases a NullableString; pairs with one of the two constructors above.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_delete_NullableString")]
        public static extern void delete_NullableString(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Empty NullableBool; the variant below takes the initial flag.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_new_NullableBool__SWIG_0")]
        public static extern global::System.IntPtr new_NullableBool__SWIG_0();

        /// <summary>
        /// NullableBool with a value. The managed bool crosses as a 4-byte integer (true becomes
        /// 1), since no MarshalAs attribute narrows it.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_new_NullableBool__SWIG_1")]
        public static extern global::System.IntPtr new_NullableBool__SWIG_1(bool jarg1);

        /// <summary>
        /// HasValue for the bool holder; false means GetValueOrDefault returns the fallback rather
        /// than a stored flag.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_NullableBool_HasValue")]
        public static extern bool NullableBool_HasValue(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Returns the stored flag or the fallback. A returned false is ambiguous on its own, which
        /// is why the separate HasValue export exists.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_NullableBool_GetValueOrDefault")]
        public static extern bool NullableBool_GetValueOrDefault(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Releases a NullableBool.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_delete_NullableBool")]
        public static extern void delete_NullableBool(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Empty NullableDateTime. Unlike the numeric holders, this one stores a native object, so
        /// its value side works with pointers, not plain values.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_new_NullableDateTime__SWIG_0")]
        public static extern global::System.IntPtr new_NullableDateTime__SWIG_0();

        /// <summary>
        /// Builds a NullableDateTime from an existing datetime_t passed by HandleRef rather than
        /// from a plain value, because datetime_t is itself a native object.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_new_NullableDateTime__SWIG_1")]
        public static extern global::System.IntPtr new_NullableDateTime__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// HasValue for the date/time holder.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_NullableDateTime_HasValue")]
        public static extern bool NullableDateTime_HasValue(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Returns a pointer to a datetime_t, not a plain value. The wrapper has to turn it into an
        /// object and decide whether it owns it before reading ticks from it with ToTicks.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_NullableDateTime_GetValueOrDefault")]
        public static extern global::System.IntPtr NullableDateTime_GetValueOrDefault(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Releases a NullableDateTime.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_delete_NullableDateTime")]
        public static extern void delete_NullableDateTime(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Empty NullableFloat32; the value crosses as a C# float (32-bit IEEE).
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_new_NullableFloat32__SWIG_0")]
        public static extern global::System.IntPtr new_NullableFloat32__SWIG_0();

        /// <summary>
        /// NullableFloat32 with a value; NaN and infinities pass through as ordinary float bit
        /// patterns.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_new_NullableFloat32__SWIG_1")]
        public static extern global::System.IntPtr new_NullableFloat32__SWIG_1(float jarg1);

        /// <summary>
        /// HasValue for the 32-bit float holder.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_NullableFloat32_HasValue")]
        public static extern bool NullableFloat32_HasValue(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Stored float or fallback. A 0.0f result may mean either, so check HasValue when the
        /// difference matters.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_NullableFloat32_GetValueOrDefault")]
        public static extern float NullableFloat32_GetValueOrDefault(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Releases a NullableFloat32.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_delete_NullableFloat32")]
        public static extern void delete_NullableFloat32(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Empty NullableFloat64; C# double maps to 64-bit IEEE.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_new_NullableFloat64__SWIG_0")]
        public static extern global::System.IntPtr new_NullableFloat64__SWIG_0();

        /// <summary>
        /// NullableFloat64 with a value.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_new_NullableFloat64__SWIG_1")]
        public static extern global::System.IntPtr new_NullableFloat64__SWIG_1(double jarg1);

        /// <summary>
        /// HasValue for the 64-bit float holder.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_NullableFloat64_HasValue")]
        public static extern bool NullableFloat64_HasValue(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Stored double or fallback.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_NullableFloat64_GetValueOrDefault")]
        public static extern double NullableFloat64_GetValueOrDefault(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Releases a NullableFloat64.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_delete_NullableFloat64")]
        public static extern void delete_NullableFloat64(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Empty NullableDecimal. Like the date/time holder, its value is a native decimal_t
        /// object.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_new_NullableDecimal__SWIG_0")]
        public static extern global::System.IntPtr new_NullableDecimal__SWIG_0();

        /// <summary>
        /// Builds a NullableDecimal from a decimal_t, for example one made by ParseDecimal; the
        /// source object stays owned by its own wrapper.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_new_NullableDecimal__SWIG_1")]
        public static extern global::System.IntPtr new_NullableDecimal__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// HasValue for the decimal holder.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_NullableDecimal_HasValue")]
        public static extern bool NullableDecimal_HasValue(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Returns a decimal_t pointer for the wrapper to wrap; delete_decimal_t frees such objects
        /// once they are owned.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_NullableDecimal_GetValueOrDefault")]
        public static extern global::System.IntPtr NullableDecimal_GetValueOrDefault(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Releases a NullableDecimal.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_delete_NullableDecimal")]
        public static extern void delete_NullableDecimal(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Empty NullableGuid, the third holder whose value is a native object.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_new_NullableGuid__SWIG_0")]
        public static extern global::System.IntPtr new_NullableGuid__SWIG_0();

        /// <summary>
        /// Builds a NullableGuid from a guid_t passed by HandleRef.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_new_NullableGuid__SWIG_1")]
        public static extern global::System.IntPtr new_NullableGuid__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// HasValue for the guid holder.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_NullableGuid_HasValue")]
        public static extern bool NullableGuid_HasValue(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Returns a guid_t pointer; its bytes can be read out with GetGuidBytes.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_NullableGuid_GetValueOrDefault")]
        public static extern global::System.IntPtr NullableGuid_GetValueOrDefault(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Releases a NullableGuid.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_delete_NullableGuid")]
        public static extern void delete_NullableGuid(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Empty NullableInt8; values cross as C# sbyte, range -128 to 127.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_new_NullableInt8__SWIG_0")]
        public static extern global::System.IntPtr new_NullableInt8__SWIG_0();

        /// <summary>
        /// NullableInt8 with a value; sbyte keeps the sign, so -1 travels as 0xFF and is read back
        /// as -1.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_new_NullableInt8__SWIG_1")]
        public static extern global::System.IntPtr new_NullableInt8__SWIG_1(sbyte jarg1);

        /// <summary>
        /// HasValue for the signed 8-bit holder.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_NullableInt8_HasValue")]
        public static extern bool NullableInt8_HasValue(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Stored sbyte or fallback.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_NullableInt8_GetValueOrDefault")]
        public static extern sbyte NullableInt8_GetValueOrDefault(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Releases a NullableInt8.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_delete_NullableInt8")]
        public static extern void delete_NullableInt8(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Empty NullableInt16; C# short, range -32768 to 32767.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_new_NullableInt16__SWIG_0")]
        public static extern global::System.IntPtr new_NullableInt16__SWIG_0();

        /// <summary>
        /// NullableInt16 with a value.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_new_NullableInt16__SWIG_1")]
        public static extern global::System.IntPtr new_NullableInt16__SWIG_1(short jarg1);

        /// <summary>
        /// HasValue for the signed 16-bit holder.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_NullableInt16_HasValue")]
        public static extern bool NullableInt16_HasValue(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Stored short or fallback.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_NullableInt16_GetValueOrDefault")]
        public static extern short NullableInt16_GetValueOrDefault(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Releases a NullableInt16.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_delete_NullableInt16")]
        public static extern void delete_NullableInt16(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Empty NullableInt32; C# int, range -2147483648 to 2147483647.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_new_NullableInt32__SWIG_0")]
        public static extern global::System.IntPtr new_NullableInt32__SWIG_0();

        /// <summary>
        /// NullableInt32 with a value.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_new_NullableInt32__SWIG_1")]
        public static extern global::System.IntPtr new_NullableInt32__SWIG_1(int jarg1);

        /// <summary>
        /// HasValue for the signed 32-bit holder.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_NullableInt32_HasValue")]
        public static extern bool NullableInt32_HasValue(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Stored int or fallback.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_NullableInt32_GetValueOrDefault")]
        public static extern int NullableInt32_GetValueOrDefault(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Releases a NullableInt32.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_delete_NullableInt32")]
        public static extern void delete_NullableInt32(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Empty NullableInt64; C# long, 64-bit signed.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_new_NullableInt64__SWIG_0")]
        public static extern global::System.IntPtr new_NullableInt64__SWIG_0();

        /// <summary>
        /// NullableInt64 with a value.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_new_NullableInt64__SWIG_1")]
        public static extern global::System.IntPtr new_NullableInt64__SWIG_1(long jarg1);

        /// <summary>
        /// HasValue for the signed 64-bit holder.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_NullableInt64_HasValue")]
        public static extern bool NullableInt64_HasValue(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Stored long or fallback.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_NullableInt64_GetValueOrDefault")]
        public static extern long NullableInt64_GetValueOrDefault(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Releases a NullableInt64.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_delete_NullableInt64")]
        public static extern void delete_NullableInt64(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Empty NullableUInt8; C# byte, range 0 to 255.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_new_NullableUInt8__SWIG_0")]
        public static extern global::System.IntPtr new_NullableUInt8__SWIG_0();

        /// <summary>
        /// NullableUInt8 with a value. A caller holding an int must narrow it first: 300 cast
        /// unchecked to byte becomes 44 (300 minus 256).
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_new_NullableUInt8__SWIG_1")]
        public static extern global::System.IntPtr new_NullableUInt8__SWIG_1(byte jarg1);

        /// <summary>
        /// HasValue for the unsigned 8-bit holder.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_NullableUInt8_HasValue")]
        public static extern bool NullableUInt8_HasValue(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Stored byte or fallback.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_NullableUInt8_GetValueOrDefault")]
        public static extern byte NullableUInt8_GetValueOrDefault(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Releases a NullableUInt8.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_delete_NullableUInt8")]
        public static extern void delete_NullableUInt8(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Empty NullableUInt16; C# ushort, range 0 to 65535.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_new_NullableUInt16__SWIG_0")]
        public static extern global::System.IntPtr new_NullableUInt16__SWIG_0();

        /// <summary>
        /// NullableUInt16 with a value.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_new_NullableUInt16__SWIG_1")]
        public static extern global::System.IntPtr new_NullableUInt16__SWIG_1(ushort jarg1);

        /// <summary>
        /// HasValue for the unsigned 16-bit holder.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_NullableUInt16_HasValue")]
        public static extern bool NullableUInt16_HasValue(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Stored ushort or fallback.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_NullableUInt16_GetValueOrDefault")]
        public static extern ushort NullableUInt16_GetValueOrDefault(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Releases a NullableUInt16.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_delete_NullableUInt16")]
        public static extern void delete_NullableUInt16(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Empty NullableUInt32; C# uint, range 0 to 4294967295.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_new_NullableUInt32__SWIG_0")]
        public static extern global::System.IntPtr new_NullableUInt32__SWIG_0();

        /// <summary>
        /// NullableUInt32 with a value.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_new_NullableUInt32__SWIG_1")]
        public static extern global::System.IntPtr new_NullableUInt32__SWIG_1(uint jarg1);

        /// <summary>
        /// HasValue for the unsigned 32-bit holder.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_NullableUInt32_HasValue")]
        public static extern bool NullableUInt32_HasValue(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Stored uint or fallback.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_NullableUInt32_GetValueOrDefault")]
        public static extern uint NullableUInt32_GetValueOrDefault(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Releases a NullableUInt32.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_delete_NullableUInt32")]
        public static extern void delete_NullableUInt32(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Empty NullableUInt64; C# ulong, range 0 to 18446744073709551615.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_new_NullableUInt64__SWIG_0")]
        public static extern global::System.IntPtr new_NullableUInt64__SWIG_0();

        /// <summary>
        /// NullableUInt64 with a value.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_new_NullableUInt64__SWIG_1")]
        public static extern global::System.IntPtr new_NullableUInt64__SWIG_1(ulong jarg1);

        /// <summary>
        /// HasValue for the unsigned 64-bit holder.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_NullableUInt64_HasValue")]
        public static extern bool NullableUInt64_HasValue(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Stored ulong or fallback.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_NullableUInt64_GetValueOrDefault")]
        public static extern ulong NullableUInt64_GetValueOrDefault(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Releases a NullableUInt64; the last of the fourteen nullable families, each with two
        /// constructors, HasValue, GetValueOrDefault and delete.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_delete_NullableUInt64")]
        public static extern void delete_NullableUInt64(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Turns the native object behind jarg1 into text. It is static and takes a parameter, so
        /// it sits beside the inherited instance ToString() without replacing it; the native export
        /// decides which object type it accepts.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_ToString")]
        public static extern string ToString(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Builds a new guid_t from raw bytes at jarg1, with the bool changing how the native side
        /// reads them. The caller keeps the source memory valid for the call and owns the returned
        /// pointer.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_ParseGuid")]
        public static extern global::System.IntPtr ParseGuid(global::System.IntPtr jarg1, bool jarg2);

        /// <summary>
        /// Makes a new datetime_t from a 64-bit tick count; the caller owns the result and frees it
        /// with delete_datetime_t.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_FromTicks")]
        public static extern global::System.IntPtr FromTicks(long jarg1);

        /// <summary>
        /// Reads the tick count of a datetime_t. It is the reverse of FromTicks, so date/time
        /// values can travel as plain longs, as SimpleMeasurement_Timestamp does.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_ToTicks")]
        public static extern long ToTicks(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Empties the byte collection. The ByteBuffer exports below set the list shape that every
        /// Collection family here repeats: Clear, Add, size, capacity, reserve, three constructors,
        /// element access, range operations, Repeat, Reverse and delete.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_ByteBuffer_Clear")]
        public static extern void ByteBuffer_Clear(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Appends one byte at the end, so size grows by one.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_ByteBuffer_Add")]
        public static extern void ByteBuffer_Add(global::System.Runtime.InteropServices.HandleRef jarg1, byte jarg2);

        /// <summary>
        /// Element count as uint, whereas indexes elsewhere are int. A wrapper that converts the
        /// count to int for loops depends on it staying at or below 2147483647; a count of 3 gives
        /// valid indexes 0, 1 and 2.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_ByteBuffer_size")]
        public static extern uint ByteBuffer_size(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Slots allocated before the native storage must grow; always at least size.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_ByteBuffer_capacity")]
        public static extern uint ByteBuffer_capacity(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Asks the native side for room for at least jarg2 elements up front, so a known number of
        /// Adds does not trigger repeated growth.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_ByteBuffer_reserve")]
        public static extern void ByteBuffer_reserve(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

        /// <summary>
        /// Constructor with no arguments: an empty byte collection.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_new_ByteBuffer__SWIG_0")]
        public static extern global::System.IntPtr new_ByteBuffer__SWIG_0();

        /// <summary>
        /// Copy constructor: a new collection holding the same bytes as the one passed in, which
        /// stays owned by its own wrapper.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_new_ByteBuffer__SWIG_1")]
        public static extern global::System.IntPtr new_ByteBuffer__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Constructor that takes an int capacity hint rather than initial contents; the new
        /// collection still starts empty.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_new_ByteBuffer__SWIG_2")]
        public static extern global::System.IntPtr new_ByteBuffer__SWIG_2(int jarg1);

        /// <summary>
        /// Reads the byte at an int index as a plain value.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_ByteBuffer_getitemcopy")]
        public static extern byte ByteBuffer_getitemcopy(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

        /// <summary>
        /// Second element reader with the same arguments; for bytes both return a value, so the
        /// difference only matters in the object collections below.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_ByteBuffer_getitem")]
        public static extern byte ByteBuffer_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

        /// <summary>
        /// Overwrites the byte at an index in place; size does not change.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_ByteBuffer_setitem")]
        public static extern void ByteBuffer_setitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, byte jarg3);

        /// <summary>
        /// Appends every element of the collection in jarg2 to jarg1, keeping their order.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_ByteBuffer_AddRange")]
        public static extern void ByteBuffer_AddRange(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

        /// <summary>
        /// Returns a pointer to a separate collection of count elements starting at index; on six
        /// bytes, index 2 and count 3 takes the bytes at positions 2, 3 and 4.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_ByteBuffer_GetRange")]
        public static extern global::System.IntPtr ByteBuffer_GetRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

        /// <summary>
        /// Inserts one byte before the given index and shifts later elements up by one; inserting
        /// at index size appends.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_ByteBuffer_Insert")]
        public static extern void ByteBuffer_Insert(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, byte jarg3);

        /// <summary>
        /// Inserts a whole collection before the given index, shifting later elements up by that
        /// collection's size.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_ByteBuffer_InsertRange")]
        public static extern void ByteBuffer_InsertRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

        /// <summary>
        /// Removes the element at the index and shifts the rest down by one.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_ByteBuffer_RemoveAt")]
        public static extern void ByteBuffer_RemoveAt(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

        /// <summary>
        /// Removes count elements starting at index; on bytes A B C D E, index 1 and count 2 leaves
        /// A D E.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_ByteBuffer_RemoveRange")]
        public static extern void ByteBuffer_RemoveRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

        /// <summary>
        /// Has no receiver: makes a new collection holding count copies of one byte, e.g. value 0
        /// and count 4 gives four zero bytes.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_ByteBuffer_Repeat")]
        public static extern global::System.IntPtr ByteBuffer_Repeat(byte jarg1, int jarg2);

        /// <summary>
        /// Reverses the whole collection in place.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_ByteBuffer_Reverse__SWIG_0")]
        public static extern void ByteBuffer_Reverse__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Reverses only count elements starting at index; on A B C D E, index 1 and count 3 gives
        /// A D C B E.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_ByteBuffer_Reverse__SWIG_1")]
        public static extern void ByteBuffer_Reverse__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

        /// <summary>
        /// Overwrites elements starting at index with those of jarg3 without changing size; the
        /// source must fit inside the existing range.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_ByteBuffer_SetRange")]
        public static extern void ByteBuffer_SetRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

        /// <summary>
        /// Value search, offered only by the byte and string collections; the collections of native
        /// objects below have no Contains, IndexOf, LastIndexOf or Remove(value).
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_ByteBuffer_Contains")]
        public static extern bool ByteBuffer_Contains(global::System.Runtime.InteropServices.HandleRef jarg1, byte jarg2);

        /// <summary>
        /// Position of the first element equal to the byte, as int.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_ByteBuffer_IndexOf")]
        public static extern int ByteBuffer_IndexOf(global::System.Runtime.InteropServices.HandleRef jarg1, byte jarg2);

        /// <summary>
        /// Position of the last element equal to the byte; for A B A it is 2, where IndexOf gives
        /// 0.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_ByteBuffer_LastIndexOf")]
        public static extern int ByteBuffer_LastIndexOf(global::System.Runtime.InteropServices.HandleRef jarg1, byte jarg2);

        /// <summary>
        /// Removes the first matching byte and reports whether one was found; later duplicates
        /// stay.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_ByteBuffer_Remove")]
        public static extern bool ByteBuffer_Remove(global::System.Runtime.InteropServices.HandleRef jarg1, byte jarg2);

        /// <summary>
        /// Frees the byte collection and with it any pointers previously obtained into its
        /// elements.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_delete_ByteBuffer")]
        public static extern void delete_ByteBuffer(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Empties the string collection; its exports mirror the byte ones, with managed strings in
        /// place of bytes.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_StringCollection_Clear")]
        public static extern void StringCollection_Clear(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Appends a string. The marshaled text buffer exists only during the call, so the native
        /// collection stores its own copy.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_StringCollection_Add")]
        public static extern void StringCollection_Add(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

        /// <summary>
        /// String count as uint.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_StringCollection_size")]
        public static extern uint StringCollection_size(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Allocated string slots.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_StringCollection_capacity")]
        public static extern uint StringCollection_capacity(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Pre-sizes the string collection.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_StringCollection_reserve")]
        public static extern void StringCollection_reserve(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

        /// <summary>
        /// Empty string collection.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_new_StringCollection__SWIG_0")]
        public static extern global::System.IntPtr new_StringCollection__SWIG_0();

        /// <summary>
        /// Copy of another string collection.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_new_StringCollection__SWIG_1")]
        public static extern global::System.IntPtr new_StringCollection__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Empty string collection with a capacity hint.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_new_StringCollection__SWIG_2")]
        public static extern global::System.IntPtr new_StringCollection__SWIG_2(int jarg1);

        /// <summary>
        /// Returns the string at an index as a new managed string; changing it does not touch the
        /// collection.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_StringCollection_getitemcopy")]
        public static extern string StringCollection_getitemcopy(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

        /// <summary>
        /// Same arguments as getitemcopy; the result is also a managed string, so the two behave
        /// alike for this element type.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_StringCollection_getitem")]
        public static extern string StringCollection_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

        /// <summary>
        /// Replaces the string at an index.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_StringCollection_setitem")]
        public static extern void StringCollection_setitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, string jarg3);

        /// <summary>
        /// Appends all strings of another collection.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_StringCollection_AddRange")]
        public static extern void StringCollection_AddRange(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

        /// <summary>
        /// New collection of count strings starting at index.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_StringCollection_GetRange")]
        public static extern global::System.IntPtr StringCollection_GetRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

        /// <summary>
        /// Inserts a string before an index.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_StringCollection_Insert")]
        public static extern void StringCollection_Insert(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, string jarg3);

        /// <summary>
        /// Inserts another collection's strings before an index.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_StringCollection_InsertRange")]
        public static extern void StringCollection_InsertRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

        /// <summary>
        /// Removes the string at an index.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_StringCollection_RemoveAt")]
        public static extern void StringCollection_RemoveAt(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

        /// <summary>
        /// Removes count strings from index.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_StringCollection_RemoveRange")]
        public static extern void StringCollection_RemoveRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

        /// <summary>
        /// New collection holding count copies of one string.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_StringCollection_Repeat")]
        public static extern global::System.IntPtr StringCollection_Repeat(string jarg1, int jarg2);

        /// <summary>
        /// Reverses all strings.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_StringCollection_Reverse__SWIG_0")]
        public static extern void StringCollection_Reverse__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Reverses count strings from index.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_StringCollection_Reverse__SWIG_1")]
        public static extern void StringCollection_Reverse__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

        /// <summary>
        /// Overwrites strings from index with another collection's contents.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_StringCollection_SetRange")]
        public static extern void StringCollection_SetRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

        /// <summary>
        /// Membership test by string equality on the native side; case handling is decided there.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_StringCollection_Contains")]
        public static extern bool StringCollection_Contains(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

        /// <summary>
        /// First position of a matching string.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_StringCollection_IndexOf")]
        public static extern int StringCollection_IndexOf(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

        /// <summary>
        /// Last position of a matching string.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_StringCollection_LastIndexOf")]
        public static extern int StringCollection_LastIndexOf(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

        /// <summary>
        /// Removes the first matching string; returns false when none matched.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_StringCollection_Remove")]
        public static extern bool StringCollection_Remove(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

        /// <summary>
        /// Frees the string collection.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_delete_StringCollection")]
        public static extern void delete_StringCollection(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Empties the guid collection. From here on the collections hold native objects, so
        /// elements cross as HandleRef in and IntPtr out, and there is no value search.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_GuidCollection_Clear")]
        public static extern void GuidCollection_Clear(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Appends the guid passed by HandleRef; the argument stays owned by its wrapper, and the
        /// collection keeps its own element.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_GuidCollection_Add")]
        public static extern void GuidCollection_Add(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

        /// <summary>
        /// Guid count as uint.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_GuidCollection_size")]
        public static extern uint GuidCollection_size(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Allocated guid slots.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_GuidCollection_capacity")]
        public static extern uint GuidCollection_capacity(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Pre-sizes the guid collection.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_GuidCollection_reserve")]
        public static extern void GuidCollection_reserve(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

        /// <summary>
        /// Empty guid collection.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_new_GuidCollection__SWIG_0")]
        public static extern global::System.IntPtr new_GuidCollection__SWIG_0();

        /// <summary>
        /// Copy of another guid collection.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_new_GuidCollection__SWIG_1")]
        public static extern global::System.IntPtr new_GuidCollection__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Empty guid collection with a capacity hint.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_new_GuidCollection__SWIG_2")]
        public static extern global::System.IntPtr new_GuidCollection__SWIG_2(int jarg1);

        /// <summary>
        /// Returns a pointer to a guid for the given index, as a separate copy the wrapper can own.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_GuidCollection_getitemcopy")]
        public static extern global::System.IntPtr GuidCollection_getitemcopy(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

        /// <summary>
        /// Returns a pointer into the collection's own storage rather than a copy. The wrapper must
        /// not free it, and it becomes invalid once the element is removed, the storage grows, or
        /// the collection is deleted.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_GuidCollection_getitem")]
        public static extern global::System.IntPtr GuidCollection_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

        /// <summary>
        /// Replaces the guid at an index with a copy of the one passed in.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_GuidCollection_setitem")]
        public static extern void GuidCollection_setitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

        /// <summary>
        /// Appends all guids of another collection.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_GuidCollection_AddRange")]
        public static extern void GuidCollection_AddRange(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

        /// <summary>
        /// New guid collection from count elements at index.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_GuidCollection_GetRange")]
        public static extern global::System.IntPtr GuidCollection_GetRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

        /// <summary>
        /// Inserts a guid before an index.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_GuidCollection_Insert")]
        public static extern void GuidCollection_Insert(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

        /// <summary>
        /// Inserts another guid collection before an index.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_GuidCollection_InsertRange")]
        public static extern void GuidCollection_InsertRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

        /// <summary>
        /// Removes the guid at an index.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_GuidCollection_RemoveAt")]
        public static extern void GuidCollection_RemoveAt(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

        /// <summary>
        /// Removes count guids from index.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_GuidCollection_RemoveRange")]
        public static extern void GuidCollection_RemoveRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

        /// <summary>
        /// Unlike the byte and string forms, the repeated value is a native object passed by
        /// HandleRef; the result holds count copies of it.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_GuidCollection_Repeat")]
        public static extern global::System.IntPtr GuidCollection_Repeat(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

        /// <summary>
        /// Reverses all guids.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_GuidCollection_Reverse__SWIG_0")]
        public static extern void GuidCollection_Reverse__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Reverses count guids from index.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_GuidCollection_Reverse__SWIG_1")]
        public static extern void GuidCollection_Reverse__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

        /// <summary>
        /// Overwrites guids from index with another collection.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_GuidCollection_SetRange")]
        public static extern void GuidCollection_SetRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

        /// <summary>
        /// Frees the guid collection.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_delete_GuidCollection")]
        public static extern void delete_GuidCollection(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Empties the list of data tables; it follows the same object-collection shape as the guid
        /// list.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DataTableCollection_Clear")]
        public static extern void DataTableCollection_Clear(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Appends a data table passed by HandleRef.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DataTableCollection_Add")]
        public static extern void DataTableCollection_Add(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

        /// <summary>
        /// Table count as uint.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DataTableCollection_size")]
        public static extern uint DataTableCollection_size(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Allocated table slots.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DataTableCollection_capacity")]
        public static extern uint DataTableCollection_capacity(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Pre-sizes the table list.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DataTableCollection_reserve")]
        public static extern void DataTableCollection_reserve(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

        /// <summary>
        /// Empty table list.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_new_DataTableCollection__SWIG_0")]
        public static extern global::System.IntPtr new_DataTableCollection__SWIG_0();

        /// <summary>
        /// Copy of another table list.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_new_DataTableCollection__SWIG_1")]
        public static extern global::System.IntPtr new_DataTableCollection__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Empty table list with a capacity hint.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_new_DataTableCollection__SWIG_2")]
        public static extern global::System.IntPtr new_DataTableCollection__SWIG_2(int jarg1);

        /// <summary>
        /// Pointer to the table at an index, as a copy for the caller to own.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DataTableCollection_getitemcopy")]
        public static extern global::System.IntPtr DataTableCollection_getitemcopy(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

        /// <summary>
        /// Pointer to the table held in the list; it belongs to the list and dies with it.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DataTableCollection_getitem")]
        public static extern global::System.IntPtr DataTableCollection_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

        /// <summary>
        /// Replaces the table at an index.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DataTableCollection_setitem")]
        public static extern void DataTableCollection_setitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

        /// <summary>
        /// Appends another table list.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DataTableCollection_AddRange")]
        public static extern void DataTableCollection_AddRange(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

        /// <summary>
        /// New table list from count elements at index.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DataTableCollection_GetRange")]
        public static extern global::System.IntPtr DataTableCollection_GetRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

        /// <summary>
        /// Inserts a table before an index.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DataTableCollection_Insert")]
        public static extern void DataTableCollection_Insert(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

        /// <summary>
        /// Inserts another table list before an index.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DataTableCollection_InsertRange")]
        public static extern void DataTableCollection_InsertRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

        /// <summary>
        /// Removes the table at an index.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DataTableCollection_RemoveAt")]
        public static extern void DataTableCollection_RemoveAt(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

        /// <summary>
        /// Removes count tables from index.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DataTableCollection_RemoveRange")]
        public static extern void DataTableCollection_RemoveRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

        /// <summary>
        /// New list holding count copies of one table reference.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DataTableCollection_Repeat")]
        public static extern global::System.IntPtr DataTableCollection_Repeat(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

        /// <summary>
        /// Reverses all tables.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DataTableCollection_Reverse__SWIG_0")]
        public static extern void DataTableCollection_Reverse__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Reverses count tables from index.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DataTableCollection_Reverse__SWIG_1")]
        public static extern void DataTableCollection_Reverse__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

        /// <summary>
        /// Overwrites tables from index.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DataTableCollection_SetRange")]
        public static extern void DataTableCollection_SetRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

        /// <summary>
        /// Frees the table list.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_delete_DataTableCollection")]
        public static extern void delete_DataTableCollection(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Empties the measurement metadata list. DeviceMetadata_Measurements and the publisher's
        /// DefineMetadata take lists of this type.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_MeasurementMetadataCollection_Clear")]
        public static extern void MeasurementMetadataCollection_Clear(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Appends a measurement metadata record.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_MeasurementMetadataCollection_Add")]
        public static extern void MeasurementMetadataCollection_Add(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

        /// <summary>
        /// Record count as uint.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_MeasurementMetadataCollection_size")]
        public static extern uint MeasurementMetadataCollection_size(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Allocated record slots.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_MeasurementMetadataCollection_capacity")]
        public static extern uint MeasurementMetadataCollection_capacity(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Pre-sizes the list; useful before adding a known number of records.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_MeasurementMetadataCollection_reserve")]
        public static extern void MeasurementMetadataCollection_reserve(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

        /// <summary>
        /// Empty measurement metadata list.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_new_MeasurementMetadataCollection__SWIG_0")]
        public static extern global::System.IntPtr new_MeasurementMetadataCollection__SWIG_0();

        /// <summary>
        /// Copy of another measurement metadata list.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_new_MeasurementMetadataCollection__SWIG_1")]
        public static extern global::System.IntPtr new_MeasurementMetadataCollection__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Empty list with a capacity hint.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_new_MeasurementMetadataCollection__SWIG_2")]
        public static extern global::System.IntPtr new_MeasurementMetadataCollection__SWIG_2(int jarg1);

        /// <summary>
        /// Pointer to a copied record at an index.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_MeasurementMetadataCollection_getitemcopy")]
        public static extern global::System.IntPtr MeasurementMetadataCollection_getitemcopy(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

        /// <summary>
        /// Pointer to the record stored in the list; setting fields through it changes the list's
        /// element.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_MeasurementMetadataCollection_getitem")]
        public static extern global::System.IntPtr MeasurementMetadataCollection_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

        /// <summary>
        /// Replaces the record at an index.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_MeasurementMetadataCollection_setitem")]
        public static extern void MeasurementMetadataCollection_setitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

        /// <summary>
        /// Appends another record list.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_MeasurementMetadataCollection_AddRange")]
        public static extern void MeasurementMetadataCollection_AddRange(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

        /// <summary>
        /// New list from count records at index.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_MeasurementMetadataCollection_GetRange")]
        public static extern global::System.IntPtr MeasurementMetadataCollection_GetRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

        /// <summary>
        /// Inserts a record before an index.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_MeasurementMetadataCollection_Insert")]
        public static extern void MeasurementMetadataCollection_Insert(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

        /// <summary>
        /// Inserts another record list before an index.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_MeasurementMetadataCollection_InsertRange")]
        public static extern void MeasurementMetadataCollection_InsertRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

        /// <summary>
        /// Removes the record at an index.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_MeasurementMetadataCollection_RemoveAt")]
        public static extern void MeasurementMetadataCollection_RemoveAt(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

        /// <summary>
        /// Removes count records from index.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_MeasurementMetadataCollection_RemoveRange")]
        public static extern void MeasurementMetadataCollection_RemoveRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

        /// <summary>
        /// New list holding count copies of one record.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_MeasurementMetadataCollection_Repeat")]
        public static extern global::System.IntPtr MeasurementMetadataCollection_Repeat(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

        /// <summary>
        /// Reverses all records.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_MeasurementMetadataCollection_Reverse__SWIG_0")]
        public static extern void MeasurementMetadataCollection_Reverse__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Reverses count records from index.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_MeasurementMetadataCollection_Reverse__SWIG_1")]
        public static extern void MeasurementMetadataCollection_Reverse__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

        /// <summary>
        /// Overwrites records from index.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_MeasurementMetadataCollection_SetRange")]
        public static extern void MeasurementMetadataCollection_SetRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

        /// <summary>
        /// Frees the measurement metadata list.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_delete_MeasurementMetadataCollection")]
        public static extern void delete_MeasurementMetadataCollection(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Empties the phasor metadata list, the element type of DeviceMetadata_Phasors.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_PhasorMetadataCollection_Clear")]
        public static extern void PhasorMetadataCollection_Clear(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Appends a phasor metadata record.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_PhasorMetadataCollection_Add")]
        public static extern void PhasorMetadataCollection_Add(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

        /// <summary>
        /// Phasor record count.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_PhasorMetadataCollection_size")]
        public static extern uint PhasorMetadataCollection_size(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Allocated phasor record slots.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_PhasorMetadataCollection_capacity")]
        public static extern uint PhasorMetadataCollection_capacity(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Pre-sizes the phasor list.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_PhasorMetadataCollection_reserve")]
        public static extern void PhasorMetadataCollection_reserve(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

        /// <summary>
        /// Empty phasor list.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_new_PhasorMetadataCollection__SWIG_0")]
        public static extern global::System.IntPtr new_PhasorMetadataCollection__SWIG_0();

        /// <summary>
        /// Copy of another phasor list.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_new_PhasorMetadataCollection__SWIG_1")]
        public static extern global::System.IntPtr new_PhasorMetadataCollection__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Empty phasor list with a capacity hint.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_new_PhasorMetadataCollection__SWIG_2")]
        public static extern global::System.IntPtr new_PhasorMetadataCollection__SWIG_2(int jarg1);

        /// <summary>
        /// Copied phasor record at an index.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_PhasorMetadataCollection_getitemcopy")]
        public static extern global::System.IntPtr PhasorMetadataCollection_getitemcopy(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

        /// <summary>
        /// Phasor record stored in the list, not a copy.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_PhasorMetadataCollection_getitem")]
        public static extern global::System.IntPtr PhasorMetadataCollection_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

        /// <summary>
        /// Replaces a phasor record.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_PhasorMetadataCollection_setitem")]
        public static extern void PhasorMetadataCollection_setitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

        /// <summary>
        /// Appends another phasor list.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_PhasorMetadataCollection_AddRange")]
        public static extern void PhasorMetadataCollection_AddRange(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

        /// <summary>
        /// New phasor list from count records at index.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_PhasorMetadataCollection_GetRange")]
        public static extern global::System.IntPtr PhasorMetadataCollection_GetRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

        /// <summary>
        /// Inserts a phasor record.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_PhasorMetadataCollection_Insert")]
        public static extern void PhasorMetadataCollection_Insert(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

        /// <summary>
        /// Inserts another phasor list.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_PhasorMetadataCollection_InsertRange")]
        public static extern void PhasorMetadataCollection_InsertRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

        /// <summary>
        /// Removes a phasor record.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_PhasorMetadataCollection_RemoveAt")]
        public static extern void PhasorMetadataCollection_RemoveAt(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

        /// <summary>
        /// Removes count phasor records from index.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_PhasorMetadataCollection_RemoveRange")]
        public static extern void PhasorMetadataCollection_RemoveRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

        /// <summary>
        /// New list with count copies of one phasor record.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_PhasorMetadataCollection_Repeat")]
        public static extern global::System.IntPtr PhasorMetadataCollection_Repeat(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

        /// <summary>
        /// Reverses all phasor records.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_PhasorMetadataCollection_Reverse__SWIG_0")]
        public static extern void PhasorMetadataCollection_Reverse__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Reverses count phasor records from index.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_PhasorMetadataCollection_Reverse__SWIG_1")]
        public static extern void PhasorMetadataCollection_Reverse__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

        /// <summary>
        /// Overwrites phasor records from index.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_PhasorMetadataCollection_SetRange")]
        public static extern void PhasorMetadataCollection_SetRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

        /// <summary>
        /// Frees the phasor list.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_delete_PhasorMetadataCollection")]
        public static extern void delete_PhasorMetadataCollection(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Empties the phasor reference list, the third list DefineMetadata takes and the type
        /// ConfigurationFrame_Phasors deals in.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_PhasorReferenceCollection_Clear")]
        public static extern void PhasorReferenceCollection_Clear(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Appends a phasor reference.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_PhasorReferenceCollection_Add")]
        public static extern void PhasorReferenceCollection_Add(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

        /// <summary>
        /// Phasor reference count.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_PhasorReferenceCollection_size")]
        public static extern uint PhasorReferenceCollection_size(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Allocated phasor reference slots.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_PhasorReferenceCollection_capacity")]
        public static extern uint PhasorReferenceCollection_capacity(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Pre-sizes the phasor reference list.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_PhasorReferenceCollection_reserve")]
        public static extern void PhasorReferenceCollection_reserve(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

        /// <summary>
        /// Empty phasor reference list.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_new_PhasorReferenceCollection__SWIG_0")]
        public static extern global::System.IntPtr new_PhasorReferenceCollection__SWIG_0();

        /// <summary>
        /// Copy of another phasor reference list.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_new_PhasorReferenceCollection__SWIG_1")]
        public static extern global::System.IntPtr new_PhasorReferenceCollection__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Empty phasor reference list with a capacity hint.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_new_PhasorReferenceCollection__SWIG_2")]
        public static extern global::System.IntPtr new_PhasorReferenceCollection__SWIG_2(int jarg1);

        /// <summary>
        /// Copied phasor reference at an index.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_PhasorReferenceCollection_getitemcopy")]
        public static extern global::System.IntPtr PhasorReferenceCollection_getitemcopy(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

        /// <summary>
        /// Phasor reference stored in the list.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_PhasorReferenceCollection_getitem")]
        public static extern global::System.IntPtr PhasorReferenceCollection_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

        /// <summary>
        /// Replaces a phasor reference.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_PhasorReferenceCollection_setitem")]
        public static extern void PhasorReferenceCollection_setitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

        /// <summary>
        /// Appends another phasor reference list.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_PhasorReferenceCollection_AddRange")]
        public static extern void PhasorReferenceCollection_AddRange(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

        /// <summary>
        /// New list from count references at index.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_PhasorReferenceCollection_GetRange")]
        public static extern global::System.IntPtr PhasorReferenceCollection_GetRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

        /// <summary>
        /// Inserts a phasor reference.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_PhasorReferenceCollection_Insert")]
        public static extern void PhasorReferenceCollection_Insert(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

        /// <summary>
        /// Inserts another phasor reference list.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_PhasorReferenceCollection_InsertRange")]
        public static extern void PhasorReferenceCollection_InsertRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

        /// <summary>
        /// Removes a phasor reference.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_PhasorReferenceCollection_RemoveAt")]
        public static extern void PhasorReferenceCollection_RemoveAt(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

        /// <summary>
        /// Removes count phasor references from index.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_PhasorReferenceCollection_RemoveRange")]
        public static extern void PhasorReferenceCollection_RemoveRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

        /// <summary>
        /// New list with count copies of one reference.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_PhasorReferenceCollection_Repeat")]
        public static extern global::System.IntPtr PhasorReferenceCollection_Repeat(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

        /// <summary>
        /// Reverses all phasor references.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_PhasorReferenceCollection_Reverse__SWIG_0")]
        public static extern void PhasorReferenceCollection_Reverse__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Reverses count references from index.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_PhasorReferenceCollection_Reverse__SWIG_1")]
        public static extern void PhasorReferenceCollection_Reverse__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

        /// <summary>
        /// Overwrites references from index.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_PhasorReferenceCollection_SetRange")]
        public static extern void PhasorReferenceCollection_SetRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

        /// <summary>
        /// Frees the phasor reference list.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_delete_PhasorReferenceCollection")]
        public static extern void delete_PhasorReferenceCollection(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Empties the device metadata list, the first list DefineMetadata takes.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DeviceMetadataCollection_Clear")]
        public static extern void DeviceMetadataCollection_Clear(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Appends a device metadata record.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DeviceMetadataCollection_Add")]
        public static extern void DeviceMetadataCollection_Add(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

        /// <summary>
        /// Device record count.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DeviceMetadataCollection_size")]
        public static extern uint DeviceMetadataCollection_size(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Allocated device record slots.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DeviceMetadataCollection_capacity")]
        public static extern uint DeviceMetadataCollection_capacity(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Pre-sizes the device list.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DeviceMetadataCollection_reserve")]
        public static extern void DeviceMetadataCollection_reserve(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

        /// <summary>
        /// Empty device list.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_new_DeviceMetadataCollection__SWIG_0")]
        public static extern global::System.IntPtr new_DeviceMetadataCollection__SWIG_0();

        /// <summary>
        /// Copy of another device list.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_new_DeviceMetadataCollection__SWIG_1")]
        public static extern global::System.IntPtr new_DeviceMetadataCollection__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Empty device list with a capacity hint.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_new_DeviceMetadataCollection__SWIG_2")]
        public static extern global::System.IntPtr new_DeviceMetadataCollection__SWIG_2(int jarg1);

        /// <summary>
        /// Copied device record at an index.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DeviceMetadataCollection_getitemcopy")]
        public static extern global::System.IntPtr DeviceMetadataCollection_getitemcopy(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

        /// <summary>
        /// Device record stored in the list.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DeviceMetadataCollection_getitem")]
        public static extern global::System.IntPtr DeviceMetadataCollection_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

        /// <summary>
        /// Replaces a device record.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DeviceMetadataCollection_setitem")]
        public static extern void DeviceMetadataCollection_setitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

        /// <summary>
        /// Appends another device list.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DeviceMetadataCollection_AddRange")]
        public static extern void DeviceMetadataCollection_AddRange(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

        /// <summary>
        /// New device list from count records at index.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DeviceMetadataCollection_GetRange")]
        public static extern global::System.IntPtr DeviceMetadataCollection_GetRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

        /// <summary>
        /// Inserts a device record.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DeviceMetadataCollection_Insert")]
        public static extern void DeviceMetadataCollection_Insert(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

        /// <summary>
        /// Inserts another device list.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DeviceMetadataCollection_InsertRange")]
        public static extern void DeviceMetadataCollection_InsertRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

        /// <summary>
        /// Removes a device record.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DeviceMetadataCollection_RemoveAt")]
        public static extern void DeviceMetadataCollection_RemoveAt(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

        /// <summary>
        /// Removes count device records from index.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DeviceMetadataCollection_RemoveRange")]
        public static extern void DeviceMetadataCollection_RemoveRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

        /// <summary>
        /// New list with count copies of one device record.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DeviceMetadataCollection_Repeat")]
        public static extern global::System.IntPtr DeviceMetadataCollection_Repeat(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

        /// <summary>
        /// Reverses all device records.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DeviceMetadataCollection_Reverse__SWIG_0")]
        public static extern void DeviceMetadataCollection_Reverse__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Reverses count device records from index.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DeviceMetadataCollection_Reverse__SWIG_1")]
        public static extern void DeviceMetadataCollection_Reverse__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

        /// <summary>
        /// Overwrites device records from index.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DeviceMetadataCollection_SetRange")]
        public static extern void DeviceMetadataCollection_SetRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

        /// <summary>
        /// Frees the device list.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_delete_DeviceMetadataCollection")]
        public static extern void delete_DeviceMetadataCollection(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Empties the subscriber connection list that
        /// PublisherInstance_TryGetSubscriberConnections fills.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberConnectionCollection_Clear")]
        public static extern void SubscriberConnectionCollection_Clear(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Appends a connection handle.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberConnectionCollection_Add")]
        public static extern void SubscriberConnectionCollection_Add(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

        /// <summary>
        /// Connection count.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberConnectionCollection_size")]
        public static extern uint SubscriberConnectionCollection_size(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Allocated connection slots.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberConnectionCollection_capacity")]
        public static extern uint SubscriberConnectionCollection_capacity(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Pre-sizes the connection list.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberConnectionCollection_reserve")]
        public static extern void SubscriberConnectionCollection_reserve(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

        /// <summary>
        /// Empty connection list, typically handed to TryGetSubscriberConnections to be filled.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_new_SubscriberConnectionCollection__SWIG_0")]
        public static extern global::System.IntPtr new_SubscriberConnectionCollection__SWIG_0();

        /// <summary>
        /// Copy of another connection list.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_new_SubscriberConnectionCollection__SWIG_1")]
        public static extern global::System.IntPtr new_SubscriberConnectionCollection__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Empty connection list with a capacity hint.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_new_SubscriberConnectionCollection__SWIG_2")]
        public static extern global::System.IntPtr new_SubscriberConnectionCollection__SWIG_2(int jarg1);

        /// <summary>
        /// Copied connection entry at an index.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberConnectionCollection_getitemcopy")]
        public static extern global::System.IntPtr SubscriberConnectionCollection_getitemcopy(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

        /// <summary>
        /// Connection entry stored in the list.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberConnectionCollection_getitem")]
        public static extern global::System.IntPtr SubscriberConnectionCollection_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

        /// <summary>
        /// Replaces a connection entry.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberConnectionCollection_setitem")]
        public static extern void SubscriberConnectionCollection_setitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

        /// <summary>
        /// Appends another connection list.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberConnectionCollection_AddRange")]
        public static extern void SubscriberConnectionCollection_AddRange(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

        /// <summary>
        /// New list from count entries at index.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberConnectionCollection_GetRange")]
        public static extern global::System.IntPtr SubscriberConnectionCollection_GetRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

        /// <summary>
        /// Inserts a connection entry.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberConnectionCollection_Insert")]
        public static extern void SubscriberConnectionCollection_Insert(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

        /// <summary>
        /// Inserts another connection list.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberConnectionCollection_InsertRange")]
        public static extern void SubscriberConnectionCollection_InsertRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

        /// <summary>
        /// Removes a connection entry.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberConnectionCollection_RemoveAt")]
        public static extern void SubscriberConnectionCollection_RemoveAt(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

        /// <summary>
        /// Removes count entries from index.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberConnectionCollection_RemoveRange")]
        public static extern void SubscriberConnectionCollection_RemoveRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

        /// <summary>
        /// New list with count copies of one entry.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberConnectionCollection_Repeat")]
        public static extern global::System.IntPtr SubscriberConnectionCollection_Repeat(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

        /// <summary>
        /// Reverses all entries.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberConnectionCollection_Reverse__SWIG_0")]
        public static extern void SubscriberConnectionCollection_Reverse__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Reverses count entries from index.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberConnectionCollection_Reverse__SWIG_1")]
        public static extern void SubscriberConnectionCollection_Reverse__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

        /// <summary>
        /// Overwrites entries from index.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberConnectionCollection_SetRange")]
        public static extern void SubscriberConnectionCollection_SetRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

        /// <summary>
        /// Frees the connection list; of the exports here, only this collection's delete and
        /// delete_SubscriberConnection release connection-related native memory.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_delete_SubscriberConnectionCollection")]
        public static extern void delete_SubscriberConnectionCollection(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Empty map from string keys to device metadata; GetParsedDeviceMetadata fills one.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_new_DeviceMetadataMap__SWIG_0")]
        public static extern global::System.IntPtr new_DeviceMetadataMap__SWIG_0();

        /// <summary>
        /// Copy of another device map.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_new_DeviceMetadataMap__SWIG_1")]
        public static extern global::System.IntPtr new_DeviceMetadataMap__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Entry count as uint; it also bounds how many keys the iterator exports below may read.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DeviceMetadataMap_size")]
        public static extern uint DeviceMetadataMap_size(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// True when the map has no entries, the same as size returning 0.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DeviceMetadataMap_empty")]
        public static extern bool DeviceMetadataMap_empty(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Removes every entry.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DeviceMetadataMap_Clear")]
        public static extern void DeviceMetadataMap_Clear(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Looks up the value stored under a string key and returns a pointer to it inside the map;
        /// the pointer belongs to the map.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DeviceMetadataMap_getitem")]
        public static extern global::System.IntPtr DeviceMetadataMap_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

        /// <summary>
        /// Stores a value under a key, replacing what was there.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DeviceMetadataMap_setitem")]
        public static extern void DeviceMetadataMap_setitem(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

        /// <summary>
        /// Checks for a key without fetching; use it before getitem when the key may be absent.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DeviceMetadataMap_ContainsKey")]
        public static extern bool DeviceMetadataMap_ContainsKey(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

        /// <summary>
        /// Adds a new key/value pair; the native side decides what happens if the key is already
        /// present, which is where Add differs from setitem.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DeviceMetadataMap_Add")]
        public static extern void DeviceMetadataMap_Add(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

        /// <summary>
        /// Removes one key and reports whether it existed.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DeviceMetadataMap_Remove")]
        public static extern bool DeviceMetadataMap_Remove(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

        /// <summary>
        /// Starts key iteration and returns a native iterator pointer. Every pointer from here must
        /// later go to destroy_iterator, or the iterator leaks.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DeviceMetadataMap_create_iterator_begin")]
        public static extern global::System.IntPtr DeviceMetadataMap_create_iterator_begin(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Returns the key at the iterator and then advances it. Calling it exactly size times
        /// visits every key once; a further call would read past the end.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DeviceMetadataMap_get_next_key")]
        public static extern string DeviceMetadataMap_get_next_key(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

        /// <summary>
        /// Frees an iterator from create_iterator_begin; needs the same map handle and pointer, and
        /// the pointer is unusable afterwards.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DeviceMetadataMap_destroy_iterator")]
        public static extern void DeviceMetadataMap_destroy_iterator(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

        /// <summary>
        /// Frees the device map.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_delete_DeviceMetadataMap")]
        public static extern void delete_DeviceMetadataMap(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Empty map keyed by native guid objects, not strings, holding measurement metadata;
        /// GetParsedMeasurementMetadata fills one.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_new_MeasurementMetadataMap__SWIG_0")]
        public static extern global::System.IntPtr new_MeasurementMetadataMap__SWIG_0();

        /// <summary>
        /// Copy of another measurement map.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_new_MeasurementMetadataMap__SWIG_1")]
        public static extern global::System.IntPtr new_MeasurementMetadataMap__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Entry count as uint.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_MeasurementMetadataMap_size")]
        public static extern uint MeasurementMetadataMap_size(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// True when the map is empty.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_MeasurementMetadataMap_empty")]
        public static extern bool MeasurementMetadataMap_empty(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Removes every entry.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_MeasurementMetadataMap_Clear")]
        public static extern void MeasurementMetadataMap_Clear(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Looks up by a guid passed as HandleRef and returns a pointer to the value stored in the
        /// map.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_MeasurementMetadataMap_getitem")]
        public static extern global::System.IntPtr MeasurementMetadataMap_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

        /// <summary>
        /// Stores a value under a guid key.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_MeasurementMetadataMap_setitem")]
        public static extern void MeasurementMetadataMap_setitem(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

        /// <summary>
        /// Checks whether a guid key is present.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_MeasurementMetadataMap_ContainsKey")]
        public static extern bool MeasurementMetadataMap_ContainsKey(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

        /// <summary>
        /// Adds a guid/value pair.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_MeasurementMetadataMap_Add")]
        public static extern void MeasurementMetadataMap_Add(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

        /// <summary>
        /// Removes a guid key and reports whether it existed.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_MeasurementMetadataMap_Remove")]
        public static extern bool MeasurementMetadataMap_Remove(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

        /// <summary>
        /// Starts key iteration over the guid-keyed map.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_MeasurementMetadataMap_create_iterator_begin")]
        public static extern global::System.IntPtr MeasurementMetadataMap_create_iterator_begin(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Unlike the device map, returns the key as a pointer to a guid object rather than a
        /// managed string, then advances; the count limit from size still applies.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_MeasurementMetadataMap_get_next_key")]
        public static extern global::System.IntPtr MeasurementMetadataMap_get_next_key(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

        /// <summary>
        /// Frees a measurement map iterator.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_MeasurementMetadataMap_destroy_iterator")]
        public static extern void MeasurementMetadataMap_destroy_iterator(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

        /// <summary>
        /// Frees the measurement map.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_delete_MeasurementMetadataMap")]
        public static extern void delete_MeasurementMetadataMap(global::System.Runtime.InteropServices.HandleRef jarg1);
        /// <summary>
        /// Makes an empty native data set; the caller owns it and frees it with delete_DataSet.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_new_DataSet")]
        public static extern global::System.IntPtr new_DataSet();

        /// <summary>
        /// Frees a data set.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_delete_DataSet")]
        public static extern void delete_DataSet(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Looks up a table by name and returns its pointer, which belongs to the data set.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DataSet_Table")]
        public static extern global::System.IntPtr DataSet_Table(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

        /// <summary>
        /// Makes a new table with the given name for this data set and returns it; unlike Table it
        /// creates rather than looks up.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DataSet_CreateTable")]
        public static extern global::System.IntPtr DataSet_CreateTable(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

        /// <summary>
        /// Number of tables, as int.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DataSet__TableCount")]
        public static extern int DataSet__TableCount(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Returns a pointer to a collection of table names.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DataSet__TableNames")]
        public static extern global::System.IntPtr DataSet__TableNames(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Returns a pointer to a collection of the tables themselves.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DataSet__Tables")]
        public static extern global::System.IntPtr DataSet__Tables(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Adds a table or replaces one of the same name, returning a bool result from the native
        /// side.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DataSet_AddOrUpdateTable")]
        public static extern bool DataSet_AddOrUpdateTable(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

        /// <summary>
        /// Removes a table by name and reports whether it did.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DataSet_RemoveTable")]
        public static extern bool DataSet_RemoveTable(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

        /// <summary>
        /// Loads XML into this data set from a single string argument.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DataSet_ReadXml__SWIG_0")]
        public static extern void DataSet_ReadXml__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

        /// <summary>
        /// Loads XML from a native object passed by HandleRef rather than from text.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DataSet_ReadXml__SWIG_1")]
        public static extern void DataSet_ReadXml__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

        /// <summary>
        /// Loads XML from raw memory: jarg2 points to the bytes and the uint gives their length, so
        /// a 1024-byte buffer is passed with length 1024 and the pointer must stay valid for the
        /// call.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DataSet_ReadXml__SWIG_2")]
        public static extern void DataSet_ReadXml__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2, uint jarg3);

        /// <summary>
        /// Writes this data set as XML using two string arguments.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DataSet_WriteXml__SWIG_0")]
        public static extern void DataSet_WriteXml__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, string jarg3);

        /// <summary>
        /// Writes XML using a single string argument.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DataSet_WriteXml__SWIG_1")]
        public static extern void DataSet_WriteXml__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

        /// <summary>
        /// Writes XML into a native object passed by HandleRef, plus a string argument.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DataSet_WriteXml__SWIG_2")]
        public static extern void DataSet_WriteXml__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, string jarg3);

        /// <summary>
        /// Writes XML into a native object with no extra string.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DataSet_WriteXml__SWIG_3")]
        public static extern void DataSet_WriteXml__SWIG_3(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

        /// <summary>
        /// Has no receiver: builds and returns a new data set from a string, which the caller then
        /// owns.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DataSet_FromXml__SWIG_0")]
        public static extern global::System.IntPtr DataSet_FromXml__SWIG_0(string jarg1);

        /// <summary>
        /// Builds a new data set from a native object passed by HandleRef.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DataSet_FromXml__SWIG_1")]
        public static extern global::System.IntPtr DataSet_FromXml__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Builds a new data set from raw memory and its byte length, like ReadXml__SWIG_2 but
        /// returning a fresh object.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DataSet_FromXml__SWIG_2")]
        public static extern global::System.IntPtr DataSet_FromXml__SWIG_2(global::System.IntPtr jarg1, uint jarg2);

        /// <summary>
        /// Reads a constant string from the native side; it takes no object, so its value is the
        /// same for every data set.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DataSet_XmlSchemaNamespace_get")]
        public static extern string DataSet_XmlSchemaNamespace_get();

        /// <summary>
        /// A second constant namespace string, also read with no object.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DataSet_ExtXmlSchemaDataNamespace_get")]
        public static extern string DataSet_ExtXmlSchemaDataNamespace_get();

        /// <summary>
        /// Makes a table bound to the data set passed as jarg1 and named by jarg2.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_new_DataTable")]
        public static extern global::System.IntPtr new_DataTable(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

        /// <summary>
        /// Frees a table.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_delete_DataTable")]
        public static extern void delete_DataTable(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Returns a pointer to the data set the table belongs to; the table does not own it, so
        /// the wrapper must not free it.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DataTable__Parent")]
        public static extern global::System.IntPtr DataTable__Parent(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Table name as a managed string.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DataTable__Name")]
        public static extern string DataTable__Name(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Adds a column object to the table.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DataTable_AddColumn")]
        public static extern void DataTable_AddColumn(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

        /// <summary>
        /// Finds a column by name and returns a pointer owned by the table.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DataTable_Column__SWIG_0")]
        public static extern global::System.IntPtr DataTable_Column__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

        /// <summary>
        /// Finds a column by int position, from 0.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DataTable_Column__SWIG_1")]
        public static extern global::System.IntPtr DataTable_Column__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

        /// <summary>
        /// Makes a column with name, int type code and expression text; the type code is a native
        /// enumeration read back by DataColumn__Type.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DataTable_CreateColumn__SWIG_0")]
        public static extern global::System.IntPtr DataTable_CreateColumn__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, int jarg3, string jarg4);

        /// <summary>
        /// Makes a column with name and type but no expression.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DataTable_CreateColumn__SWIG_1")]
        public static extern global::System.IntPtr DataTable_CreateColumn__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, int jarg3);

        /// <summary>
        /// Makes a copy of a column for this table and returns the new column.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DataTable_CloneColumn")]
        public static extern global::System.IntPtr DataTable_CloneColumn(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

        /// <summary>
        /// Column count as int.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DataTable__ColumnCount")]
        public static extern int DataTable__ColumnCount(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Returns a pointer to the row at an int position.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DataTable_Row")]
        public static extern global::System.IntPtr DataTable_Row(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

        /// <summary>
        /// Appends a row object to the table.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DataTable_AddRow")]
        public static extern void DataTable_AddRow(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

        /// <summary>
        /// Makes a new row shaped for this table; it is not in the table until passed to AddRow.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DataTable_CreateRow")]
        public static extern global::System.IntPtr DataTable_CreateRow(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Copies a row for this table and returns the copy.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DataTable_CloneRow")]
        public static extern global::System.IntPtr DataTable_CloneRow(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

        /// <summary>
        /// Row count as int.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DataTable__RowCount")]
        public static extern int DataTable__RowCount(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Makes a row for the table passed in.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_new_DataRow")]
        public static extern global::System.IntPtr new_DataRow(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Frees a row.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_delete_DataRow")]
        public static extern void delete_DataRow(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Returns the row's table, which the row does not own.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DataRow__Parent")]
        public static extern global::System.IntPtr DataRow__Parent(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Null check for the cell at a column index.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DataRow_IsNull__SWIG_0")]
        public static extern bool DataRow_IsNull__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

        /// <summary>
        /// Null check for the cell in a named column; each cell operation below comes in an index
        /// form (_SWIG_0) and a name form (_SWIG_1).
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DataRow_IsNull__SWIG_1")]
        public static extern bool DataRow_IsNull__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

        /// <summary>
        /// Marks the cell at a column index as null.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DataRow_SetNullValue__SWIG_0")]
        public static extern void DataRow_SetNullValue__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

        /// <summary>
        /// Marks the cell in a named column as null.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DataRow_SetNullValue__SWIG_1")]
        public static extern void DataRow_SetNullValue__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

        /// <summary>
        /// Reads a cell as a string by index. The result is an object pointer, not a managed
        /// string, because the value has to carry a null state; the wrapper wraps it and reads it
        /// through that object.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DataRow_ValueAsString__SWIG_0")]
        public static extern global::System.IntPtr DataRow_ValueAsString__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

        /// <summary>
        /// Reads a string cell by column name.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DataRow_ValueAsString__SWIG_1")]
        public static extern global::System.IntPtr DataRow_ValueAsString__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

        /// <summary>
        /// Writes a string cell by index from a native value object passed by HandleRef, so null
        /// and non-null writes go through one export.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DataRow_SetStringValue__SWIG_0")]
        public static extern void DataRow_SetStringValue__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

        /// <summary>
        /// Writes a string cell by column name.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DataRow_SetStringValue__SWIG_1")]
        public static extern void DataRow_SetStringValue__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

        /// <summary>
        /// Reads a bool cell by index as an object pointer.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DataRow_ValueAsBoolean__SWIG_0")]
        public static extern global::System.IntPtr DataRow_ValueAsBoolean__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

        /// <summary>
        /// Reads a bool cell by name.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DataRow_ValueAsBoolean__SWIG_1")]
        public static extern global::System.IntPtr DataRow_ValueAsBoolean__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

        /// <summary>
        /// Writes a bool cell by index.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DataRow_SetBooleanValue__SWIG_0")]
        public static extern void DataRow_SetBooleanValue__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

        /// <summary>
        /// Writes a bool cell by name.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DataRow_SetBooleanValue__SWIG_1")]
        public static extern void DataRow_SetBooleanValue__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

        /// <summary>
        /// Reads a date/time cell by index.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DataRow_ValueAsDateTime__SWIG_0")]
        public static extern global::System.IntPtr DataRow_ValueAsDateTime__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

        /// <summary>
        /// Reads a date/time cell by name.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DataRow_ValueAsDateTime__SWIG_1")]
        public static extern global::System.IntPtr DataRow_ValueAsDateTime__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

        /// <summary>
        /// Writes a date/time cell by index.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DataRow_SetDateTimeValue__SWIG_0")]
        public static extern void DataRow_SetDateTimeValue__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

        /// <summary>
        /// Writes a date/time cell by name.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DataRow_SetDateTimeValue__SWIG_1")]
        public static extern void DataRow_SetDateTimeValue__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

        /// <summary>
        /// Reads a 32-bit float cell by index.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DataRow_ValueAsSingle__SWIG_0")]
        public static extern global::System.IntPtr DataRow_ValueAsSingle__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

        /// <summary>
        /// Reads a 32-bit float cell by name.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DataRow_ValueAsSingle__SWIG_1")]
        public static extern global::System.IntPtr DataRow_ValueAsSingle__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

        /// <summary>
        /// Writes a 32-bit float cell by index.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DataRow_SetSingleValue__SWIG_0")]
        public static extern void DataRow_SetSingleValue__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

        /// <summary>
        /// Writes a 32-bit float cell by name.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DataRow_SetSingleValue__SWIG_1")]
        public static extern void DataRow_SetSingleValue__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

        /// <summary>
        /// Reads a 64-bit float cell by index.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DataRow_ValueAsDouble__SWIG_0")]
        public static extern global::System.IntPtr DataRow_ValueAsDouble__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

        /// <summary>
        /// Reads a 64-bit float cell by name.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DataRow_ValueAsDouble__SWIG_1")]
        public static extern global::System.IntPtr DataRow_ValueAsDouble__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

        /// <summary>
        /// Writes a 64-bit float cell by index.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DataRow_SetDoubleValue__SWIG_0")]
        public static extern void DataRow_SetDoubleValue__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

        /// <summary>
        /// Writes a 64-bit float cell by name.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DataRow_SetDoubleValue__SWIG_1")]
        public static extern void DataRow_SetDoubleValue__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

        /// <summary>
        /// Reads a decimal cell by index.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DataRow_ValueAsDecimal__SWIG_0")]
        public static extern global::System.IntPtr DataRow_ValueAsDecimal__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

        /// <summary>
        /// Reads a decimal cell by name.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DataRow_ValueAsDecimal__SWIG_1")]
        public static extern global::System.IntPtr DataRow_ValueAsDecimal__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

        /// <summary>
        /// Writes a decimal cell by index.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DataRow_SetDecimalValue__SWIG_0")]
        public static extern void DataRow_SetDecimalValue__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

        /// <summary>
        /// Writes a decimal cell by name.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DataRow_SetDecimalValue__SWIG_1")]
        public static extern void DataRow_SetDecimalValue__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

        /// <summary>
        /// Reads a guid cell by index.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DataRow_ValueAsGuid__SWIG_0")]
        public static extern global::System.IntPtr DataRow_ValueAsGuid__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

        /// <summary>
        /// Reads a guid cell by name.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DataRow_ValueAsGuid__SWIG_1")]
        public static extern global::System.IntPtr DataRow_ValueAsGuid__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

        /// <summary>
        /// Writes a guid cell by index.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DataRow_SetGuidValue__SWIG_0")]
        public static extern void DataRow_SetGuidValue__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

        /// <summary>
        /// Writes a guid cell by name.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DataRow_SetGuidValue__SWIG_1")]
        public static extern void DataRow_SetGuidValue__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

        /// <summary>
        /// Reads a signed 8-bit cell by index.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DataRow_ValueAsInt8__SWIG_0")]
        public static extern global::System.IntPtr DataRow_ValueAsInt8__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

        /// <summary>
        /// Reads a signed 8-bit cell by name.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DataRow_ValueAsInt8__SWIG_1")]
        public static extern global::System.IntPtr DataRow_ValueAsInt8__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

        /// <summary>
        /// Writes a signed 8-bit cell by index.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DataRow_SetInt8Value__SWIG_0")]
        public static extern void DataRow_SetInt8Value__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

        /// <summary>
        /// Writes a signed 8-bit cell by name.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DataRow_SetInt8Value__SWIG_1")]
        public static extern void DataRow_SetInt8Value__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

        /// <summary>
        /// Reads a signed 16-bit cell by index.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DataRow_ValueAsInt16__SWIG_0")]
        public static extern global::System.IntPtr DataRow_ValueAsInt16__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

        /// <summary>
        /// Reads a signed 16-bit cell by name.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DataRow_ValueAsInt16__SWIG_1")]
        public static extern global::System.IntPtr DataRow_ValueAsInt16__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

        /// <summary>
        /// Writes a signed 16-bit cell by index.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DataRow_SetInt16Value__SWIG_0")]
        public static extern void DataRow_SetInt16Value__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

        /// <summary>
        /// Writes a signed 16-bit cell by name.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DataRow_SetInt16Value__SWIG_1")]
        public static extern void DataRow_SetInt16Value__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

        /// <summary>
        /// Reads a signed 32-bit cell by index.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DataRow_ValueAsInt32__SWIG_0")]
        public static extern global::System.IntPtr DataRow_ValueAsInt32__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

        /// <summary>
        /// Reads a signed 32-bit cell by name.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DataRow_ValueAsInt32__SWIG_1")]
        public static extern global::System.IntPtr DataRow_ValueAsInt32__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

        /// <summary>
        /// Writes a signed 32-bit cell by index.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DataRow_SetInt32Value__SWIG_0")]
        public static extern void DataRow_SetInt32Value__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

        /// <summary>
        /// Writes a signed 32-bit cell by name.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DataRow_SetInt32Value__SWIG_1")]
        public static extern void DataRow_SetInt32Value__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

        /// <summary>
        /// Reads a signed 64-bit cell by index.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DataRow_ValueAsInt64__SWIG_0")]
        public static extern global::System.IntPtr DataRow_ValueAsInt64__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

        /// <summary>
        /// Reads a signed 64-bit cell by name.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DataRow_ValueAsInt64__SWIG_1")]
        public static extern global::System.IntPtr DataRow_ValueAsInt64__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

        /// <summary>
        /// Writes a signed 64-bit cell by index.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DataRow_SetInt64Value__SWIG_0")]
        public static extern void DataRow_SetInt64Value__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

        /// <summary>
        /// Writes a signed 64-bit cell by name.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DataRow_SetInt64Value__SWIG_1")]
        public static extern void DataRow_SetInt64Value__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

        /// <summary>
        /// Reads an unsigned 8-bit cell by index.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DataRow_ValueAsUInt8__SWIG_0")]
        public static extern global::System.IntPtr DataRow_ValueAsUInt8__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

        /// <summary>
        /// Reads an unsigned 8-bit cell by name.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DataRow_ValueAsUInt8__SWIG_1")]
        public static extern global::System.IntPtr DataRow_ValueAsUInt8__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

        /// <summary>
        /// Writes an unsigned 8-bit cell by index.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DataRow_SetUInt8Value__SWIG_0")]
        public static extern void DataRow_SetUInt8Value__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

        /// <summary>
        /// Writes an unsigned 8-bit cell by name.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DataRow_SetUInt8Value__SWIG_1")]
        public static extern void DataRow_SetUInt8Value__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

        /// <summary>
        /// Reads an unsigned 16-bit cell by index.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DataRow_ValueAsUInt16__SWIG_0")]
        public static extern global::System.IntPtr DataRow_ValueAsUInt16__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

        /// <summary>
        /// Reads an unsigned 16-bit cell by name.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DataRow_ValueAsUInt16__SWIG_1")]
        public static extern global::System.IntPtr DataRow_ValueAsUInt16__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

        /// <summary>
        /// Writes an unsigned 16-bit cell by index.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DataRow_SetUInt16Value__SWIG_0")]
        public static extern void DataRow_SetUInt16Value__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

        /// <summary>
        /// Writes an unsigned 16-bit cell by name.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DataRow_SetUInt16Value__SWIG_1")]
        public static extern void DataRow_SetUInt16Value__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

        /// <summary>
        /// Reads an unsigned 32-bit cell by index.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DataRow_ValueAsUInt32__SWIG_0")]
        public static extern global::System.IntPtr DataRow_ValueAsUInt32__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

        /// <summary>
        /// Reads an unsigned 32-bit cell by name.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DataRow_ValueAsUInt32__SWIG_1")]
        public static extern global::System.IntPtr DataRow_ValueAsUInt32__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

        /// <summary>
        /// Writes an unsigned 32-bit cell by index.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DataRow_SetUInt32Value__SWIG_0")]
        public static extern void DataRow_SetUInt32Value__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

        /// <summary>
        /// Writes an unsigned 32-bit cell by name.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DataRow_SetUInt32Value__SWIG_1")]
        public static extern void DataRow_SetUInt32Value__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

        /// <summary>
        /// Reads an unsigned 64-bit cell by index.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DataRow_ValueAsUInt64__SWIG_0")]
        public static extern global::System.IntPtr DataRow_ValueAsUInt64__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

        /// <summary>
        /// Reads an unsigned 64-bit cell by name.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DataRow_ValueAsUInt64__SWIG_1")]
        public static extern global::System.IntPtr DataRow_ValueAsUInt64__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

        /// <summary>
        /// Writes an unsigned 64-bit cell by index.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DataRow_SetUInt64Value__SWIG_0")]
        public static extern void DataRow_SetUInt64Value__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

        /// <summary>
        /// Writes an unsigned 64-bit cell by name; this ends the typed cell exports, a read and a
        /// write in index and name forms for each of thirteen types.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DataRow_SetUInt64Value__SWIG_1")]
        public static extern void DataRow_SetUInt64Value__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

        /// <summary>
        /// Makes a column for the given table with name, int type code and expression;
        /// DataTable_CreateColumn takes the same arguments.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_new_DataColumn__SWIG_0")]
        public static extern global::System.IntPtr new_DataColumn__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, int jarg3, string jarg4);

        /// <summary>
        /// Makes a column without an expression.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_new_DataColumn__SWIG_1")]
        public static extern global::System.IntPtr new_DataColumn__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, int jarg3);

        /// <summary>
        /// Frees a column.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_delete_DataColumn")]
        public static extern void delete_DataColumn(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Returns the column's table without passing ownership.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DataColumn__Parent")]
        public static extern global::System.IntPtr DataColumn__Parent(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Column name.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DataColumn__Name")]
        public static extern string DataColumn__Name(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Column type as the int code given at creation.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DataColumn__Type")]
        public static extern int DataColumn__Type(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Column expression text.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DataColumn__Expression")]
        public static extern string DataColumn__Expression(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Whether the column is computed, as decided by the native side.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DataColumn__Computed")]
        public static extern bool DataColumn__Computed(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// The column's position in its table, as int.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DataColumn__Index")]
        public static extern int DataColumn__Index(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Sets a measurement's signal ID from a guid object.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SimpleMeasurement_SignalID_set")]
        public static extern void SimpleMeasurement_SignalID_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

        /// <summary>
        /// Returns a pointer to the measurement's signal ID guid.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SimpleMeasurement_SignalID_get")]
        public static extern global::System.IntPtr SimpleMeasurement_SignalID_get(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Sets the 64-bit float value.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SimpleMeasurement_Value_set")]
        public static extern void SimpleMeasurement_Value_set(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

        /// <summary>
        /// Reads the value.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SimpleMeasurement_Value_get")]
        public static extern double SimpleMeasurement_Value_get(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Sets the timestamp as a 64-bit tick count, the same form FromTicks and ToTicks use.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SimpleMeasurement_Timestamp_set")]
        public static extern void SimpleMeasurement_Timestamp_set(global::System.Runtime.InteropServices.HandleRef jarg1, long jarg2);

        /// <summary>
        /// Reads the timestamp ticks.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SimpleMeasurement_Timestamp_get")]
        public static extern long SimpleMeasurement_Timestamp_get(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Sets the flags as an int.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SimpleMeasurement_Flags_set")]
        public static extern void SimpleMeasurement_Flags_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

        /// <summary>
        /// Reads the flags.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SimpleMeasurement_Flags_get")]
        public static extern int SimpleMeasurement_Flags_get(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Makes an empty measurement; a set of these is what PublishMeasurements sends and what
        /// ReceivedNewMeasurements delivers.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_new_SimpleMeasurement")]
        public static extern global::System.IntPtr new_SimpleMeasurement();

        /// <summary>
        /// Frees a measurement.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_delete_SimpleMeasurement")]
        public static extern void delete_SimpleMeasurement(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Looks up an acronym for an int signal kind plus a char. With no CharSet set, the char
        /// crosses as a single narrow character, so only values that fit one byte survive
        /// unchanged.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_GetSignalTypeAcronym__SWIG_0")]
        public static extern string GetSignalTypeAcronym__SWIG_0(int jarg1, char jarg2);

        /// <summary>
        /// Same lookup using only the signal kind.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_GetSignalTypeAcronym__SWIG_1")]
        public static extern string GetSignalTypeAcronym__SWIG_1(int jarg1);

        /// <summary>
        /// Maps a string to its engineering units text.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_GetEngineeringUnits")]
        public static extern string GetEngineeringUnits(string jarg1);

        /// <summary>
        /// Maps a string to a protocol type name.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_GetProtocolType")]
        public static extern string GetProtocolType(string jarg1);

        /// <summary>
        /// Parses text into the int code used as signal kind elsewhere, for example in
        /// SignalReference_Kind.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_ParseSignalKind")]
        public static extern int ParseSignalKind(string jarg1);

        /// <summary>
        /// Sets a signal reference's guid.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SignalReference_SignalID_set")]
        public static extern void SignalReference_SignalID_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

        /// <summary>
        /// Returns the signal reference's guid pointer.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SignalReference_SignalID_get")]
        public static extern global::System.IntPtr SignalReference_SignalID_get(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Sets the acronym text.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SignalReference_Acronym_set")]
        public static extern void SignalReference_Acronym_set(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

        /// <summary>
        /// Reads the acronym.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SignalReference_Acronym_get")]
        public static extern string SignalReference_Acronym_get(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Sets the index as ushort, 0 to 65535.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SignalReference_Index_set")]
        public static extern void SignalReference_Index_set(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

        /// <summary>
        /// Reads the index.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SignalReference_Index_get")]
        public static extern ushort SignalReference_Index_get(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Sets the kind as an int code.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SignalReference_Kind_set")]
        public static extern void SignalReference_Kind_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

        /// <summary>
        /// Reads the kind.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SignalReference_Kind_get")]
        public static extern int SignalReference_Kind_get(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Makes an empty signal reference.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_new_SignalReference__SWIG_0")]
        public static extern global::System.IntPtr new_SignalReference__SWIG_0();

        /// <summary>
        /// Makes a signal reference from a string, which the native side parses into the fields
        /// above.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_new_SignalReference__SWIG_1")]
        public static extern global::System.IntPtr new_SignalReference__SWIG_1(string jarg1);

        /// <summary>
        /// Frees a signal reference.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_delete_SignalReference")]
        public static extern void delete_SignalReference(global::System.Runtime.InteropServices.HandleRef jarg1);
        /// <summary>
        /// Sets the measurement's device acronym.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_MeasurementMetadata_DeviceAcronym_set")]
        public static extern void MeasurementMetadata_DeviceAcronym_set(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

        /// <summary>
        /// Reads the device acronym.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_MeasurementMetadata_DeviceAcronym_get")]
        public static extern string MeasurementMetadata_DeviceAcronym_get(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Sets the ID string.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_MeasurementMetadata_ID_set")]
        public static extern void MeasurementMetadata_ID_set(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

        /// <summary>
        /// Reads the ID string.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_MeasurementMetadata_ID_get")]
        public static extern string MeasurementMetadata_ID_get(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Sets the signal guid.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_MeasurementMetadata_SignalID_set")]
        public static extern void MeasurementMetadata_SignalID_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

        /// <summary>
        /// Returns the signal guid pointer; this guid is the kind of key MeasurementMetadataMap
        /// uses.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_MeasurementMetadata_SignalID_get")]
        public static extern global::System.IntPtr MeasurementMetadata_SignalID_get(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Sets the point tag.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_MeasurementMetadata_PointTag_set")]
        public static extern void MeasurementMetadata_PointTag_set(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

        /// <summary>
        /// Reads the point tag.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_MeasurementMetadata_PointTag_get")]
        public static extern string MeasurementMetadata_PointTag_get(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Sets the signal reference object.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_MeasurementMetadata_Reference_set")]
        public static extern void MeasurementMetadata_Reference_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

        /// <summary>
        /// Returns the embedded signal reference pointer.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_MeasurementMetadata_Reference_get")]
        public static extern global::System.IntPtr MeasurementMetadata_Reference_get(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Sets the phasor source index as ushort.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_MeasurementMetadata_PhasorSourceIndex_set")]
        public static extern void MeasurementMetadata_PhasorSourceIndex_set(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

        /// <summary>
        /// Reads the phasor source index.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_MeasurementMetadata_PhasorSourceIndex_get")]
        public static extern ushort MeasurementMetadata_PhasorSourceIndex_get(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Sets the description.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_MeasurementMetadata_Description_set")]
        public static extern void MeasurementMetadata_Description_set(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

        /// <summary>
        /// Reads the description.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_MeasurementMetadata_Description_get")]
        public static extern string MeasurementMetadata_Description_get(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Sets the update time from a date/time object.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_MeasurementMetadata_UpdatedOn_set")]
        public static extern void MeasurementMetadata_UpdatedOn_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

        /// <summary>
        /// Returns the update time pointer.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_MeasurementMetadata_UpdatedOn_get")]
        public static extern global::System.IntPtr MeasurementMetadata_UpdatedOn_get(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Makes empty measurement metadata.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_new_MeasurementMetadata")]
        public static extern global::System.IntPtr new_MeasurementMetadata();

        /// <summary>
        /// Frees measurement metadata.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_delete_MeasurementMetadata")]
        public static extern void delete_MeasurementMetadata(global::System.Runtime.InteropServices.HandleRef jarg1);
        /// <summary>
        /// Sets the phasor's device acronym.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_PhasorMetadata_DeviceAcronym_set")]
        public static extern void PhasorMetadata_DeviceAcronym_set(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

        /// <summary>
        /// Reads the device acronym.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_PhasorMetadata_DeviceAcronym_get")]
        public static extern string PhasorMetadata_DeviceAcronym_get(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Sets the label.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_PhasorMetadata_Label_set")]
        public static extern void PhasorMetadata_Label_set(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

        /// <summary>
        /// Reads the label.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_PhasorMetadata_Label_get")]
        public static extern string PhasorMetadata_Label_get(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Sets the type as free text, unlike the int codes used for columns and signal kinds.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_PhasorMetadata_Type_set")]
        public static extern void PhasorMetadata_Type_set(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

        /// <summary>
        /// Reads the type text.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_PhasorMetadata_Type_get")]
        public static extern string PhasorMetadata_Type_get(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Sets the phase text.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_PhasorMetadata_Phase_set")]
        public static extern void PhasorMetadata_Phase_set(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

        /// <summary>
        /// Reads the phase text.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_PhasorMetadata_Phase_get")]
        public static extern string PhasorMetadata_Phase_get(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Sets the source index as ushort.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_PhasorMetadata_SourceIndex_set")]
        public static extern void PhasorMetadata_SourceIndex_set(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

        /// <summary>
        /// Reads the source index.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_PhasorMetadata_SourceIndex_get")]
        public static extern ushort PhasorMetadata_SourceIndex_get(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Sets the update time.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_PhasorMetadata_UpdatedOn_set")]
        public static extern void PhasorMetadata_UpdatedOn_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

        /// <summary>
        /// Returns the update time pointer.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_PhasorMetadata_UpdatedOn_get")]
        public static extern global::System.IntPtr PhasorMetadata_UpdatedOn_get(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Makes empty phasor metadata.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_new_PhasorMetadata")]
        public static extern global::System.IntPtr new_PhasorMetadata();

        /// <summary>
        /// Frees phasor metadata.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_delete_PhasorMetadata")]
        public static extern void delete_PhasorMetadata(global::System.Runtime.InteropServices.HandleRef jarg1);
        /// <summary>
        /// Sets the phasor metadata part of the reference; each of its three fields is a native
        /// object.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_PhasorReference_Phasor_set")]
        public static extern void PhasorReference_Phasor_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

        /// <summary>
        /// Returns the phasor metadata pointer.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_PhasorReference_Phasor_get")]
        public static extern global::System.IntPtr PhasorReference_Phasor_get(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Sets the angle measurement object.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_PhasorReference_Angle_set")]
        public static extern void PhasorReference_Angle_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

        /// <summary>
        /// Returns the angle pointer.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_PhasorReference_Angle_get")]
        public static extern global::System.IntPtr PhasorReference_Angle_get(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Sets the magnitude measurement object.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_PhasorReference_Magnitude_set")]
        public static extern void PhasorReference_Magnitude_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

        /// <summary>
        /// Returns the magnitude pointer.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_PhasorReference_Magnitude_get")]
        public static extern global::System.IntPtr PhasorReference_Magnitude_get(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Makes an empty phasor reference.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_new_PhasorReference")]
        public static extern global::System.IntPtr new_PhasorReference();

        /// <summary>
        /// Frees a phasor reference.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_delete_PhasorReference")]
        public static extern void delete_PhasorReference(global::System.Runtime.InteropServices.HandleRef jarg1);
        /// <summary>
        /// Sets the device acronym, the string key used by DeviceMetadataMap and
        /// TryGetDeviceMetadata.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DeviceMetadata_Acronym_set")]
        public static extern void DeviceMetadata_Acronym_set(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

        /// <summary>
        /// Reads the acronym.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DeviceMetadata_Acronym_get")]
        public static extern string DeviceMetadata_Acronym_get(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Sets the name.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DeviceMetadata_Name_set")]
        public static extern void DeviceMetadata_Name_set(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

        /// <summary>
        /// Reads the name.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DeviceMetadata_Name_get")]
        public static extern string DeviceMetadata_Name_get(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Sets the unique guid.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DeviceMetadata_UniqueID_set")]
        public static extern void DeviceMetadata_UniqueID_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

        /// <summary>
        /// Returns the unique guid pointer.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DeviceMetadata_UniqueID_get")]
        public static extern global::System.IntPtr DeviceMetadata_UniqueID_get(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Sets the access ID as ushort.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DeviceMetadata_AccessID_set")]
        public static extern void DeviceMetadata_AccessID_set(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

        /// <summary>
        /// Reads the access ID.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DeviceMetadata_AccessID_get")]
        public static extern ushort DeviceMetadata_AccessID_get(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Sets the parent acronym.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DeviceMetadata_ParentAcronym_set")]
        public static extern void DeviceMetadata_ParentAcronym_set(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

        /// <summary>
        /// Reads the parent acronym.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DeviceMetadata_ParentAcronym_get")]
        public static extern string DeviceMetadata_ParentAcronym_get(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Sets the protocol name.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DeviceMetadata_ProtocolName_set")]
        public static extern void DeviceMetadata_ProtocolName_set(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

        /// <summary>
        /// Reads the protocol name.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DeviceMetadata_ProtocolName_get")]
        public static extern string DeviceMetadata_ProtocolName_get(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Sets frames per second as ushort, so a rate above 65535 cannot be stored.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DeviceMetadata_FramesPerSecond_set")]
        public static extern void DeviceMetadata_FramesPerSecond_set(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

        /// <summary>
        /// Reads frames per second.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DeviceMetadata_FramesPerSecond_get")]
        public static extern ushort DeviceMetadata_FramesPerSecond_get(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Sets the company acronym.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DeviceMetadata_CompanyAcronym_set")]
        public static extern void DeviceMetadata_CompanyAcronym_set(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

        /// <summary>
        /// Reads the company acronym.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DeviceMetadata_CompanyAcronym_get")]
        public static extern string DeviceMetadata_CompanyAcronym_get(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Sets the vendor acronym.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DeviceMetadata_VendorAcronym_set")]
        public static extern void DeviceMetadata_VendorAcronym_set(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

        /// <summary>
        /// Reads the vendor acronym.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DeviceMetadata_VendorAcronym_get")]
        public static extern string DeviceMetadata_VendorAcronym_get(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Sets the vendor device name.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DeviceMetadata_VendorDeviceName_set")]
        public static extern void DeviceMetadata_VendorDeviceName_set(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

        /// <summary>
        /// Reads the vendor device name.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DeviceMetadata_VendorDeviceName_get")]
        public static extern string DeviceMetadata_VendorDeviceName_get(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Sets longitude as a 64-bit float.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DeviceMetadata_Longitude_set")]
        public static extern void DeviceMetadata_Longitude_set(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

        /// <summary>
        /// Reads longitude.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DeviceMetadata_Longitude_get")]
        public static extern double DeviceMetadata_Longitude_get(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Sets latitude as a 64-bit float.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DeviceMetadata_Latitude_set")]
        public static extern void DeviceMetadata_Latitude_set(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

        /// <summary>
        /// Reads latitude.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DeviceMetadata_Latitude_get")]
        public static extern double DeviceMetadata_Latitude_get(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Sets the update time.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DeviceMetadata_UpdatedOn_set")]
        public static extern void DeviceMetadata_UpdatedOn_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

        /// <summary>
        /// Returns the update time pointer.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DeviceMetadata_UpdatedOn_get")]
        public static extern global::System.IntPtr DeviceMetadata_UpdatedOn_get(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Replaces the device's whole measurement list with the list object passed in.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DeviceMetadata_Measurements_set")]
        public static extern void DeviceMetadata_Measurements_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

        /// <summary>
        /// Returns a pointer to the device's measurement list, which stays owned by the device.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DeviceMetadata_Measurements_get")]
        public static extern global::System.IntPtr DeviceMetadata_Measurements_get(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Replaces the device's phasor list.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DeviceMetadata_Phasors_set")]
        public static extern void DeviceMetadata_Phasors_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

        /// <summary>
        /// Returns a pointer to the device's phasor list.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_DeviceMetadata_Phasors_get")]
        public static extern global::System.IntPtr DeviceMetadata_Phasors_get(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Makes empty device metadata.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_new_DeviceMetadata")]
        public static extern global::System.IntPtr new_DeviceMetadata();

        /// <summary>
        /// Frees device metadata.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_delete_DeviceMetadata")]
        public static extern void delete_DeviceMetadata(global::System.Runtime.InteropServices.HandleRef jarg1);
        /// <summary>
        /// Sets the device acronym of a configuration frame.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_ConfigurationFrame_DeviceAcronym_set")]
        public static extern void ConfigurationFrame_DeviceAcronym_set(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

        /// <summary>
        /// Reads that acronym.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_ConfigurationFrame_DeviceAcronym_get")]
        public static extern string ConfigurationFrame_DeviceAcronym_get(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Sets the quality flags object; every other field of this frame is a native object as
        /// well.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_ConfigurationFrame_QualityFlags_set")]
        public static extern void ConfigurationFrame_QualityFlags_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

        /// <summary>
        /// Returns the quality flags pointer.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_ConfigurationFrame_QualityFlags_get")]
        public static extern global::System.IntPtr ConfigurationFrame_QualityFlags_get(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Sets the status flags object.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_ConfigurationFrame_StatusFlags_set")]
        public static extern void ConfigurationFrame_StatusFlags_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

        /// <summary>
        /// Returns the status flags pointer.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_ConfigurationFrame_StatusFlags_get")]
        public static extern global::System.IntPtr ConfigurationFrame_StatusFlags_get(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Sets the frequency object.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_ConfigurationFrame_Frequency_set")]
        public static extern void ConfigurationFrame_Frequency_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

        /// <summary>
        /// Returns the frequency pointer.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_ConfigurationFrame_Frequency_get")]
        public static extern global::System.IntPtr ConfigurationFrame_Frequency_get(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Sets the DfDt object.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_ConfigurationFrame_DfDt_set")]
        public static extern void ConfigurationFrame_DfDt_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

        /// <summary>
        /// Returns the DfDt pointer.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_ConfigurationFrame_DfDt_get")]
        public static extern global::System.IntPtr ConfigurationFrame_DfDt_get(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Sets the phasors object.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_ConfigurationFrame_Phasors_set")]
        public static extern void ConfigurationFrame_Phasors_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

        /// <summary>
        /// Returns the phasors pointer.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_ConfigurationFrame_Phasors_get")]
        public static extern global::System.IntPtr ConfigurationFrame_Phasors_get(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Sets the analogs object.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_ConfigurationFrame_Analogs_set")]
        public static extern void ConfigurationFrame_Analogs_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

        /// <summary>
        /// Returns the analogs pointer.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_ConfigurationFrame_Analogs_get")]
        public static extern global::System.IntPtr ConfigurationFrame_Analogs_get(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Sets the digitals object.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_ConfigurationFrame_Digitals_set")]
        public static extern void ConfigurationFrame_Digitals_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

        /// <summary>
        /// Returns the digitals pointer.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_ConfigurationFrame_Digitals_get")]
        public static extern global::System.IntPtr ConfigurationFrame_Digitals_get(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Makes an empty configuration frame, which a caller can pass to TryGetConfigurationFrame
        /// to be filled.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_new_ConfigurationFrame")]
        public static extern global::System.IntPtr new_ConfigurationFrame();

        /// <summary>
        /// Frees a configuration frame.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_delete_ConfigurationFrame")]
        public static extern void delete_ConfigurationFrame(global::System.Runtime.InteropServices.HandleRef jarg1);
        /// <summary>
        /// Sets the subscription filter expression; the subscriber instance's static expression
        /// getters below return ready-made values of this kind.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriptionInfo_FilterExpression_set")]
        public static extern void SubscriptionInfo_FilterExpression_set(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

        /// <summary>
        /// Reads the filter expression.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriptionInfo_FilterExpression_get")]
        public static extern string SubscriptionInfo_FilterExpression_get(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Sets whether the subscription is throttled.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriptionInfo_Throttled_set")]
        public static extern void SubscriptionInfo_Throttled_set(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

        /// <summary>
        /// Reads the throttled flag.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriptionInfo_Throttled_get")]
        public static extern bool SubscriptionInfo_Throttled_get(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Sets the publish interval as a 64-bit float.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriptionInfo_PublishInterval_set")]
        public static extern void SubscriptionInfo_PublishInterval_set(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

        /// <summary>
        /// Reads the publish interval.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriptionInfo_PublishInterval_get")]
        public static extern double SubscriptionInfo_PublishInterval_get(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Sets whether a UDP data channel is used.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriptionInfo_UdpDataChannel_set")]
        public static extern void SubscriptionInfo_UdpDataChannel_set(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

        /// <summary>
        /// Reads the UDP flag.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriptionInfo_UdpDataChannel_get")]
        public static extern bool SubscriptionInfo_UdpDataChannel_get(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Sets the local data channel port as ushort, 0 to 65535; an int port must be narrowed
        /// first.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriptionInfo_DataChannelLocalPort_set")]
        public static extern void SubscriptionInfo_DataChannelLocalPort_set(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

        /// <summary>
        /// Reads the local data channel port.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriptionInfo_DataChannelLocalPort_get")]
        public static extern ushort SubscriptionInfo_DataChannelLocalPort_get(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Sets whether time is included.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriptionInfo_IncludeTime_set")]
        public static extern void SubscriptionInfo_IncludeTime_set(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

        /// <summary>
        /// Reads the include-time flag.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriptionInfo_IncludeTime_get")]
        public static extern bool SubscriptionInfo_IncludeTime_get(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Sets lag time as a 64-bit float.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriptionInfo_LagTime_set")]
        public static extern void SubscriptionInfo_LagTime_set(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

        /// <summary>
        /// Reads lag time.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriptionInfo_LagTime_get")]
        public static extern double SubscriptionInfo_LagTime_get(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Sets lead time as a 64-bit float.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriptionInfo_LeadTime_set")]
        public static extern void SubscriptionInfo_LeadTime_set(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

        /// <summary>
        /// Reads lead time.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriptionInfo_LeadTime_get")]
        public static extern double SubscriptionInfo_LeadTime_get(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Sets whether the local clock counts as real time.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriptionInfo_UseLocalClockAsRealTime_set")]
        public static extern void SubscriptionInfo_UseLocalClockAsRealTime_set(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

        /// <summary>
        /// Reads that flag.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriptionInfo_UseLocalClockAsRealTime_get")]
        public static extern bool SubscriptionInfo_UseLocalClockAsRealTime_get(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Sets whether millisecond resolution is used.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriptionInfo_UseMillisecondResolution_set")]
        public static extern void SubscriptionInfo_UseMillisecondResolution_set(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

        /// <summary>
        /// Reads that flag.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriptionInfo_UseMillisecondResolution_get")]
        public static extern bool SubscriptionInfo_UseMillisecondResolution_get(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Sets whether a NaN value filter is requested; on the publisher, IsNaNValueFilterAllowed
        /// and IsNaNValueFilterForced govern the same feature.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriptionInfo_RequestNaNValueFilter_set")]
        public static extern void SubscriptionInfo_RequestNaNValueFilter_set(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

        /// <summary>
        /// Reads the NaN filter request.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriptionInfo_RequestNaNValueFilter_get")]
        public static extern bool SubscriptionInfo_RequestNaNValueFilter_get(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Sets the start time as text, not a date/time object.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriptionInfo_StartTime_set")]
        public static extern void SubscriptionInfo_StartTime_set(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

        /// <summary>
        /// Reads the start time text.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriptionInfo_StartTime_get")]
        public static extern string SubscriptionInfo_StartTime_get(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Sets the stop time as text.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriptionInfo_StopTime_set")]
        public static extern void SubscriptionInfo_StopTime_set(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

        /// <summary>
        /// Reads the stop time text.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriptionInfo_StopTime_get")]
        public static extern string SubscriptionInfo_StopTime_get(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Sets constraint parameters text.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriptionInfo_ConstraintParameters_set")]
        public static extern void SubscriptionInfo_ConstraintParameters_set(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

        /// <summary>
        /// Reads constraint parameters.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriptionInfo_ConstraintParameters_get")]
        public static extern string SubscriptionInfo_ConstraintParameters_get(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Sets the processing interval as int.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriptionInfo_ProcessingInterval_set")]
        public static extern void SubscriptionInfo_ProcessingInterval_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

        /// <summary>
        /// Reads the processing interval.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriptionInfo_ProcessingInterval_get")]
        public static extern int SubscriptionInfo_ProcessingInterval_get(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Sets extra connection string parameters text.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriptionInfo_ExtraConnectionStringParameters_set")]
        public static extern void SubscriptionInfo_ExtraConnectionStringParameters_set(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

        /// <summary>
        /// Reads extra connection string parameters.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriptionInfo_ExtraConnectionStringParameters_get")]
        public static extern string SubscriptionInfo_ExtraConnectionStringParameters_get(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Makes default subscription info.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_new_SubscriptionInfo")]
        public static extern global::System.IntPtr new_SubscriptionInfo();

        /// <summary>
        /// Frees subscription info.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_delete_SubscriptionInfo")]
        public static extern void delete_SubscriptionInfo(global::System.Runtime.InteropServices.HandleRef jarg1);
        /// <summary>
        /// Sets the connector's host name.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberConnector_SetHostname")]
        public static extern void SubscriberConnector_SetHostname(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

        /// <summary>
        /// Sets the port as ushort.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberConnector_SetPort")]
        public static extern void SubscriberConnector_SetPort(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

        /// <summary>
        /// Sets maximum retries as int. The subscriber instance's own retry setter takes a short,
        /// so values outside -32768 to 32767 can only be set here.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberConnector_SetMaxRetries")]
        public static extern void SubscriberConnector_SetMaxRetries(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

        /// <summary>
        /// Sets the retry interval as int.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberConnector_SetRetryInterval")]
        public static extern void SubscriberConnector_SetRetryInterval(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

        /// <summary>
        /// Sets the maximum retry interval as int.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberConnector_SetMaxRetryInterval")]
        public static extern void SubscriberConnector_SetMaxRetryInterval(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

        /// <summary>
        /// Sets whether the connector reconnects automatically.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberConnector_SetAutoReconnect")]
        public static extern void SubscriberConnector_SetAutoReconnect(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

        /// <summary>
        /// Reads the host name.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberConnector_GetHostname")]
        public static extern string SubscriberConnector_GetHostname(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Reads the port.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberConnector_GetPort")]
        public static extern ushort SubscriberConnector_GetPort(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Reads maximum retries.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberConnector_GetMaxRetries")]
        public static extern int SubscriberConnector_GetMaxRetries(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Reads the retry interval.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberConnector_GetRetryInterval")]
        public static extern int SubscriberConnector_GetRetryInterval(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Reads the maximum retry interval.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberConnector_GetMaxRetryInterval")]
        public static extern int SubscriberConnector_GetMaxRetryInterval(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Reads the auto-reconnect flag.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberConnector_GetAutoReconnect")]
        public static extern bool SubscriberConnector_GetAutoReconnect(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Reads whether the connection was refused; there is no setter, so only the native side
        /// changes it.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberConnector_GetConnectionRefused")]
        public static extern bool SubscriberConnector_GetConnectionRefused(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Makes a connector; SubscriberInstanceBase_SetupSubscriberConnector configures one.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_new_SubscriberConnector")]
        public static extern global::System.IntPtr new_SubscriberConnector();

        /// <summary>
        /// Frees a connector.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_delete_SubscriberConnector")]
        public static extern void delete_SubscriberConnector(global::System.Runtime.InteropServices.HandleRef jarg1);
        /// <summary>
        /// Reports whether the cache has an entry for an int signal index.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SignalIndexCache_Contains")]
        public static extern bool SignalIndexCache_Contains(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

        /// <summary>
        /// Returns the guid pointer for a signal index.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SignalIndexCache_GetSignalID")]
        public static extern global::System.IntPtr SignalIndexCache_GetSignalID(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

        /// <summary>
        /// Returns the source text for a signal index.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SignalIndexCache_GetSource")]
        public static extern string SignalIndexCache_GetSource(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

        /// <summary>
        /// Returns the numeric ID for a signal index as ulong.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SignalIndexCache_GetID")]
        public static extern ulong SignalIndexCache_GetID(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

        /// <summary>
        /// Reverse lookup: the int index for a guid passed by HandleRef.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SignalIndexCache_GetSignalIndex")]
        public static extern int SignalIndexCache_GetSignalIndex(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

        /// <summary>
        /// Entry count as uint.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SignalIndexCache__Count")]
        public static extern uint SignalIndexCache__Count(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Fills a caller-supplied collection with the cached signal guids and returns a bool; the
        /// caller makes and later frees that collection.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SignalIndexCache_GetSignalIDs")]
        public static extern bool SignalIndexCache_GetSignalIDs(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

        /// <summary>
        /// Makes an empty cache. No export here adds entries, so a cache created from managed code
        /// stays empty; filled caches come from SubscriberConnection_GetSignalIndexCache.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_new_SignalIndexCache")]
        public static extern global::System.IntPtr new_SignalIndexCache();

        /// <summary>
        /// Frees a cache.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_delete_SignalIndexCache")]
        public static extern void delete_SignalIndexCache(global::System.Runtime.InteropServices.HandleRef jarg1);
        /// <summary>
        /// Overridable member: native code calls it with a connector to configure. This plain form
        /// dispatches to any managed override.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberInstanceBase_SetupSubscriberConnector")]
        public static extern void SubscriberInstanceBase_SetupSubscriberConnector(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

        /// <summary>
        /// Explicit form of the connector setup. It runs the native base implementation directly,
        /// so a managed override that calls the base does not come back into itself.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberInstanceBase_SetupSubscriberConnectorSwigExplicitSubscriberInstanceBase")]
        public static extern void SubscriberInstanceBase_SetupSubscriberConnectorSwigExplicitSubscriberInstanceBase(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

        /// <summary>
        /// Overridable member that returns a new subscription info object.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberInstanceBase_CreateSubscriptionInfo")]
        public static extern global::System.IntPtr SubscriberInstanceBase_CreateSubscriptionInfo(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Base implementation of CreateSubscriptionInfo, used when the managed side does not
        /// override it or calls the base.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberInstanceBase_CreateSubscriptionInfoSwigExplicitSubscriberInstanceBase")]
        public static extern global::System.IntPtr SubscriberInstanceBase_CreateSubscriptionInfoSwigExplicitSubscriberInstanceBase(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Overridable status message callback with the text.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberInstanceBase_StatusMessage")]
        public static extern void SubscriberInstanceBase_StatusMessage(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

        /// <summary>
        /// Base implementation of the status message callback.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberInstanceBase_StatusMessageSwigExplicitSubscriberInstanceBase")]
        public static extern void SubscriberInstanceBase_StatusMessageSwigExplicitSubscriberInstanceBase(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

        /// <summary>
        /// Overridable error message callback with the text.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberInstanceBase_ErrorMessage")]
        public static extern void SubscriberInstanceBase_ErrorMessage(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

        /// <summary>
        /// Base implementation of the error message callback.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberInstanceBase_ErrorMessageSwigExplicitSubscriberInstanceBase")]
        public static extern void SubscriberInstanceBase_ErrorMessageSwigExplicitSubscriberInstanceBase(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

        /// <summary>
        /// Overridable callback receiving a date/time object as the data start time.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberInstanceBase_DataStartTime")]
        public static extern void SubscriberInstanceBase_DataStartTime(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

        /// <summary>
        /// Base implementation of the data start time callback.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberInstanceBase_DataStartTimeSwigExplicitSubscriberInstanceBase")]
        public static extern void SubscriberInstanceBase_DataStartTimeSwigExplicitSubscriberInstanceBase(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

        /// <summary>
        /// Overridable callback receiving the raw metadata as a native object, for example a byte
        /// collection.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberInstanceBase_ReceivedMetadata")]
        public static extern void SubscriberInstanceBase_ReceivedMetadata(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

        /// <summary>
        /// Base implementation of the received metadata callback.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberInstanceBase_ReceivedMetadataSwigExplicitSubscriberInstanceBase")]
        public static extern void SubscriberInstanceBase_ReceivedMetadataSwigExplicitSubscriberInstanceBase(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

        /// <summary>
        /// Overridable callback with no arguments, called once metadata has been parsed; the parsed
        /// results are then read with the GetParsed and TryGet exports below.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberInstanceBase_ParsedMetadata")]
        public static extern void SubscriberInstanceBase_ParsedMetadata(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Base implementation of the parsed metadata callback.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberInstanceBase_ParsedMetadataSwigExplicitSubscriberInstanceBase")]
        public static extern void SubscriberInstanceBase_ParsedMetadataSwigExplicitSubscriberInstanceBase(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Overridable callback receiving the updated signal index cache object.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberInstanceBase_SubscriptionUpdated")]
        public static extern void SubscriberInstanceBase_SubscriptionUpdated(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

        /// <summary>
        /// Base implementation of the subscription update callback.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberInstanceBase_SubscriptionUpdatedSwigExplicitSubscriberInstanceBase")]
        public static extern void SubscriberInstanceBase_SubscriptionUpdatedSwigExplicitSubscriberInstanceBase(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

        /// <summary>
        /// Overridable callback receiving a block of measurements and an int count, the counterpart
        /// of PublisherInstance_PublishMeasurements.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberInstanceBase_ReceivedNewMeasurements")]
        public static extern void SubscriberInstanceBase_ReceivedNewMeasurements(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, int jarg3);

        /// <summary>
        /// Base implementation of the measurements callback.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberInstanceBase_ReceivedNewMeasurementsSwigExplicitSubscriberInstanceBase")]
        public static extern void SubscriberInstanceBase_ReceivedNewMeasurementsSwigExplicitSubscriberInstanceBase(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, int jarg3);

        /// <summary>
        /// Overridable configuration change callback.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberInstanceBase_ConfigurationChanged")]
        public static extern void SubscriberInstanceBase_ConfigurationChanged(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Base implementation of the configuration change callback.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberInstanceBase_ConfigurationChangedSwigExplicitSubscriberInstanceBase")]
        public static extern void SubscriberInstanceBase_ConfigurationChangedSwigExplicitSubscriberInstanceBase(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Overridable callback for the end of a historical read started with
        /// EstablishHistoricalRead.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberInstanceBase_HistoricalReadComplete")]
        public static extern void SubscriberInstanceBase_HistoricalReadComplete(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Base implementation of the historical read callback.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberInstanceBase_HistoricalReadCompleteSwigExplicitSubscriberInstanceBase")]
        public static extern void SubscriberInstanceBase_HistoricalReadCompleteSwigExplicitSubscriberInstanceBase(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Overridable callback for an established connection.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberInstanceBase_ConnectionEstablished")]
        public static extern void SubscriberInstanceBase_ConnectionEstablished(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Base implementation of the connection established callback.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberInstanceBase_ConnectionEstablishedSwigExplicitSubscriberInstanceBase")]
        public static extern void SubscriberInstanceBase_ConnectionEstablishedSwigExplicitSubscriberInstanceBase(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Overridable callback for a terminated connection.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberInstanceBase_ConnectionTerminated")]
        public static extern void SubscriberInstanceBase_ConnectionTerminated(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Base implementation of the connection terminated callback; this completes the thirteen
        /// plain/explicit pairs that director_connect wires up.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberInstanceBase_ConnectionTerminatedSwigExplicitSubscriberInstanceBase")]
        public static extern void SubscriberInstanceBase_ConnectionTerminatedSwigExplicitSubscriberInstanceBase(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Reads three strings through out parameters. The runtime builds the managed strings from
        /// what the native side writes, and SetAssemblyInfo below writes the same three values.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberInstanceBase_GetAssemblyInfo")]
        public static extern void SubscriberInstanceBase_GetAssemblyInfo(global::System.Runtime.InteropServices.HandleRef jarg1, out string jarg2, out string jarg3, out string jarg4);

        /// <summary>
        /// Stores three strings on the instance.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberInstanceBase_SetAssemblyInfo")]
        public static extern void SubscriberInstanceBase_SetAssemblyInfo(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, string jarg3, string jarg4);

        /// <summary>
        /// Makes a native subscriber instance. Its overridable members only reach managed code
        /// after director_connect has been called for it.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_new_SubscriberInstanceBase")]
        public static extern global::System.IntPtr new_SubscriberInstanceBase();

        /// <summary>
        /// Frees a subscriber instance. Native code must not call into the registered delegates
        /// after this, so they have to stay alive at least until this point.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_delete_SubscriberInstanceBase")]
        public static extern void delete_SubscriberInstanceBase(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Constant filter expression that subscribes to everything; it needs no instance.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberInstanceBase_SubscribeAllExpression_get")]
        public static extern string SubscriberInstanceBase_SubscribeAllExpression_get();

        /// <summary>
        /// Constant filter expression for everything except statistics.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberInstanceBase_SubscribeAllNoStatsExpression_get")]
        public static extern string SubscriberInstanceBase_SubscribeAllNoStatsExpression_get();

        /// <summary>
        /// Constant metadata filter excluding statistics.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberInstanceBase_FilterMetadataStatsExpression_get")]
        public static extern string SubscriberInstanceBase_FilterMetadataStatsExpression_get();

        /// <summary>
        /// Initializes with a host name, a ushort port and a second ushort port.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberInstanceBase_Initialize__SWIG_0")]
        public static extern void SubscriberInstanceBase_Initialize__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, ushort jarg3, ushort jarg4);

        /// <summary>
        /// Initializes with a host name and one ushort port.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberInstanceBase_Initialize__SWIG_1")]
        public static extern void SubscriberInstanceBase_Initialize__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, ushort jarg3);

        /// <summary>
        /// Returns a pointer to the subscriber's guid.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberInstanceBase_GetSubscriberID")]
        public static extern global::System.IntPtr SubscriberInstanceBase_GetSubscriberID(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Reads the auto-reconnect flag.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberInstanceBase_GetAutoReconnect")]
        public static extern bool SubscriberInstanceBase_GetAutoReconnect(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Sets the auto-reconnect flag.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberInstanceBase_SetAutoReconnect")]
        public static extern void SubscriberInstanceBase_SetAutoReconnect(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

        /// <summary>
        /// Reads whether metadata is parsed automatically. Whether ParsedMetadata fires may depend
        /// on this, so turn it off only if metadata is handled elsewhere.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberInstanceBase_GetAutoParseMetadata")]
        public static extern bool SubscriberInstanceBase_GetAutoParseMetadata(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Sets automatic metadata parsing.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberInstanceBase_SetAutoParseMetadata")]
        public static extern void SubscriberInstanceBase_SetAutoParseMetadata(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

        /// <summary>
        /// Reads maximum retries as short.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberInstanceBase_GetMaxRetries")]
        public static extern short SubscriberInstanceBase_GetMaxRetries(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Sets maximum retries as short, -32768 to 32767; a larger int has to go through the
        /// connector.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberInstanceBase_SetMaxRetries")]
        public static extern void SubscriberInstanceBase_SetMaxRetries(global::System.Runtime.InteropServices.HandleRef jarg1, short jarg2);

        /// <summary>
        /// Reads the retry interval as short.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberInstanceBase_GetRetryInterval")]
        public static extern short SubscriberInstanceBase_GetRetryInterval(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Sets the retry interval as short.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberInstanceBase_SetRetryInterval")]
        public static extern void SubscriberInstanceBase_SetRetryInterval(global::System.Runtime.InteropServices.HandleRef jarg1, short jarg2);

        /// <summary>
        /// Reads the filter expression.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberInstanceBase_GetFilterExpression")]
        public static extern string SubscriberInstanceBase_GetFilterExpression(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Sets the filter expression, such as one of the constant expressions above.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberInstanceBase_SetFilterExpression")]
        public static extern void SubscriberInstanceBase_SetFilterExpression(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

        /// <summary>
        /// Reads the metadata filters.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberInstanceBase_GetMetadataFilters")]
        public static extern string SubscriberInstanceBase_GetMetadataFilters(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Sets the metadata filters.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberInstanceBase_SetMetadataFilters")]
        public static extern void SubscriberInstanceBase_SetMetadataFilters(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

        /// <summary>
        /// Connects synchronously.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberInstanceBase_Connect")]
        public static extern void SubscriberInstanceBase_Connect(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Starts connecting asynchronously. Results arrive through the callbacks, so
        /// director_connect must have run beforehand for managed code to see them.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberInstanceBase_ConnectAsync")]
        public static extern void SubscriberInstanceBase_ConnectAsync(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Disconnects.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberInstanceBase_Disconnect")]
        public static extern void SubscriberInstanceBase_Disconnect(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Starts a historical read with two strings for the time range; completion is reported
        /// through HistoricalReadComplete.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberInstanceBase_EstablishHistoricalRead")]
        public static extern void SubscriberInstanceBase_EstablishHistoricalRead(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, string jarg3);

        /// <summary>
        /// Sets the historical replay interval as int.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberInstanceBase_SetHistoricalReplayInterval")]
        public static extern void SubscriberInstanceBase_SetHistoricalReplayInterval(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

        /// <summary>
        /// Reads whether payload data is compressed.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberInstanceBase_IsPayloadDataCompressed")]
        public static extern bool SubscriberInstanceBase_IsPayloadDataCompressed(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Sets payload data compression.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberInstanceBase_SetPayloadDataCompressed")]
        public static extern void SubscriberInstanceBase_SetPayloadDataCompressed(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

        /// <summary>
        /// Reads whether metadata is compressed.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberInstanceBase_IsMetadataCompressed")]
        public static extern bool SubscriberInstanceBase_IsMetadataCompressed(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Sets metadata compression.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberInstanceBase_SetMetadataCompressed")]
        public static extern void SubscriberInstanceBase_SetMetadataCompressed(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

        /// <summary>
        /// Reads whether the signal index cache is compressed.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberInstanceBase_IsSignalIndexCacheCompressed")]
        public static extern bool SubscriberInstanceBase_IsSignalIndexCacheCompressed(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Sets signal index cache compression.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberInstanceBase_SetSignalIndexCacheCompressed")]
        public static extern void SubscriberInstanceBase_SetSignalIndexCacheCompressed(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

        /// <summary>
        /// Total command channel bytes received, as ulong.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberInstanceBase_GetTotalCommandChannelBytesReceived")]
        public static extern ulong SubscriberInstanceBase_GetTotalCommandChannelBytesReceived(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Total data channel bytes received.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberInstanceBase_GetTotalDataChannelBytesReceived")]
        public static extern ulong SubscriberInstanceBase_GetTotalDataChannelBytesReceived(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Total measurements received.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberInstanceBase_GetTotalMeasurementsReceived")]
        public static extern ulong SubscriberInstanceBase_GetTotalMeasurementsReceived(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Whether the subscriber is connected.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberInstanceBase_IsConnected")]
        public static extern bool SubscriberInstanceBase_IsConnected(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Whether the subscriber is subscribed; it can be false while connected.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberInstanceBase_IsSubscribed")]
        public static extern bool SubscriberInstanceBase_IsSubscribed(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Fills a caller-supplied string collection with device acronyms and returns a bool.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberInstanceBase_TryGetDeviceAcronyms")]
        public static extern bool SubscriberInstanceBase_TryGetDeviceAcronyms(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

        /// <summary>
        /// Fills a caller-supplied device map with the parsed device metadata.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberInstanceBase_GetParsedDeviceMetadata")]
        public static extern void SubscriberInstanceBase_GetParsedDeviceMetadata(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

        /// <summary>
        /// Fills a caller-supplied guid-keyed map with the parsed measurement metadata.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberInstanceBase_GetParsedMeasurementMetadata")]
        public static extern void SubscriberInstanceBase_GetParsedMeasurementMetadata(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

        /// <summary>
        /// Looks up one device by acronym and writes it into the object passed as jarg3; the bool
        /// reports whether it was found.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberInstanceBase_TryGetDeviceMetadata")]
        public static extern bool SubscriberInstanceBase_TryGetDeviceMetadata(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

        /// <summary>
        /// Looks up measurement metadata by the guid in jarg2 and writes it into jarg3; the name is
        /// spelled Metdata here, and the EntryPoint must keep that spelling to bind.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberInstanceBase_TryGetMeasurementMetdata")]
        public static extern bool SubscriberInstanceBase_TryGetMeasurementMetdata(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

        /// <summary>
        /// Looks up a configuration frame by device acronym into a caller-supplied frame.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberInstanceBase_TryGetConfigurationFrame")]
        public static extern bool SubscriberInstanceBase_TryGetConfigurationFrame(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

        /// <summary>
        /// Finds a target configuration frame from the jarg2 object, writing it into jarg3.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberInstanceBase_TryFindTargetConfigurationFrame")]
        public static extern bool SubscriberInstanceBase_TryFindTargetConfigurationFrame(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

        /// <summary>
        /// Gets measurement metadata from a configuration frame object into a caller-supplied
        /// object.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberInstanceBase_TryGetMeasurementMetdataFromConfigurationFrame")]
        public static extern bool SubscriberInstanceBase_TryGetMeasurementMetdataFromConfigurationFrame(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

        /// <summary>
        /// Hands native code thirteen managed delegates, one for each overridable member pair
        /// above. The runtime passes them as function pointers but does not keep the delegates
        /// alive, so the wrapper must hold references to them for as long as the native instance
        /// exists, or a callback can hit a collected delegate.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberInstanceBase_director_connect")]
        public static extern void SubscriberInstanceBase_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1,
            SubscriberInstanceBase.SwigDelegateSubscriberInstanceBase_0 delegate0,
            SubscriberInstanceBase.SwigDelegateSubscriberInstanceBase_1 delegate1,
            SubscriberInstanceBase.SwigDelegateSubscriberInstanceBase_2 delegate2,
            SubscriberInstanceBase.SwigDelegateSubscriberInstanceBase_3 delegate3,
            SubscriberInstanceBase.SwigDelegateSubscriberInstanceBase_4 delegate4,
            SubscriberInstanceBase.SwigDelegateSubscriberInstanceBase_5 delegate5,
            SubscriberInstanceBase.SwigDelegateSubscriberInstanceBase_6 delegate6,
            SubscriberInstanceBase.SwigDelegateSubscriberInstanceBase_7 delegate7,
            SubscriberInstanceBase.SwigDelegateSubscriberInstanceBase_8 delegate8,
            SubscriberInstanceBase.SwigDelegateSubscriberInstanceBase_9 delegate9,
            SubscriberInstanceBase.SwigDelegateSubscriberInstanceBase_10 delegate10,
            SubscriberInstanceBase.SwigDelegateSubscriberInstanceBase_11 delegate11,
            SubscriberInstanceBase.SwigDelegateSubscriberInstanceBase_12 delegate12);

        /// <summary>
        /// Frees a subscriber connection. No constructor for this type appears among these exports,
        /// so connection objects originate on the native side.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_delete_SubscriberConnection")]
        public static extern void delete_SubscriberConnection(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Returns a pointer to the subscriber's guid.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberConnection_GetSubscriberID")]
        public static extern global::System.IntPtr SubscriberConnection_GetSubscriberID(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Returns a pointer to the instance guid.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberConnection_GetInstanceID")]
        public static extern global::System.IntPtr SubscriberConnection_GetInstanceID(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Returns the connection ID text.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberConnection_GetConnectionID")]
        public static extern string SubscriberConnection_GetConnectionID(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Returns the host name text.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberConnection_GetHostName")]
        public static extern string SubscriberConnection_GetHostName(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Operational modes as a uint bit set.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberConnection_GetOperationalModes")]
        public static extern uint SubscriberConnection_GetOperationalModes(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Encoding as a uint code.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberConnection_GetEncoding")]
        public static extern uint SubscriberConnection_GetEncoding(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Whether this is a temporal subscription.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberConnection_GetIsTemporalSubscription")]
        public static extern bool SubscriberConnection_GetIsTemporalSubscription(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Returns a pointer to the start time constraint object.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberConnection_GetStartTimeConstraint")]
        public static extern global::System.IntPtr SubscriberConnection_GetStartTimeConstraint(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Returns a pointer to the stop time constraint object.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberConnection_GetStopTimeConstraint")]
        public static extern global::System.IntPtr SubscriberConnection_GetStopTimeConstraint(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Processing interval as int.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberConnection_GetProcessingInterval")]
        public static extern int SubscriberConnection_GetProcessingInterval(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Whether payload compression is in use.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberConnection_GetUsingPayloadCompression")]
        public static extern bool SubscriberConnection_GetUsingPayloadCompression(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Whether the compact measurement format is in use.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberConnection_GetUsingCompactMeasurementFormat")]
        public static extern bool SubscriberConnection_GetUsingCompactMeasurementFormat(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Whether time is included.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberConnection_GetIncludeTime")]
        public static extern bool SubscriberConnection_GetIncludeTime(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Whether the local clock counts as real time.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberConnection_GetUseLocalClockAsRealTime")]
        public static extern bool SubscriberConnection_GetUseLocalClockAsRealTime(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Lag time as a 64-bit float.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberConnection_GetLagTime")]
        public static extern double SubscriberConnection_GetLagTime(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Lead time as a 64-bit float.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberConnection_GetLeadTime")]
        public static extern double SubscriberConnection_GetLeadTime(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Publish interval as a 64-bit float.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberConnection_GetPublishInterval")]
        public static extern double SubscriberConnection_GetPublishInterval(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Whether millisecond resolution is used.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberConnection_GetUseMillisecondResolution")]
        public static extern bool SubscriberConnection_GetUseMillisecondResolution(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Whether latest measurements are tracked.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberConnection_GetTrackLatestMeasurements")]
        public static extern bool SubscriberConnection_GetTrackLatestMeasurements(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Whether NaN values are filtered for this connection.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberConnection_GetIsNaNFiltered")]
        public static extern bool SubscriberConnection_GetIsNaNFiltered(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Whether this connection is subscribed.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberConnection_GetIsSubscribed")]
        public static extern bool SubscriberConnection_GetIsSubscribed(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// The subscription info as text rather than as a SubscriptionInfo object.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberConnection_GetSubscriptionInfo")]
        public static extern string SubscriberConnection_GetSubscriptionInfo(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Returns a pointer to this connection's signal index cache, which holds the entries that
        /// the cache's read-only exports then query.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberConnection_GetSignalIndexCache")]
        public static extern global::System.IntPtr SubscriberConnection_GetSignalIndexCache(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Total command channel bytes sent, as ulong.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberConnection_GetTotalCommandChannelBytesSent")]
        public static extern ulong SubscriberConnection_GetTotalCommandChannelBytesSent(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Total data channel bytes sent.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberConnection_GetTotalDataChannelBytesSent")]
        public static extern ulong SubscriberConnection_GetTotalDataChannelBytesSent(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Total measurements sent.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberConnection_GetTotalMeasurementsSent")]
        public static extern ulong SubscriberConnection_GetTotalMeasurementsSent(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Whether cipher keys are defined; check it before calling Keys or IVs.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberConnection_CipherKeysDefined")]
        public static extern bool SubscriberConnection_CipherKeysDefined(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Returns a pointer to a key buffer selected by an int index.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberConnection_Keys")]
        public static extern global::System.IntPtr SubscriberConnection_Keys(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

        /// <summary>
        /// Returns a pointer to an IV buffer selected by an int index.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberConnection_IVs")]
        public static extern global::System.IntPtr SubscriberConnection_IVs(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

        /// <summary>
        /// Starts the connection with a bool option.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberConnection_Start__SWIG_0")]
        public static extern void SubscriberConnection_Start__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

        /// <summary>
        /// Starts the connection with the native default for that option.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberConnection_Start__SWIG_1")]
        public static extern void SubscriberConnection_Start__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Stops the connection with a bool option.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberConnection_Stop__SWIG_0")]
        public static extern void SubscriberConnection_Stop__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

        /// <summary>
        /// Stops with the native default.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberConnection_Stop__SWIG_1")]
        public static extern void SubscriberConnection_Stop__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Cancels a temporal subscription on this connection.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberConnection_CancelTemporalSubscription")]
        public static extern void SubscriberConnection_CancelTemporalSubscription(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Sends a response made of two byte codes and returns whether it was sent.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberConnection_SendResponse__SWIG_0")]
        public static extern bool SubscriberConnection_SendResponse__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, byte jarg2, byte jarg3);

        /// <summary>
        /// Sends a response with two byte codes and a text message.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberConnection_SendResponse__SWIG_1")]
        public static extern bool SubscriberConnection_SendResponse__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, byte jarg2, byte jarg3, string jarg4);

        /// <summary>
        /// Sends a response with two byte codes and a data object passed by HandleRef, such as a
        /// byte collection.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_SubscriberConnection_SendResponse__SWIG_2")]
        public static extern bool SubscriberConnection_SendResponse__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, byte jarg2, byte jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

        /// <summary>
        /// Overridable publisher status message callback.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_PublisherInstance_StatusMessage")]
        public static extern void PublisherInstance_StatusMessage(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

        /// <summary>
        /// Base implementation of the publisher status callback, called directly so an override
        /// that calls the base does not recurse.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_PublisherInstance_StatusMessageSwigExplicitPublisherInstance")]
        public static extern void PublisherInstance_StatusMessageSwigExplicitPublisherInstance(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

        /// <summary>
        /// Overridable publisher error message callback.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_PublisherInstance_ErrorMessage")]
        public static extern void PublisherInstance_ErrorMessage(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

        /// <summary>
        /// Base implementation of the publisher error callback.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_PublisherInstance_ErrorMessageSwigExplicitPublisherInstance")]
        public static extern void PublisherInstance_ErrorMessageSwigExplicitPublisherInstance(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

        /// <summary>
        /// Overridable callback receiving the connection that has just connected.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_PublisherInstance_ClientConnected")]
        public static extern void PublisherInstance_ClientConnected(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

        /// <summary>
        /// Base implementation of the client connected callback.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_PublisherInstance_ClientConnectedSwigExplicitPublisherInstance")]
        public static extern void PublisherInstance_ClientConnectedSwigExplicitPublisherInstance(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

        /// <summary>
        /// Overridable callback receiving a disconnected connection.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_PublisherInstance_ClientDisconnected")]
        public static extern void PublisherInstance_ClientDisconnected(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

        /// <summary>
        /// Base implementation of the client disconnected callback.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_PublisherInstance_ClientDisconnectedSwigExplicitPublisherInstance")]
        public static extern void PublisherInstance_ClientDisconnectedSwigExplicitPublisherInstance(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

        /// <summary>
        /// Overridable callback raised when a connection asks to change its processing interval.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_PublisherInstance_ProcessingIntervalChangeRequested")]
        public static extern void PublisherInstance_ProcessingIntervalChangeRequested(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

        /// <summary>
        /// Base implementation of the processing interval callback.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_PublisherInstance_ProcessingIntervalChangeRequestedSwigExplicitPublisherInstance")]
        public static extern void PublisherInstance_ProcessingIntervalChangeRequestedSwigExplicitPublisherInstance(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

        /// <summary>
        /// Overridable callback for a temporal subscription request, with the connection.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_PublisherInstance_TemporalSubscriptionRequested")]
        public static extern void PublisherInstance_TemporalSubscriptionRequested(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

        /// <summary>
        /// Base implementation of the temporal request callback.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_PublisherInstance_TemporalSubscriptionRequestedSwigExplicitPublisherInstance")]
        public static extern void PublisherInstance_TemporalSubscriptionRequestedSwigExplicitPublisherInstance(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

        /// <summary>
        /// Overridable callback for a canceled temporal subscription.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_PublisherInstance_TemporalSubscriptionCanceled")]
        public static extern void PublisherInstance_TemporalSubscriptionCanceled(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

        /// <summary>
        /// Base implementation of the temporal cancel callback.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_PublisherInstance_TemporalSubscriptionCanceledSwigExplicitPublisherInstance")]
        public static extern void PublisherInstance_TemporalSubscriptionCanceledSwigExplicitPublisherInstance(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

        /// <summary>
        /// Overridable user command handler: the connection, a uint command code and a data object.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_PublisherInstance_HandleUserCommand")]
        public static extern void PublisherInstance_HandleUserCommand(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, uint jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

        /// <summary>
        /// Base implementation of the user command handler.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_PublisherInstance_HandleUserCommandSwigExplicitPublisherInstance")]
        public static extern void PublisherInstance_HandleUserCommandSwigExplicitPublisherInstance(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, uint jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

        /// <summary>
        /// Makes a native publisher; as with the subscriber, managed overrides only take effect
        /// after director_connect.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_new_PublisherInstance")]
        public static extern global::System.IntPtr new_PublisherInstance();

        /// <summary>
        /// Frees a publisher; the delegates given to director_connect must stay alive until this
        /// point.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_delete_PublisherInstance")]
        public static extern void delete_PublisherInstance(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Defines metadata from device, measurement and phasor reference lists, plus an int.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_PublisherInstance_DefineMetadata__SWIG_0")]
        public static extern void PublisherInstance_DefineMetadata__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, int jarg5);

        /// <summary>
        /// Defines metadata from the same three lists without the int.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_PublisherInstance_DefineMetadata__SWIG_1")]
        public static extern void PublisherInstance_DefineMetadata__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

        /// <summary>
        /// Defines metadata from a whole data set instead of the three lists.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_PublisherInstance_DefineMetadata__SWIG_2")]
        public static extern void PublisherInstance_DefineMetadata__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

        /// <summary>
        /// Returns a pointer to the publisher's metadata data set.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_PublisherInstance_GetMetadata")]
        public static extern global::System.IntPtr PublisherInstance_GetMetadata(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Returns a pointer to the filtering metadata data set.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_PublisherInstance_GetFilteringMetadata")]
        public static extern global::System.IntPtr PublisherInstance_GetFilteringMetadata(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Filters metadata with an expression string and returns the resulting object pointer.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_PublisherInstance_FilterMetadata")]
        public static extern global::System.IntPtr PublisherInstance_FilterMetadata(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

        /// <summary>
        /// Starts on a ushort port with a bool option, returning success. Start is overridable, so
        /// this plain form dispatches to a managed override.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_PublisherInstance_Start__SWIG_0")]
        public static extern bool PublisherInstance_Start__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2, bool jarg3);

        /// <summary>
        /// Base implementation of that Start overload.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_PublisherInstance_StartSwigExplicitPublisherInstance__SWIG_0")]
        public static extern bool PublisherInstance_StartSwigExplicitPublisherInstance__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2, bool jarg3);

        /// <summary>
        /// Starts on a port alone.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_PublisherInstance_Start__SWIG_1")]
        public static extern bool PublisherInstance_Start__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

        /// <summary>
        /// Base implementation of the port-only Start.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_PublisherInstance_StartSwigExplicitPublisherInstance__SWIG_1")]
        public static extern bool PublisherInstance_StartSwigExplicitPublisherInstance__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, ushort jarg2);

        /// <summary>
        /// Starts on a network interface string and a port.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_PublisherInstance_Start__SWIG_2")]
        public static extern bool PublisherInstance_Start__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, ushort jarg3);

        /// <summary>
        /// Base implementation of the interface-and-port Start.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_PublisherInstance_StartSwigExplicitPublisherInstance__SWIG_2")]
        public static extern bool PublisherInstance_StartSwigExplicitPublisherInstance__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, ushort jarg3);

        /// <summary>
        /// Stops the publisher; overridable like Start.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_PublisherInstance_Stop")]
        public static extern void PublisherInstance_Stop(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Base implementation of Stop.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_PublisherInstance_StopSwigExplicitPublisherInstance")]
        public static extern void PublisherInstance_StopSwigExplicitPublisherInstance(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Whether the publisher is started.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_PublisherInstance_IsStarted")]
        public static extern bool PublisherInstance_IsStarted(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Sends a block of measurement objects with an int count; the count has to match the
        /// number of elements the block actually holds.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_PublisherInstance_PublishMeasurements")]
        public static extern void PublisherInstance_PublishMeasurements(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, int jarg3);

        /// <summary>
        /// Returns a pointer to the node guid.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_PublisherInstance_GetNodeID")]
        public static extern global::System.IntPtr PublisherInstance_GetNodeID(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Sets the node guid.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_PublisherInstance_SetNodeID")]
        public static extern void PublisherInstance_SetNodeID(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

        /// <summary>
        /// Security mode as an int code.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_PublisherInstance_GetSecurityMode")]
        public static extern int PublisherInstance_GetSecurityMode(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Sets the security mode code.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_PublisherInstance_SetSecurityMode")]
        public static extern void PublisherInstance_SetSecurityMode(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

        /// <summary>
        /// Maximum allowed connections as int.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_PublisherInstance_GetMaximumAllowedConnections")]
        public static extern int PublisherInstance_GetMaximumAllowedConnections(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Sets the maximum allowed connections.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_PublisherInstance_SetMaximumAllowedConnections")]
        public static extern void PublisherInstance_SetMaximumAllowedConnections(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

        /// <summary>
        /// Whether subscribers may refresh metadata.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_PublisherInstance_IsMetadataRefreshAllowed")]
        public static extern bool PublisherInstance_IsMetadataRefreshAllowed(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Sets whether metadata refresh is allowed.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_PublisherInstance_SetMetadataRefreshAllowed")]
        public static extern void PublisherInstance_SetMetadataRefreshAllowed(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

        /// <summary>
        /// Whether subscribers may request NaN filtering.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_PublisherInstance_IsNaNValueFilterAllowed")]
        public static extern bool PublisherInstance_IsNaNValueFilterAllowed(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Sets whether NaN filtering may be requested.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_PublisherInstance_SetNaNValueFilterAllowed")]
        public static extern void PublisherInstance_SetNaNValueFilterAllowed(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

        /// <summary>
        /// Whether NaN filtering is forced for everyone.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_PublisherInstance_IsNaNValueFilterForced")]
        public static extern bool PublisherInstance_IsNaNValueFilterForced(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Sets forced NaN filtering.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_PublisherInstance_SetNaNValueFilterForced")]
        public static extern void PublisherInstance_SetNaNValueFilterForced(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

        /// <summary>
        /// Whether temporal subscriptions are supported; the temporal callbacks above apply only
        /// when they are.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_PublisherInstance_GetSupportsTemporalSubscriptions")]
        public static extern bool PublisherInstance_GetSupportsTemporalSubscriptions(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Sets temporal subscription support.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_PublisherInstance_SetSupportsTemporalSubscriptions")]
        public static extern void PublisherInstance_SetSupportsTemporalSubscriptions(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

        /// <summary>
        /// Cipher key rotation period as uint.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_PublisherInstance_GetCipherKeyRotationPeriod")]
        public static extern uint PublisherInstance_GetCipherKeyRotationPeriod(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Sets the cipher key rotation period.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_PublisherInstance_SetCipherKeyRotationPeriod")]
        public static extern void PublisherInstance_SetCipherKeyRotationPeriod(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

        /// <summary>
        /// Port in use, as ushort.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_PublisherInstance_GetPort")]
        public static extern ushort PublisherInstance_GetPort(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Whether the publisher is listening on IPv6.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_PublisherInstance_IsIPv6")]
        public static extern bool PublisherInstance_IsIPv6(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Total command channel bytes sent, as ulong.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_PublisherInstance_GetTotalCommandChannelBytesSent")]
        public static extern ulong PublisherInstance_GetTotalCommandChannelBytesSent(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Total data channel bytes sent.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_PublisherInstance_GetTotalDataChannelBytesSent")]
        public static extern ulong PublisherInstance_GetTotalDataChannelBytesSent(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Total measurements sent.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_PublisherInstance_GetTotalMeasurementsSent")]
        public static extern ulong PublisherInstance_GetTotalMeasurementsSent(global::System.Runtime.InteropServices.HandleRef jarg1);

        /// <summary>
        /// Fills a caller-supplied connection collection and returns a bool.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_PublisherInstance_TryGetSubscriberConnections")]
        public static extern bool PublisherInstance_TryGetSubscriberConnections(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

        /// <summary>
        /// Disconnects a subscriber identified by the object in jarg2. It has the same managed
        /// signature as the next overload, so only the entry point name decides which native
        /// overload runs, and HandleRef cannot check which kind of object is passed.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_PublisherInstance_DisconnectSubscriber__SWIG_0")]
        public static extern void PublisherInstance_DisconnectSubscriber__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

        /// <summary>
        /// Second disconnect overload with the same managed shape; the wrapper must pass the object
        /// kind this native overload expects.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_PublisherInstance_DisconnectSubscriber__SWIG_1")]
        public static extern void PublisherInstance_DisconnectSubscriber__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

        /// <summary>
        /// Hands native code twelve managed delegates, matching the twelve overridable publisher
        /// members above (eight callbacks, three Start overloads and Stop). The wrapper must keep
        /// each delegate referenced for the life of the native publisher.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "CSharp_sttp_PublisherInstance_director_connect")]
        public static extern void PublisherInstance_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1,
            PublisherInstance.SwigDelegatePublisherInstance_0 delegate0,
            PublisherInstance.SwigDelegatePublisherInstance_1 delegate1,
            PublisherInstance.SwigDelegatePublisherInstance_2 delegate2,
            PublisherInstance.SwigDelegatePublisherInstance_3 delegate3,
            PublisherInstance.SwigDelegatePublisherInstance_4 delegate4,
            PublisherInstance.SwigDelegatePublisherInstance_5 delegate5,
            PublisherInstance.SwigDelegatePublisherInstance_6 delegate6,
            PublisherInstance.SwigDelegatePublisherInstance_7 delegate7,
            PublisherInstance.SwigDelegatePublisherInstance_8 delegate8,
            PublisherInstance.SwigDelegatePublisherInstance_9 delegate9,
            PublisherInstance.SwigDelegatePublisherInstance_10 delegate10,
            PublisherInstance.SwigDelegatePublisherInstance_11 delegate11);
    }
}
