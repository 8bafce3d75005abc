/*
 * Lets native code report errors as managed exceptions and get managed strings, through callbacks
 * registered once. The static constructor of CommonPINVOKE creates a SWIGExceptionHelper and a
 * SWIGStringHelper. Creating them runs their static constructors, which pass delegates to the
 * native library. When native code signals an error it calls one of those delegates, which builds
 * the matching .NET exception and parks it in SWIGPendingException for the current thread. Wrapper
 * methods check Pending after each native call and throw what Retrieve returns, so the exception
 * surfaces on the thread that made the call.
 */
namespace sttp
{
    internal partial class CommonPINVOKE
    {
        protected class SWIGExceptionHelper
        {
            /// <summary>
            /// These are the signatures native code calls: a message alone, or a message plus the
            /// name of the offending parameter.
            /// </summary>
            public delegate void ExceptionDelegate(string message);
            public delegate void ExceptionArgumentDelegate(string message, string paramName);

            /// <summary>
            /// Each delegate lives in a static field so it stays reachable for the life of the
            /// process. Native code keeps only a function pointer to it, and a collected delegate
            /// would leave that pointer dangling.
            /// </summary>
            static ExceptionDelegate applicationDelegate = new ExceptionDelegate(SetPendingApplicationException);
            static ExceptionDelegate arithmeticDelegate = new ExceptionDelegate(SetPendingArithmeticException);
            static ExceptionDelegate divideByZeroDelegate = new ExceptionDelegate(SetPendingDivideByZeroException);
            static ExceptionDelegate indexOutOfRangeDelegate = new ExceptionDelegate(SetPendingIndexOutOfRangeException);
            static ExceptionDelegate invalidCastDelegate = new ExceptionDelegate(SetPendingInvalidCastException);
            static ExceptionDelegate invalidOperationDelegate = new ExceptionDelegate(SetPendingInvalidOperationException);
            static ExceptionDelegate ioDelegate = new ExceptionDelegate(SetPendingIOException);
            static ExceptionDelegate nullReferenceDelegate = new ExceptionDelegate(SetPendingNullReferenceException);
            static ExceptionDelegate outOfMemoryDelegate = new ExceptionDelegate(SetPendingOutOfMemoryException);
            static ExceptionDelegate overflowDelegate = new ExceptionDelegate(SetPendingOverflowException);
            static ExceptionDelegate systemDelegate = new ExceptionDelegate(SetPendingSystemException);

            static ExceptionArgumentDelegate argumentDelegate = new ExceptionArgumentDelegate(SetPendingArgumentException);
            static ExceptionArgumentDelegate argumentNullDelegate = new ExceptionArgumentDelegate(SetPendingArgumentNullException);
            static ExceptionArgumentDelegate argumentOutOfRangeDelegate = new ExceptionArgumentDelegate(SetPendingArgumentOutOfRangeException);

            /// <summary>
            /// Native code receives the eleven delegates by position, so their order here and in
            /// the static constructor decides which exception type each native error becomes.
            /// </summary>
            [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "SWIGRegisterExceptionCallbacks_Common")]
            public static extern void SWIGRegisterExceptionCallbacks_Common(
                ExceptionDelegate applicationDelegate,
                ExceptionDelegate arithmeticDelegate,
                ExceptionDelegate divideByZeroDelegate,
                ExceptionDelegate indexOutOfRangeDelegate,
                ExceptionDelegate invalidCastDelegate,
                ExceptionDelegate invalidOperationDelegate,
                ExceptionDelegate ioDelegate,
                ExceptionDelegate nullReferenceDelegate,
                ExceptionDelegate outOfMemoryDelegate,
                ExceptionDelegate overflowDelegate,
                ExceptionDelegate systemExceptionDelegate);

            [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "SWIGRegisterExceptionArgumentCallbacks_Common")]
            public static extern void SWIGRegisterExceptionArgumentCallbacks_Common(
                ExceptionArgumentDelegate argumentDelegate,
                ExceptionArgumentDelegate argumentNullDelegate,
                ExceptionArgumentDelegate argumentOutOfRangeDelegate);

            /// <summary>
            /// Each handler from here through SetPendingArgumentException makes any exception
            /// already pending on this thread the inner exception of the new one. Retrieving it
            /// also empties the slot, so Set does not refuse. For example, an IOException followed
            /// by a SystemException yields a SystemException whose InnerException is the
            /// IOException.
            /// </summary>
            static void SetPendingApplicationException(string message)
            {
                SWIGPendingException.Set(new global::System.ApplicationException(message, SWIGPendingException.Retrieve()));
            }

            static void SetPendingArithmeticException(string message)
            {
                SWIGPendingException.Set(new global::System.ArithmeticException(message, SWIGPendingException.Retrieve()));
            }

            static void SetPendingDivideByZeroException(string message)
            {
                SWIGPendingException.Set(new global::System.DivideByZeroException(message, SWIGPendingException.Retrieve()));
            }

            static void SetPendingIndexOutOfRangeException(string message)
            {
                SWIGPendingException.Set(new global::System.IndexOutOfRangeException(message, SWIGPendingException.Retrieve()));
            }

            static void SetPendingInvalidCastException(string message)
            {
                SWIGPendingException.Set(new global::System.InvalidCastException(message, SWIGPendingException.Retrieve()));
            }

            static void SetPendingInvalidOperationException(string message)
            {
                SWIGPendingException.Set(new global::System.InvalidOperationException(message, SWIGPendingException.Retrieve()));
            }

            static void SetPendingIOException(string message)
            {
                SWIGPendingException.Set(new global::System.IO.IOException(message, SWIGPendingException.Retrieve()));
            }

            static void SetPendingNullReferenceException(string message)
            {
                SWIGPendingException.Set(new global::System.NullReferenceException(message, SWIGPendingException.Retrieve()));
            }

            static void SetPendingOutOfMemoryException(string message)
            {
                SWIGPendingException.Set(new global::System.OutOfMemoryException(message, SWIGPendingException.Retrieve()));
            }

            static void SetPendingOverflowException(string message)
            {
                SWIGPendingException.Set(new global::System.OverflowException(message, SWIGPendingException.Retrieve()));
            }

            static void SetPendingSystemException(string message)
            {
                SWIGPendingException.Set(new global::System.SystemException(message, SWIGPendingException.Retrieve()));
            }

            static void SetPendingArgumentException(string message, string paramName)
            {
                SWIGPendingException.Set(new global::System.ArgumentException(message, paramName, SWIGPendingException.Retrieve()));
            }

            /// <summary>
            /// ArgumentNullException has no constructor that takes a parameter name, a message and
            /// an inner exception together, so an earlier exception is kept only as text. Message
            /// "x missing" after a pending "bad" becomes "x missing Inner Exception: bad".
            /// </summary>
            static void SetPendingArgumentNullException(string message, string paramName)
            {
                global::System.Exception e = SWIGPendingException.Retrieve();
                if (e != null) message = message + " Inner Exception: " + e.Message;
                SWIGPendingException.Set(new global::System.ArgumentNullException(paramName, message));
            }

            /// <summary>
            /// This uses the same text-only chaining, since ArgumentOutOfRangeException has no
            /// constructor that takes both a parameter name and an inner exception.
            /// </summary>
            static void SetPendingArgumentOutOfRangeException(string message, string paramName)
            {
                global::System.Exception e = SWIGPendingException.Retrieve();
                if (e != null) message = message + " Inner Exception: " + e.Message;
                SWIGPendingException.Set(new global::System.ArgumentOutOfRangeException(paramName, message));
            }

            /// <summary>
            /// Static field initializers run before this body, so every delegate passed here
            /// already exists.
            /// </summary>
            static SWIGExceptionHelper()
            {
                SWIGRegisterExceptionCallbacks_Common(
                    applicationDelegate,
                    arithmeticDelegate,
                    divideByZeroDelegate,
                    indexOutOfRangeDelegate,
                    invalidCastDelegate,
                    invalidOperationDelegate,
                    ioDelegate,
                    nullReferenceDelegate,
                    outOfMemoryDelegate,
                    overflowDelegate,
                    systemDelegate);

                SWIGRegisterExceptionArgumentCallbacks_Common(
                    argumentDelegate,
                    argumentNullDelegate,
                    argumentOutOfRangeDelegate);
            }
        }

        /// <summary>
        /// A per-thread slot holds one exception raised by a native callback, and a process-wide
        /// count tracks how many slots are occupied.
        /// </summary>
        public class SWIGPendingException
        {
            /// <summary>
            /// ThreadStatic gives each thread its own slot, so an exception queued during a native
            /// call is seen only by the thread that made that call. The null initializer runs for
            /// one thread only, but null is also the default on every other thread.
            /// </summary>
            [global::System.ThreadStatic]
            private static global::System.Exception pendingException = null;
            /// <summary>
            /// This counts filled slots across all threads; when it is zero, Pending and Retrieve
            /// return without touching the thread-static field.
            /// </summary>
            private static int numExceptionsPending = 0;
            private static global::System.Object exceptionsLock = new global::System.Object();

            /// <summary>
            /// This is true only when the shared count is positive and this thread's own slot is
            /// filled. If thread A set an exception, the count is 1, but thread B still reads
            /// false.
            /// </summary>
            public static bool Pending
            {
                get
                {
                    bool pending = false;
                    if (numExceptionsPending > 0)
                        if (pendingException != null)
                            pending = true;
                    return pending;
                }
            }

            /// <summary>
            /// A full slot means an earlier exception was never retrieved, so Set throws instead of
            /// overwriting it, carrying the new exception as the inner one.
            /// </summary>
            public static void Set(global::System.Exception e)
            {
                if (pendingException != null)
                    throw new global::System.ApplicationException("FATAL: An earlier pending exception from unmanaged code was missed and thus not thrown (" + pendingException.ToString() + ")", e);
                pendingException = e;
                // The counter is shared between threads and ++ is not atomic, so it changes under
                // a lock; the slot needs no lock because it is per thread.
                lock (exceptionsLock)
                {
                    numExceptionsPending++;
                }
            }

            /// <summary>
            /// Returns and clears this thread's pending exception, or null when there is none;
            /// clearing the slot is what lets the next Set on this thread succeed.
            /// </summary>
            public static global::System.Exception Retrieve()
            {
                global::System.Exception e = null;
                if (numExceptionsPending > 0)
                {
                    if (pendingException != null)
                    {
                        e = pendingException;
                        pendingException = null;
                        lock (exceptionsLock)
                        {
                            numExceptionsPending--;
                        }
                    }
                }
                return e;
            }
        }

        protected class SWIGStringHelper
        {
            public delegate string SWIGStringDelegate(string message);
            /// <summary>
            /// The delegate is kept in a static field so it is not collected while native code
            /// holds its pointer.
            /// </summary>
            static SWIGStringDelegate stringDelegate = new SWIGStringDelegate(CreateString);

            [global::System.Runtime.InteropServices.DllImport("sttp.net.lib", EntryPoint = "SWIGRegisterStringCallback_Common")]
            public static extern void SWIGRegisterStringCallback_Common(SWIGStringDelegate stringDelegate);

            /// <summary>
            /// Marshaling has already turned the native text into a managed string, so returning it
            /// unchanged hands native code that managed string.
            /// </summary>
            static string CreateString(string cString)
            {
                return cString;
            }

            static SWIGStringHelper()
            {
                SWIGRegisterStringCallback_Common(stringDelegate);
            }
        }

        /// <summary>
        /// Creating both helper instances forces their static constructors to run, so every
        /// callback is registered before any other static member of this class is used.
        /// </summary>
        static CommonPINVOKE()
        {
            swigExceptionHelper = new SWIGExceptionHelper();
            swigStringHelper = new SWIGStringHelper();
        }
    }
}
