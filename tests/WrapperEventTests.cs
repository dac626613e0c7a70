// Mono's XplatUI type initializer is not thread-safe: two test classes that create their first
// controls at the same time can break every control of the run. Test classes run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    using System.Collections.Generic;
    using System.Windows.Forms;
    using AxGCallerID1C;
    using Xunit;

    /// <summary>
    /// The control's events, as the control calls them on the multicaster that CreateSink hands it,
    /// reach the wrapper's .NET events with the wrapper as sender.
    /// </summary>
    public class WrapperEventTests
    {
        /// <summary>
        /// Each test gets a fresh wrapper and multicaster. No control is ever attached, so the
        /// tests call the multicaster directly, as the control would.
        /// </summary>
        private readonly AxGCallerID_Component wrapper = new AxGCallerID_Component();

        private readonly AxGCallerID_ComponentEventMulticaster multicaster;

        public WrapperEventTests()
        {
            this.multicaster = new AxGCallerID_ComponentEventMulticaster(this.wrapper);
        }

        [Fact]
        public void OnCallerID_carries_its_six_strings_in_order()
        {
            object sender = null;
            IGCallerID_ComponentEvents_OnCallerIDEvent seen = null;
            this.wrapper.OnCallerID += (s, e) => { sender = s; seen = e; };

            // The arguments are given in the event interface's order. The assertion checks that
            // each one ends up in the field of the same position.
            this.multicaster.OnCallerID("13.12.2026", "10:15:00", "SN-1", "2", "05321234567", "private");

            Assert.Same(this.wrapper, sender);
            Assert.Equal(
                new[] { "13.12.2026", "10:15:00", "SN-1", "2", "05321234567", "private" },
                new[] { seen.callDate, seen.callTime, seen.devSerialNo, seen.lineNo, seen.phoneNo, seen.otherInfo });
        }

        [Fact]
        public void Device_connection_and_disconnection_carry_the_serial_number()
        {
            var seen = new List<string>();
            this.wrapper.OnDeviceConnection += (s, e) => seen.Add("connected " + e.devSerialNo);
            this.wrapper.OnDeviceDisconnected += (s, e) => seen.Add("disconnected " + e.devSerialNo);

            this.multicaster.OnDeviceConnection("SN-1");
            this.multicaster.OnDeviceDisconnected("SN-2");

            Assert.Equal(new[] { "connected SN-1", "disconnected SN-2" }, seen);
        }

        [Fact]
        public void Sinyaller_carries_its_eight_levels_in_order()
        {
            IGCallerID_ComponentEvents_SinyallerEvent seen = null;
            this.wrapper.Sinyaller += (s, e) => seen = e;

            this.multicaster.Sinyaller("1", "2", "3", "4", "5", "6", "7", "8");

            Assert.Equal(
                new[] { "1", "2", "3", "4", "5", "6", "7", "8" },
                new[] { seen.seviye1, seen.seviye2, seen.seviye3, seen.seviye4, seen.seviye5, seen.seviye6, seen.seviye7, seen.seviye8 });
        }

        [Fact]
        public void OnKeyPress_hands_the_handlers_key_back_to_the_control()
        {
            short received = 0;
            // The handler records the incoming key and then writes 66 into e.key for the
            // multicaster to copy back.
            this.wrapper.OnKeyPress += (s, e) => { received = e.key; e.key = 66; };
            short key = 65;

            this.multicaster.OnKeyPress(ref key);

            // 65 reached the handler, and afterwards the caller's ref local holds 66, so the
            // handler's change went back through the ref parameter.
            Assert.Equal(65, received);
            Assert.Equal(66, key);
        }

        [Fact]
        public void Lifecycle_event_has_the_wrapper_as_sender()
        {
            object sender = null;
            this.wrapper.OnActivate += (s, e) => sender = s;

            this.multicaster.OnActivate();

            Assert.Same(this.wrapper, sender);
        }

        [Fact]
        public void Before_the_control_exists_its_properties_and_method_throw()
        {
            // With no control attached, reading Caption, setting SnapBuffer and calling
            // OnTestPhoneNo each throw rather than return a default.
            Assert.Throws<AxHost.InvalidActiveXStateException>(() => this.wrapper.Caption);
            Assert.Throws<AxHost.InvalidActiveXStateException>(() => this.wrapper.SnapBuffer = 3);
            Assert.Throws<AxHost.InvalidActiveXStateException>(() => this.wrapper.OnTestPhoneNo("05321234567"));
        }

        [Fact]
        public void Before_the_control_exists_Enabled_and_Font_fall_back_to_the_host()
        {
            // Enabled and Font do not throw without a control. Enabled reads back the false just
            // set, and Font equals Control.DefaultFont.
            this.wrapper.Enabled = false;

            Assert.False(this.wrapper.Enabled);
            Assert.Equal(Control.DefaultFont, this.wrapper.Font);
        }
    }
}
