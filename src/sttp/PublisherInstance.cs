/*
 * Wraps a native publisher object so that managed subclasses can override its callbacks. The
 * public constructor creates the native object, takes ownership of it and passes twelve delegates
 * to native code. Each delegate calls a private forwarder, which calls the matching public virtual
 * method, so an override runs whenever native code raises that event. The base virtual methods
 * call native entry points whose names contain SwigExplicit, then throw any exception a native
 * error queued in SWIGPendingException. Dispose or the finalizer frees the native object at most
 * once, and only when this wrapper owns it.
 */
namespace sttp
{
    public class PublisherInstance : global::System.IDisposable
    {
        /// <summary>
        /// This pairs the native pointer with this wrapper; HandleRef keeps the wrapper alive until
        /// a native call using it returns, so finalization cannot free the object mid-call.
        /// </summary>
        private global::System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// This is true when this wrapper must delete the native object on dispose; wrappers built
        /// around a pointer owned elsewhere pass false.
        /// </summary>
        protected bool swigCMemOwn;

        internal PublisherInstance(global::System.IntPtr cPtr, bool cMemoryOwn)
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        /// <summary>
        /// A null wrapper maps to a zero handle, so native code receives a null pointer instead of
        /// this line throwing.
        /// </summary>
        internal static global::System.Runtime.InteropServices.HandleRef getCPtr(PublisherInstance obj)
        {
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Runs only if Dispose() was never called, since Dispose suppresses finalization; it still
        /// frees an owned native object.
        /// </summary>
        ~PublisherInstance()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The first call deletes an owned native object and zeroes the handle, so a second call
        /// finds a zero handle and does nothing. A pointer this wrapper does not own is dropped
        /// without being deleted.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            lock (this)
            {
                if (swigCPtr.Handle != global::System.IntPtr.Zero)
                {
                    if (swigCMemOwn)
                    {
                        // Ownership is cleared before the delete so no later path can delete the
                        // same native object again.
                        swigCMemOwn = false;
                        CommonPINVOKE.delete_PublisherInstance(swigCPtr);
                    }
                    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
            }
        }

        /// <summary>
        /// The native object is created and owned first. Connecting the callbacks needs its handle,
        /// so that step runs after the chained constructor has stored it.
        /// </summary>
        public PublisherInstance() : this(CommonPINVOKE.new_PublisherInstance(), true)
        {
            SwigDirectorConnect();
        }

        /// <summary>
        /// This is the behaviour when a subclass does not override: call the native base
        /// implementation, then rethrow any exception a native callback queued during that call.
        /// Every method below follows the same two steps.
        /// </summary>
        public virtual void StatusMessage(string message)
        {
            CommonPINVOKE.PublisherInstance_StatusMessageSwigExplicitPublisherInstance(swigCPtr, message);
            // Native code cannot throw into managed frames, so an error arrives only as a pending
            // exception. Retrieve clears it before the throw, leaving the slot free for the next
            // call.
            if (CommonPINVOKE.SWIGPendingException.Pending) throw CommonPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual void ErrorMessage(string message)
        {
            CommonPINVOKE.PublisherInstance_ErrorMessageSwigExplicitPublisherInstance(swigCPtr, message);
            if (CommonPINVOKE.SWIGPendingException.Pending) throw CommonPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual void ClientConnected(global::System.IntPtr connection)
        {
            // The connection pointer is wrapped with no managed owner, so it passes through as is
            // and this wrapper takes no ownership of it.
            CommonPINVOKE.PublisherInstance_ClientConnectedSwigExplicitPublisherInstance(swigCPtr, new global::System.Runtime.InteropServices.HandleRef(null, connection));
            if (CommonPINVOKE.SWIGPendingException.Pending) throw CommonPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual void ClientDisconnected(global::System.IntPtr connection)
        {
            CommonPINVOKE.PublisherInstance_ClientDisconnectedSwigExplicitPublisherInstance(swigCPtr, new global::System.Runtime.InteropServices.HandleRef(null, connection));
            if (CommonPINVOKE.SWIGPendingException.Pending) throw CommonPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual void ProcessingIntervalChangeRequested(global::System.IntPtr connection)
        {
            CommonPINVOKE.PublisherInstance_ProcessingIntervalChangeRequestedSwigExplicitPublisherInstance(swigCPtr, new global::System.Runtime.InteropServices.HandleRef(null, connection));
            if (CommonPINVOKE.SWIGPendingException.Pending) throw CommonPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual void TemporalSubscriptionRequested(global::System.IntPtr connection)
        {
            CommonPINVOKE.PublisherInstance_TemporalSubscriptionRequestedSwigExplicitPublisherInstance(swigCPtr, new global::System.Runtime.InteropServices.HandleRef(null, connection));
            if (CommonPINVOKE.SWIGPendingException.Pending) throw CommonPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual void TemporalSubscriptionCanceled(global::System.IntPtr connection)
        {
            CommonPINVOKE.PublisherInstance_TemporalSubscriptionCanceledSwigExplicitPublisherInstance(swigCPtr, new global::System.Runtime.InteropServices.HandleRef(null, connection));
            if (CommonPINVOKE.SWIGPendingException.Pending) throw CommonPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The command code and buffer pointer reach native code unchanged; this wrapper neither
        /// reads nor frees the buffer.
        /// </summary>
        public virtual void HandleUserCommand(global::System.IntPtr connection, uint command, global::System.IntPtr buffer)
        {
            CommonPINVOKE.PublisherInstance_HandleUserCommandSwigExplicitPublisherInstance(swigCPtr, new global::System.Runtime.InteropServices.HandleRef(null, connection), command, new global::System.Runtime.InteropServices.HandleRef(null, buffer));
            if (CommonPINVOKE.SWIGPendingException.Pending) throw CommonPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Each Start overload has its own native entry point. The bool from native code is
        /// returned only after the pending-exception check, so a thrown exception replaces it.
        /// </summary>
        public virtual bool Start(ushort port, bool ipV6)
        {
            bool ret = CommonPINVOKE.PublisherInstance_StartSwigExplicitPublisherInstance__SWIG_0(swigCPtr, port, ipV6);
            if (CommonPINVOKE.SWIGPendingException.Pending) throw CommonPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// This port-only overload maps to entry point _SWIG_1 and to delegate 9.
        /// </summary>
        public virtual bool Start(ushort port)
        {
            bool ret = CommonPINVOKE.PublisherInstance_StartSwigExplicitPublisherInstance__SWIG_1(swigCPtr, port);
            if (CommonPINVOKE.SWIGPendingException.Pending) throw CommonPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// This overload also takes an interface address as a string, and maps to entry point
        /// _SWIG_2 and delegate 10.
        /// </summary>
        public virtual bool Start(string networkInterfaceIP, ushort port)
        {
            bool ret = CommonPINVOKE.PublisherInstance_StartSwigExplicitPublisherInstance__SWIG_2(swigCPtr, networkInterfaceIP, port);
            if (CommonPINVOKE.SWIGPendingException.Pending) throw CommonPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public virtual void Stop()
        {
            CommonPINVOKE.PublisherInstance_StopSwigExplicitPublisherInstance(swigCPtr);
            if (CommonPINVOKE.SWIGPendingException.Pending) throw CommonPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Builds one delegate per overridable method and hands all twelve to native code, which
        /// calls them when the matching event occurs.
        /// </summary>
        private void SwigDirectorConnect()
        {
            swigDelegate0 = new SwigDelegatePublisherInstance_0(SwigDirectorMethodStatusMessage);
            swigDelegate1 = new SwigDelegatePublisherInstance_1(SwigDirectorMethodErrorMessage);
            swigDelegate2 = new SwigDelegatePublisherInstance_2(SwigDirectorMethodClientConnected);
            swigDelegate3 = new SwigDelegatePublisherInstance_3(SwigDirectorMethodClientDisconnected);
            swigDelegate4 = new SwigDelegatePublisherInstance_4(SwigDirectorMethodProcessingIntervalChangeRequested);
            swigDelegate5 = new SwigDelegatePublisherInstance_5(SwigDirectorMethodTemporalSubscriptionRequested);
            swigDelegate6 = new SwigDelegatePublisherInstance_6(SwigDirectorMethodTemporalSubscriptionCanceled);
            swigDelegate7 = new SwigDelegatePublisherInstance_7(SwigDirectorMethodHandleUserCommand);
            swigDelegate8 = new SwigDelegatePublisherInstance_8(SwigDirectorMethodStart__SWIG_0);
            swigDelegate9 = new SwigDelegatePublisherInstance_9(SwigDirectorMethodStart__SWIG_1);
            swigDelegate10 = new SwigDelegatePublisherInstance_10(SwigDirectorMethodStart__SWIG_2);
            swigDelegate11 = new SwigDelegatePublisherInstance_11(SwigDirectorMethodStop);
            // Delegates are matched by position, so delegate 8 must be the (port, ipV6) Start, 9
            // the port-only one and 10 the address one, in step with the entry points above.
            CommonPINVOKE.PublisherInstance_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11);
        }

        /// <summary>
        /// Native callbacks land in these forwarders; each one calls the public virtual method, so
        /// the most derived override runs.
        /// </summary>
        private void SwigDirectorMethodStatusMessage(string message)
        {
            StatusMessage(message);
        }

        private void SwigDirectorMethodErrorMessage(string message)
        {
            ErrorMessage(message);
        }

        private void SwigDirectorMethodClientConnected(global::System.IntPtr connection)
        {
            ClientConnected(connection);
        }

        private void SwigDirectorMethodClientDisconnected(global::System.IntPtr connection)
        {
            ClientDisconnected(connection);
        }

        private void SwigDirectorMethodProcessingIntervalChangeRequested(global::System.IntPtr connection)
        {
            ProcessingIntervalChangeRequested(connection);
        }

        private void SwigDirectorMethodTemporalSubscriptionRequested(global::System.IntPtr connection)
        {
            TemporalSubscriptionRequested(connection);
        }

        private void SwigDirectorMethodTemporalSubscriptionCanceled(global::System.IntPtr connection)
        {
            TemporalSubscriptionCanceled(connection);
        }

        private void SwigDirectorMethodHandleUserCommand(global::System.IntPtr connection, uint command, global::System.IntPtr buffer)
        {
            HandleUserCommand(connection, command, buffer);
        }

        /// <summary>
        /// The bool the override returns is the value native code gets back from its callback.
        /// </summary>
        private bool SwigDirectorMethodStart__SWIG_0(ushort port, bool ipV6)
        {
            return Start(port, ipV6);
        }

        private bool SwigDirectorMethodStart__SWIG_1(ushort port)
        {
            return Start(port);
        }

        private bool SwigDirectorMethodStart__SWIG_2(string networkInterfaceIP, ushort port)
        {
            return Start(networkInterfaceIP, port);
        }

        private void SwigDirectorMethodStop()
        {
            Stop();
        }

        /// <summary>
        /// These delegate types mirror the native callback signatures one for one; _0 and _1 share
        /// a signature but stay separate types.
        /// </summary>
        public delegate void SwigDelegatePublisherInstance_0(string message);
        public delegate void SwigDelegatePublisherInstance_1(string message);
        public delegate void SwigDelegatePublisherInstance_2(global::System.IntPtr connection);
        public delegate void SwigDelegatePublisherInstance_3(global::System.IntPtr connection);
        public delegate void SwigDelegatePublisherInstance_4(global::System.IntPtr connection);
        public delegate void SwigDelegatePublisherInstance_5(global::System.IntPtr connection);
        public delegate void SwigDelegatePublisherInstance_6(global::System.IntPtr connection);
        public delegate void SwigDelegatePublisherInstance_7(global::System.IntPtr connection, uint command, global::System.IntPtr buffer);
        public delegate bool SwigDelegatePublisherInstance_8(ushort port, bool ipV6);
        public delegate bool SwigDelegatePublisherInstance_9(ushort port);
        public delegate bool SwigDelegatePublisherInstance_10(string networkInterfaceIP, ushort port);
        public delegate void SwigDelegatePublisherInstance_11();

        /// <summary>
        /// Instance fields keep the delegates reachable as long as this wrapper lives, so native
        /// code never calls a collected delegate.
        /// </summary>
        private SwigDelegatePublisherInstance_0 swigDelegate0;
        private SwigDelegatePublisherInstance_1 swigDelegate1;
        private SwigDelegatePublisherInstance_2 swigDelegate2;
        private SwigDelegatePublisherInstance_3 swigDelegate3;
        private SwigDelegatePublisherInstance_4 swigDelegate4;
        private SwigDelegatePublisherInstance_5 swigDelegate5;
        private SwigDelegatePublisherInstance_6 swigDelegate6;
        private SwigDelegatePublisherInstance_7 swigDelegate7;
        private SwigDelegatePublisherInstance_8 swigDelegate8;
        private SwigDelegatePublisherInstance_9 swigDelegate9;
        private SwigDelegatePublisherInstance_10 swigDelegate10;
        private SwigDelegatePublisherInstance_11 swigDelegate11;
    }
}
