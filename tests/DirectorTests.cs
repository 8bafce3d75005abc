/*
 * Checks that C# subclasses of the subscriber and publisher wrappers receive calls made through
 * the flat CommonPINVOKE entry points, and that the base classes run their own behaviour when
 * nothing is overridden. The overriding classes only record the arguments they are given, so each
 * assertion compares what was passed in with what was recorded. Instances are created with using
 * so they are disposed when each test ends.
 */
using System;
using Xunit;
using static sttp.tests.Native;

namespace sttp.tests
{
    public class DirectorTests
    {
        /// <summary>
        /// Records the arguments of its overrides; the pointers it receives are only stored and
        /// compared, never read through.
        /// </summary>
        class OverridingSubscriber : SubscriberInstanceBase
        {
            public string Status;
            public IntPtr Measurements;
            public int Length;

            public override void StatusMessage(string message) => Status = message;

            public override void ReceivedNewMeasurements(IntPtr measurements, int length)
            {
                Measurements = measurements;
                Length = length;
            }
        }

        class OverridingPublisher : PublisherInstance
        {
            public IntPtr Connection, Buffer;
            public uint Command;
            public ushort Port;

            public override void ClientConnected(IntPtr connection) => Connection = connection;

            public override void HandleUserCommand(IntPtr connection, uint command, IntPtr buffer)
            {
                Connection = connection;
                Command = command;
                Buffer = buffer;
            }

            /// <summary>
            /// Records the port and reports failure without starting anything.
            /// </summary>
            public override bool Start(ushort port)
            {
                Port = port;
                return false;
            }
        }

        [Fact]
        public void PlainEntryPointsReachTheOverrides()
        {
            using var subscriber = new OverridingSubscriber();
            // Calling the entry point with the object's pointer must reach the C# override rather
            // than the base implementation.
            CommonPINVOKE.SubscriberInstanceBase_StatusMessage(SubscriberInstanceBase.getCPtr(subscriber), "x");
            // 0x1000 and the other small pointers below serve as markers: the overrides only store
            // them, so nothing reads memory at those addresses.
            CommonPINVOKE.SubscriberInstanceBase_ReceivedNewMeasurements(SubscriberInstanceBase.getCPtr(subscriber), H((IntPtr)0x1000), 3);
            Assert.Equal("x", subscriber.Status);
            Assert.Equal((IntPtr)0x1000, subscriber.Measurements);
            Assert.Equal(3, subscriber.Length);

            using var publisher = new OverridingPublisher();
            CommonPINVOKE.PublisherInstance_ClientConnected(PublisherInstance.getCPtr(publisher), H((IntPtr)0x2000));
            Assert.Equal((IntPtr)0x2000, publisher.Connection);
            // HandleUserCommand receives the connection, the command code and the buffer; each is
            // checked separately to catch swapped arguments.
            CommonPINVOKE.PublisherInstance_HandleUserCommand(PublisherInstance.getCPtr(publisher), H((IntPtr)0x3000), 0xD1, H((IntPtr)0x4000));
            Assert.Equal((IntPtr)0x3000, publisher.Connection);
            Assert.Equal(0xD1u, publisher.Command);
            Assert.Equal((IntPtr)0x4000, publisher.Buffer);
            // The Start override returns false, and the port passed to the entry point is what it
            // records.
            Assert.False(CommonPINVOKE.PublisherInstance_Start__SWIG_1(PublisherInstance.getCPtr(publisher), 4712));
            Assert.Equal(4712, publisher.Port);
            // IsStarted is not overridden, and because the overridden Start never started anything
            // it reports false.
            Assert.False(CommonPINVOKE.PublisherInstance_IsStarted(PublisherInstance.getCPtr(publisher)));
        }

        [Fact]
        public void WithoutOverridesTheBaseBehaviourRuns()
        {
            using var subscriber = new SubscriberInstanceBase();
            // Without overrides, SetupSubscriberConnector passes the host, port and retry limit
            // given to the subscriber into the connector, which starts with no refused connection.
            CommonPINVOKE.SubscriberInstanceBase_Initialize__SWIG_1(SubscriberInstanceBase.getCPtr(subscriber), "grid.example", 7175);
            CommonPINVOKE.SubscriberInstanceBase_SetMaxRetries(SubscriberInstanceBase.getCPtr(subscriber), 4);
            IntPtr connector = CommonPINVOKE.new_SubscriberConnector();
            CommonPINVOKE.SubscriberInstanceBase_SetupSubscriberConnector(SubscriberInstanceBase.getCPtr(subscriber), H(connector));
            Assert.Equal("grid.example", CommonPINVOKE.SubscriberConnector_GetHostname(H(connector)));
            Assert.Equal(7175, CommonPINVOKE.SubscriberConnector_GetPort(H(connector)));
            Assert.Equal(4, CommonPINVOKE.SubscriberConnector_GetMaxRetries(H(connector)));
            Assert.False(CommonPINVOKE.SubscriberConnector_GetConnectionRefused(H(connector)));
            CommonPINVOKE.delete_SubscriberConnector(H(connector));

            // The default CreateSubscriptionInfo takes the subscriber's filter expression and has
            // IncludeTime set.
            IntPtr info = CommonPINVOKE.SubscriberInstanceBase_CreateSubscriptionInfo(SubscriberInstanceBase.getCPtr(subscriber));
            Assert.Equal(CommonPINVOKE.SubscriberInstanceBase_GetFilterExpression(SubscriberInstanceBase.getCPtr(subscriber)),
                CommonPINVOKE.SubscriptionInfo_FilterExpression_get(H(info)));
            Assert.True(CommonPINVOKE.SubscriptionInfo_IncludeTime_get(H(info)));
            CommonPINVOKE.delete_SubscriptionInfo(H(info));

            using var publisher = new PublisherInstance();
            // Port 0 lets the system pick a free port, so GetPort must then report a non-zero one.
            Assert.True(CommonPINVOKE.PublisherInstance_Start__SWIG_2(PublisherInstance.getCPtr(publisher), "127.0.0.1", 0));
            Assert.True(CommonPINVOKE.PublisherInstance_IsStarted(PublisherInstance.getCPtr(publisher)));
            Assert.NotEqual(0, CommonPINVOKE.PublisherInstance_GetPort(PublisherInstance.getCPtr(publisher)));
            // Stop turns IsStarted back to false.
            CommonPINVOKE.PublisherInstance_Stop(PublisherInstance.getCPtr(publisher));
            Assert.False(CommonPINVOKE.PublisherInstance_IsStarted(PublisherInstance.getCPtr(publisher)));
        }
    }
}
