/*
 * Wraps a native subscriber object and routes its events to overridable managed methods.
 * Construction creates and owns the native object, then registers thirteen delegates with it. When
 * native code invokes a delegate, a private forwarder calls the public virtual method, and a
 * subclass override handles the event. Without an override, the base method calls the native entry
 * point whose name contains SwigExplicit, then throws any exception native code queued on this
 * thread in SWIGPendingException. Ownership decides whether Dispose or the finalizer deletes the
 * native object, and zeroing the handle limits that to once.
 */
namespace sttp
{
    public class SubscriberInstanceBase : global::System.IDisposable
    {
        /// <summary>
        /// HandleRef ties the native pointer to this wrapper, which stops the wrapper from being
        /// finalized while a native call using it is still running.
        /// </summary>
        private global::System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// The creator sets this flag; when it is false, the native object belongs elsewhere and
        /// Dispose only forgets the pointer.
        /// </summary>
        protected bool swigCMemOwn;

        internal SubscriberInstanceBase(global::System.IntPtr cPtr, bool cMemoryOwn)
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        /// <summary>
        /// Callers may pass a null wrapper, which becomes a zero handle, meaning a null native
        /// pointer.
        /// </summary>
        internal static global::System.Runtime.InteropServices.HandleRef getCPtr(SubscriberInstanceBase obj)
        {
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// This is a backstop for undisposed wrappers; Dispose suppresses it, so the native object
        /// is never released by both paths.
        /// </summary>
        ~SubscriberInstanceBase()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// An owned wrapper disposed twice deletes the native object on the first call and sees a
        /// zero handle on the second, so it returns. An unowned wrapper only has its handle zeroed.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            lock (this)
            {
                if (swigCPtr.Handle != global::System.IntPtr.Zero)
                {
                    if (swigCMemOwn)
                    {
                        // The flag is cleared before the delete so no later path deletes the same
                        // native object again.
                        swigCMemOwn = false;
                        CommonPINVOKE.delete_SubscriberInstanceBase(swigCPtr);
                    }
                    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
            }
        }

        /// <summary>
        /// The chained constructor stores the new native handle first; connecting the delegates
        /// needs that handle, which is why it comes second.
        /// </summary>
        public SubscriberInstanceBase() : this(CommonPINVOKE.new_SubscriberInstanceBase(), true)
        {
            SwigDirectorConnect();
        }

        /// <summary>
        /// This is the base behaviour for an event that is not overridden: run the native
        /// implementation through its explicit entry point, then rethrow any exception native code
        /// queued meanwhile. The methods below share this shape.
        /// </summary>
        public virtual void SetupSubscriberConnector(global::System.IntPtr connector)
        {
            CommonPINVOKE.SubscriberInstanceBase_SetupSubscriberConnectorSwigExplicitSubscriberInstanceBase(swigCPtr, new global::System.Runtime.InteropServices.HandleRef(null, connector));
            // Retrieve empties this thread's slot before the throw, so the next native call starts
            // with no stale exception and Set will not refuse.
            if (CommonPINVOKE.SWIGPendingException.Pending) throw CommonPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The native pointer is returned after the exception check. An override may return its own
        /// pointer instead, which reaches native code through delegate 1.
        /// </summary>
        public virtual global::System.IntPtr CreateSubscriptionInfo()
        {
            global::System.IntPtr ret = CommonPINVOKE.SubscriberInstanceBase_CreateSubscriptionInfoSwigExplicitSubscriberInstanceBase(swigCPtr);
            if (CommonPINVOKE.SWIGPendingException.Pending) throw CommonPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual void StatusMessage(string message)
        {
            CommonPINVOKE.SubscriberInstanceBase_StatusMessageSwigExplicitSubscriberInstanceBase(swigCPtr, message);
            if (CommonPINVOKE.SWIGPendingException.Pending) throw CommonPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual void ErrorMessage(string message)
        {
            CommonPINVOKE.SubscriberInstanceBase_ErrorMessageSwigExplicitSubscriberInstanceBase(swigCPtr, message);
            if (CommonPINVOKE.SWIGPendingException.Pending) throw CommonPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Pointer arguments are wrapped with a null owner; they pass to native code unchanged and
        /// this wrapper never frees them.
        /// </summary>
        public virtual void DataStartTime(global::System.IntPtr startTime)
        {
            CommonPINVOKE.SubscriberInstanceBase_DataStartTimeSwigExplicitSubscriberInstanceBase(swigCPtr, new global::System.Runtime.InteropServices.HandleRef(null, startTime));
            if (CommonPINVOKE.SWIGPendingException.Pending) throw CommonPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual void ReceivedMetadata(global::System.IntPtr payload)
        {
            CommonPINVOKE.SubscriberInstanceBase_ReceivedMetadataSwigExplicitSubscriberInstanceBase(swigCPtr, new global::System.Runtime.InteropServices.HandleRef(null, payload));
            if (CommonPINVOKE.SWIGPendingException.Pending) throw CommonPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual void ParsedMetadata()
        {
            CommonPINVOKE.SubscriberInstanceBase_ParsedMetadataSwigExplicitSubscriberInstanceBase(swigCPtr);
            if (CommonPINVOKE.SWIGPendingException.Pending) throw CommonPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual void SubscriptionUpdated(global::System.IntPtr signalIndexCache)
        {
            CommonPINVOKE.SubscriberInstanceBase_SubscriptionUpdatedSwigExplicitSubscriberInstanceBase(swigCPtr, new global::System.Runtime.InteropServices.HandleRef(null, signalIndexCache));
            if (CommonPINVOKE.SWIGPendingException.Pending) throw CommonPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The measurements pointer and length pass on untouched; this wrapper neither reads the
        /// array nor checks length against it.
        /// </summary>
        public virtual void ReceivedNewMeasurements(global::System.IntPtr measurements, int length)
        {
            CommonPINVOKE.SubscriberInstanceBase_ReceivedNewMeasurementsSwigExplicitSubscriberInstanceBase(swigCPtr, new global::System.Runtime.InteropServices.HandleRef(null, measurements), length);
            if (CommonPINVOKE.SWIGPendingException.Pending) throw CommonPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual void ConfigurationChanged()
        {
            CommonPINVOKE.SubscriberInstanceBase_ConfigurationChangedSwigExplicitSubscriberInstanceBase(swigCPtr);
            if (CommonPINVOKE.SWIGPendingException.Pending) throw CommonPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual void HistoricalReadComplete()
        {
            CommonPINVOKE.SubscriberInstanceBase_HistoricalReadCompleteSwigExplicitSubscriberInstanceBase(swigCPtr);
            if (CommonPINVOKE.SWIGPendingException.Pending) throw CommonPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual void ConnectionEstablished()
        {
            CommonPINVOKE.SubscriberInstanceBase_ConnectionEstablishedSwigExplicitSubscriberInstanceBase(swigCPtr);
            if (CommonPINVOKE.SWIGPendingException.Pending) throw CommonPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual void ConnectionTerminated()
        {
            CommonPINVOKE.SubscriberInstanceBase_ConnectionTerminatedSwigExplicitSubscriberInstanceBase(swigCPtr);
            if (CommonPINVOKE.SWIGPendingException.Pending) throw CommonPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Creates one delegate per overridable method and registers all thirteen with the native
        /// object in a single call.
        /// </summary>
        private void SwigDirectorConnect()
        {
            swigDelegate0 = new SwigDelegateSubscriberInstanceBase_0(SwigDirectorMethodSetupSubscriberConnector);
            swigDelegate1 = new SwigDelegateSubscriberInstanceBase_1(SwigDirectorMethodCreateSubscriptionInfo);
            swigDelegate2 = new SwigDelegateSubscriberInstanceBase_2(SwigDirectorMethodStatusMessage);
            swigDelegate3 = new SwigDelegateSubscriberInstanceBase_3(SwigDirectorMethodErrorMessage);
            swigDelegate4 = new SwigDelegateSubscriberInstanceBase_4(SwigDirectorMethodDataStartTime);
            swigDelegate5 = new SwigDelegateSubscriberInstanceBase_5(SwigDirectorMethodReceivedMetadata);
            swigDelegate6 = new SwigDelegateSubscriberInstanceBase_6(SwigDirectorMethodParsedMetadata);
            swigDelegate7 = new SwigDelegateSubscriberInstanceBase_7(SwigDirectorMethodSubscriptionUpdated);
            swigDelegate8 = new SwigDelegateSubscriberInstanceBase_8(SwigDirectorMethodReceivedNewMeasurements);
            swigDelegate9 = new SwigDelegateSubscriberInstanceBase_9(SwigDirectorMethodConfigurationChanged);
            swigDelegate10 = new SwigDelegateSubscriberInstanceBase_10(SwigDirectorMethodHistoricalReadComplete);
            swigDelegate11 = new SwigDelegateSubscriberInstanceBase_11(SwigDirectorMethodConnectionEstablished);
            swigDelegate12 = new SwigDelegateSubscriberInstanceBase_12(SwigDirectorMethodConnectionTerminated);
            // Registration is positional: delegate n fills the nth native callback slot, so adding
            // or reordering a method means changing this list and the delegate indices together.
            CommonPINVOKE.SubscriberInstanceBase_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12);
        }

        /// <summary>
        /// Native callbacks land here; each one forwards to the public virtual method so that the
        /// most derived override handles the event.
        /// </summary>
        private void SwigDirectorMethodSetupSubscriberConnector(global::System.IntPtr connector)
        {
            SetupSubscriberConnector(connector);
        }

        /// <summary>
        /// Its return value is what native code receives from the callback.
        /// </summary>
        private global::System.IntPtr SwigDirectorMethodCreateSubscriptionInfo()
        {
            return CreateSubscriptionInfo();
        }

        private void SwigDirectorMethodStatusMessage(string message)
        {
            StatusMessage(message);
        }

        private void SwigDirectorMethodErrorMessage(string message)
        {
            ErrorMessage(message);
        }

        private void SwigDirectorMethodDataStartTime(global::System.IntPtr startTime)
        {
            DataStartTime(startTime);
        }

        private void SwigDirectorMethodReceivedMetadata(global::System.IntPtr payload)
        {
            ReceivedMetadata(payload);
        }

        private void SwigDirectorMethodParsedMetadata()
        {
            ParsedMetadata();
        }

        private void SwigDirectorMethodSubscriptionUpdated(global::System.IntPtr signalIndexCache)
        {
            SubscriptionUpdated(signalIndexCache);
        }

        /// <summary>
        /// The pointer and count travel from native code to the override exactly as received.
        /// </summary>
        private void SwigDirectorMethodReceivedNewMeasurements(global::System.IntPtr measurements, int length)
        {
            ReceivedNewMeasurements(measurements, length);
        }

        private void SwigDirectorMethodConfigurationChanged()
        {
            ConfigurationChanged();
        }

        private void SwigDirectorMethodHistoricalReadComplete()
        {
            HistoricalReadComplete();
        }

        private void SwigDirectorMethodConnectionEstablished()
        {
            ConnectionEstablished();
        }

        private void SwigDirectorMethodConnectionTerminated()
        {
            ConnectionTerminated();
        }

        /// <summary>
        /// These are the callback signatures, one per registered delegate in registration order;
        /// identical signatures such as _9 through _12 remain distinct types.
        /// </summary>
        public delegate void SwigDelegateSubscriberInstanceBase_0(global::System.IntPtr connector);
        public delegate global::System.IntPtr SwigDelegateSubscriberInstanceBase_1();
        public delegate void SwigDelegateSubscriberInstanceBase_2(string message);
        public delegate void SwigDelegateSubscriberInstanceBase_3(string message);
        public delegate void SwigDelegateSubscriberInstanceBase_4(global::System.IntPtr startTime);
        public delegate void SwigDelegateSubscriberInstanceBase_5(global::System.IntPtr payload);
        public delegate void SwigDelegateSubscriberInstanceBase_6();
        public delegate void SwigDelegateSubscriberInstanceBase_7(global::System.IntPtr signalIndexCache);
        public delegate void SwigDelegateSubscriberInstanceBase_8(global::System.IntPtr measurements, int length);
        public delegate void SwigDelegateSubscriberInstanceBase_9();
        public delegate void SwigDelegateSubscriberInstanceBase_10();
        public delegate void SwigDelegateSubscriberInstanceBase_11();
        public delegate void SwigDelegateSubscriberInstanceBase_12();

        /// <summary>
        /// Each delegate is held per instance so it stays reachable as long as this wrapper does,
        /// since native code keeps only raw function pointers to them.
        /// </summary>
        private SwigDelegateSubscriberInstanceBase_0 swigDelegate0;
        private SwigDelegateSubscriberInstanceBase_1 swigDelegate1;
        private SwigDelegateSubscriberInstanceBase_2 swigDelegate2;
        private SwigDelegateSubscriberInstanceBase_3 swigDelegate3;
        private SwigDelegateSubscriberInstanceBase_4 swigDelegate4;
        private SwigDelegateSubscriberInstanceBase_5 swigDelegate5;
        private SwigDelegateSubscriberInstanceBase_6 swigDelegate6;
        private SwigDelegateSubscriberInstanceBase_7 swigDelegate7;
        private SwigDelegateSubscriberInstanceBase_8 swigDelegate8;
        private SwigDelegateSubscriberInstanceBase_9 swigDelegate9;
        private SwigDelegateSubscriberInstanceBase_10 swigDelegate10;
        private SwigDelegateSubscriberInstanceBase_11 swigDelegate11;
        private SwigDelegateSubscriberInstanceBase_12 swigDelegate12;
    }
}
