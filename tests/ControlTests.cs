/*
 * Tests drive the caller-ID control in two ways. In the first, Host.Attach connects it to the
 * wrapper, so wrapper calls reach the control and its OnCallerID comes back as the wrapper's
 * event. In the second, the event provider named by ComEventInterfaceAttribute is created on the
 * control, as the runtime would, to check add_, remove_, Dispose and finalization.
 */
namespace Tests
{
    using System;
    using System.Runtime.InteropServices;
    using AxGCallerID1C;
    using GCallerID1C;
    using Xunit;

    /// <summary>
    /// The jobs that run through the control: the wrapper with the control attached, and the
    /// interop's event provider subscribed to it.
    /// </summary>
    public class ControlTests
    {
        /// <summary>
        /// xUnit builds a new class instance per test, so each test gets its own control and no
        /// sinks advised by another test. Its serial SN-7 comes back as devSerialNo.
        /// </summary>
        private readonly GCallerID1CStub.GCallerID_Component control = new GCallerID1CStub.GCallerID_Component("SN-7");

        [Fact]
        public void Wrapper_OnTestPhoneNo_raises_OnCallerID_with_that_number()
        {
            var wrapper = new AxGCallerID_Component();
            // Attach must come before any wrapper call; with no control attached, the wrapper
            // throws InvalidActiveXStateException.
            Host.Attach(wrapper, this.control);
            object sender = null;
            IGCallerID_ComponentEvents_OnCallerIDEvent seen = null;
            wrapper.OnCallerID += (s, e) => { sender = s; seen = e; };

            wrapper.OnTestPhoneNo("05321234567");

            Assert.Same(wrapper, sender);
            Assert.Equal("05321234567", seen.phoneNo);
            Assert.Equal("SN-7", seen.devSerialNo);
        }

        [Fact]
        public void Wrapper_properties_reach_the_control_and_read_back()
        {
            var wrapper = new AxGCallerID_Component();
            Host.Attach(wrapper, this.control);

            // CtlVisible is the wrapper's name for the control's Visible, since the host Control
            // already has a Visible of its own.
            wrapper.CtlVisible = true;
            wrapper.Caption = "Reception";
            wrapper.AxBorderStyle = TxActiveFormBorderStyle.afbRaised;
            wrapper.SnapBuffer = 12;

            Assert.Equal(
                new object[] { true, "Reception", TxActiveFormBorderStyle.afbRaised, 12 },
                new object[] { this.control.Visible, this.control.Caption, this.control.AxBorderStyle, this.control.SnapBuffer });
            Assert.Equal(
                new object[] { true, "Reception", TxActiveFormBorderStyle.afbRaised, 12 },
                new object[] { wrapper.CtlVisible, wrapper.Caption, wrapper.AxBorderStyle, wrapper.SnapBuffer });
        }

        /// <summary>
        /// The provider for the control's events, found as the runtime finds it.
        /// </summary>
        private IGCallerID_ComponentEvents_Event Events()
        {
            var attribute = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(IGCallerID_ComponentEvents_Event), typeof(ComEventInterfaceAttribute));
            // The control is passed to the provider's constructor as the connection point
            // container in which it looks up the event interface.
            return (IGCallerID_ComponentEvents_Event)Activator.CreateInstance(attribute.EventProvider, this.control);
        }

        [Fact]
        public void Provider_add_OnCallerID_reaches_that_handler_alone()
        {
            var events = this.Events();
            string seen = null;
            int calls = 0;
            bool otherCalled = false;
            // The control always reports line "1", so this handler builds "SN-7 1 02164445566"
            // from the number passed below.
            events.add_OnCallerID((date, time, serial, line, phone, other) => { calls++; seen = serial + " " + line + " " + phone; });
            events.add_OnDeviceConnection(serial => otherCalled = true);

            this.control.OnTestPhoneNo("02164445566");

            Assert.Equal(1, calls);
            Assert.Equal("SN-7 1 02164445566", seen);
            Assert.False(otherCalled);
        }

        [Fact]
        public void Provider_removes_one_registration_per_matching_remove()
        {
            var events = this.Events();
            int calls = 0;
            GCallerID1C.IGCallerID_ComponentEvents_OnCallerIDEventHandler handler = (date, time, serial, line, phone, other) => calls++;
            events.add_OnCallerID(handler);
            events.add_OnCallerID(handler);

            // A new lambda is a different delegate, so this remove matches neither registration
            // and both still fire, giving 2 calls. Removing handler then drops one of the two, so
            // the next number adds 1, giving 3.
            events.remove_OnCallerID((date, time, serial, line, phone, other) => { });
            this.control.OnTestPhoneNo("1");
            Assert.Equal(2, calls);

            events.remove_OnCallerID(handler);
            this.control.OnTestPhoneNo("2");
            Assert.Equal(3, calls);
        }

        [Fact]
        public void Provider_Dispose_or_finalizer_unadvises_every_sink()
        {
            var events = this.Events();
            int calls = 0;
            GCallerID1C.IGCallerID_ComponentEvents_OnCallerIDEventHandler handler = (date, time, serial, line, phone, other) => calls++;
            events.add_OnCallerID(handler);
            events.add_OnCallerID(handler);
            // The provider created on this thread is never disposed, so only its finalizer can
            // unadvise its sink. After Dispose of the first provider and the forced collection, no
            // handler is left and calls stays 0.
            var dropped = new System.Threading.Thread(() => this.Events().add_OnCallerID(handler));
            dropped.Start();
            dropped.Join();

            ((IDisposable)events).Dispose();
            GC.Collect();
            GC.WaitForPendingFinalizers();
            this.control.OnTestPhoneNo("05321234567");

            Assert.Equal(0, calls);
        }
    }
}
