/*
 * Declares the COM-facing side of the caller-ID control. It has a dispatch interface of properties
 * plus OnTestPhoneNo that the wrapper calls, two enums for property values, and an outgoing event
 * interface with one delegate per event. An add_/remove_ interface carries a
 * ComEventInterfaceAttribute that leads the runtime to the event provider. The provider part here
 * covers teardown: its finalizer calls Disconnect, which walks the sink helpers, unadvises each by
 * the cookie it holds, and then releases the connection point. Handlers therefore stop being
 * called only after Disconnect has run.
 */
namespace GCallerID1C {
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// The control's dispatch interface, with the members the wrapper calls. The DispIds are the
    /// ones the wrapper gives each property.
    /// </summary>
    // The sources do not hold this interface's IID; this GUID is a placeholder.
    [GuidAttribute("28223e83-8819-4b0e-ae0d-5b278c1bf008")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IGCallerID_Component {
        
        /// <summary>
        /// Because the interface is IDispatch-only, every call goes through Invoke with the DispId,
        /// not through a vtable slot. A DispId that differs from the control's own id for a member
        /// would reach a different member or fail. The positive ids here run 201 to 216 in
        /// declaration order.
        /// </summary>
        [DispIdAttribute(201)]
        bool Visible {
            get;
            set;
        }
        
        [DispIdAttribute(202)]
        bool AutoScroll {
            get;
            set;
        }
        
        [DispIdAttribute(203)]
        bool AutoSize {
            get;
            set;
        }
        
        [DispIdAttribute(204)]
        GCallerID1C.TxActiveFormBorderStyle AxBorderStyle {
            get;
            set;
        }
        
        /// <summary>
        /// Negative DispIds such as -518 here, and -501, -512 and -514 below, are the standard OLE
        /// stock-property ids. The control is reached through those ids rather than through a
        /// numbered custom id.
        /// </summary>
        [DispIdAttribute(-518)]
        string Caption {
            get;
            set;
        }
        
        [DispIdAttribute(-501)]
        uint Color {
            get;
            set;
        }
        
        /// <summary>
        /// Font has only a getter as a property. A new font is passed through let_Font, which
        /// shares DispId -512, and the control reads it back through this getter.
        /// </summary>
        [DispIdAttribute(-512)]
        stdole.IFontDisp Font {
            get;
        }
        
        /// <summary>
        /// Sets Font by value; the getter above reads it back.
        /// </summary>
        [DispIdAttribute(-512)]
        void let_Font(stdole.IFontDisp font);
        
        [DispIdAttribute(205)]
        bool KeyPreview {
            get;
            set;
        }
        
        [DispIdAttribute(206)]
        int PixelsPerInch {
            get;
            set;
        }
        
        [DispIdAttribute(207)]
        GCallerID1C.TxPrintScale PrintScale {
            get;
            set;
        }
        
        [DispIdAttribute(208)]
        bool Scaled {
            get;
            set;
        }
        
        /// <summary>
        /// Active, AlignDisabled and VisibleDockClientCount are read-only, so the wrapper can
        /// report them but cannot push a value to the control.
        /// </summary>
        [DispIdAttribute(209)]
        bool Active {
            get;
        }
        
        [DispIdAttribute(210)]
        bool DropTarget {
            get;
            set;
        }
        
        [DispIdAttribute(211)]
        string HelpFile {
            get;
            set;
        }
        
        [DispIdAttribute(212)]
        bool ScreenSnap {
            get;
            set;
        }
        
        [DispIdAttribute(213)]
        int SnapBuffer {
            get;
            set;
        }
        
        [DispIdAttribute(214)]
        bool DoubleBuffered {
            get;
            set;
        }
        
        [DispIdAttribute(215)]
        bool AlignDisabled {
            get;
        }
        
        [DispIdAttribute(216)]
        int VisibleDockClientCount {
            get;
        }
        
        /// <summary>
        /// Enabled uses the stock id -514; the wrapper tests show the wrapper answering Enabled
        /// itself before any control is attached.
        /// </summary>
        [DispIdAttribute(-514)]
        bool Enabled {
            get;
            set;
        }
        
        /// <summary>
        /// The control handles testNumber as an incoming number.
        /// </summary>
        void OnTestPhoneNo(string testNumber);
    }
    
    /// <summary>
    /// These values travel over IDispatch as integers, so the numbers themselves, not the names,
    /// are what the control receives; renumbering a member changes which style the control applies.
    /// </summary>
    public enum TxActiveFormBorderStyle {
        
        afbNone = 0,
        
        afbSingle = 1,
        
        afbSunken = 2,
        
        afbRaised = 3,
    }
    
    /// <summary>
    /// Like the border style, these integers are the values the control reads for PrintScale, so 0,
    /// 1 and 2 must keep their meaning.
    /// </summary>
    public enum TxPrintScale {
        
        poNone = 0,
        
        poProportional = 1,
        
        poPrintToFit = 2,
    }
    
    /// <summary>
    /// The control's outgoing event interface; its GUID is the one
    /// IGCallerID_ComponentEvents_EventProvider.Init looks up.
    /// </summary>
    [GuidAttribute("70CD858F-7DFB-408B-8452-F43E56B99231")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IGCallerID_ComponentEvents {
        
        void OnActivate();
        
        void OnClick();
        
        void OnCreate();
        
        void OnDblClick();
        
        void OnDestroy();
        
        void OnDeactivate();
        
        /// <summary>
        /// key is passed by reference, so a handler that changes it hands the new value back to the
        /// control. The wrapper tests show 65 going in and 66 coming back.
        /// </summary>
        void OnKeyPress(ref short key);
        
        void OnPaint();
        
        /// <summary>
        /// All six values arrive as strings, date and time included, so any parsing is left to the
        /// handler. The test control, for example, formats the date as dd.MM.yyyy.
        /// </summary>
        void OnCallerID(string callDate, string callTime, string devSerialNo, string lineNo, string phoneNo, string otherInfo);
        
        void OnDeviceConnection(string devSerialNo);
        
        void OnDeviceDisconnected(string devSerialNo);
        
        /// <summary>
        /// Sinyaller passes eight strings, seviye1 to seviye8, in this fixed order; the wrapper
        /// tests check that each lands in the matching field.
        /// </summary>
        void Sinyaller(string seviye1, string seviye2, string seviye3, string seviye4, string seviye5, string seviye6, string seviye7, string seviye8);
    }
    
    /// <summary>
    /// Each delegate mirrors one event method's parameters and has no sender. The provider's add_
    /// and remove_ methods take these, while the wrapper's own events carry a sender and an
    /// event-args object instead.
    /// </summary>
    public delegate void IGCallerID_ComponentEvents_OnActivateEventHandler();
    
    public delegate void IGCallerID_ComponentEvents_OnClickEventHandler();
    
    public delegate void IGCallerID_ComponentEvents_OnCreateEventHandler();
    
    public delegate void IGCallerID_ComponentEvents_OnDblClickEventHandler();
    
    public delegate void IGCallerID_ComponentEvents_OnDestroyEventHandler();
    
    public delegate void IGCallerID_ComponentEvents_OnDeactivateEventHandler();
    
    /// <summary>
    /// The ref parameter is kept in the delegate so a provider handler can also change the key seen
    /// by the control.
    /// </summary>
    public delegate void IGCallerID_ComponentEvents_OnKeyPressEventHandler(ref short key);
    
    public delegate void IGCallerID_ComponentEvents_OnPaintEventHandler();
    
    public delegate void IGCallerID_ComponentEvents_OnCallerIDEventHandler(string callDate, string callTime, string devSerialNo, string lineNo, string phoneNo, string otherInfo);
    
    public delegate void IGCallerID_ComponentEvents_OnDeviceConnectionEventHandler(string devSerialNo);
    
    public delegate void IGCallerID_ComponentEvents_OnDeviceDisconnectedEventHandler(string devSerialNo);
    
    public delegate void IGCallerID_ComponentEvents_SinyallerEventHandler(string seviye1, string seviye2, string seviye3, string seviye4, string seviye5, string seviye6, string seviye7, string seviye8);
    
    /// <summary>
    /// The control's events as add_ and remove_ methods; the runtime finds the provider that
    /// implements them through ComEventInterfaceAttribute.
    /// </summary>
    [ComEventInterfaceAttribute(typeof(GCallerID1C.IGCallerID_ComponentEvents), typeof(GCallerID1C.IGCallerID_ComponentEvents_EventProvider))]
    public interface IGCallerID_ComponentEvents_Event {
        
        /// <summary>
        /// Each add_/remove_ pair backs one event, and the pair's delegate type fixes the handler's
        /// signature. The tests check that a handler added for OnCallerID is not called for other
        /// events.
        /// </summary>
        void add_OnActivate(GCallerID1C.IGCallerID_ComponentEvents_OnActivateEventHandler handler);
        
        void remove_OnActivate(GCallerID1C.IGCallerID_ComponentEvents_OnActivateEventHandler handler);
        
        void add_OnClick(GCallerID1C.IGCallerID_ComponentEvents_OnClickEventHandler handler);
        
        void remove_OnClick(GCallerID1C.IGCallerID_ComponentEvents_OnClickEventHandler handler);
        
        void add_OnCreate(GCallerID1C.IGCallerID_ComponentEvents_OnCreateEventHandler handler);
        
        void remove_OnCreate(GCallerID1C.IGCallerID_ComponentEvents_OnCreateEventHandler handler);
        
        void add_OnDblClick(GCallerID1C.IGCallerID_ComponentEvents_OnDblClickEventHandler handler);
        
        void remove_OnDblClick(GCallerID1C.IGCallerID_ComponentEvents_OnDblClickEventHandler handler);
        
        void add_OnDestroy(GCallerID1C.IGCallerID_ComponentEvents_OnDestroyEventHandler handler);
        
        void remove_OnDestroy(GCallerID1C.IGCallerID_ComponentEvents_OnDestroyEventHandler handler);
        
        void add_OnDeactivate(GCallerID1C.IGCallerID_ComponentEvents_OnDeactivateEventHandler handler);
        
        void remove_OnDeactivate(GCallerID1C.IGCallerID_ComponentEvents_OnDeactivateEventHandler handler);
        
        void add_OnKeyPress(GCallerID1C.IGCallerID_ComponentEvents_OnKeyPressEventHandler handler);
        
        void remove_OnKeyPress(GCallerID1C.IGCallerID_ComponentEvents_OnKeyPressEventHandler handler);
        
        void add_OnPaint(GCallerID1C.IGCallerID_ComponentEvents_OnPaintEventHandler handler);
        
        void remove_OnPaint(GCallerID1C.IGCallerID_ComponentEvents_OnPaintEventHandler handler);
        
        void add_OnCallerID(GCallerID1C.IGCallerID_ComponentEvents_OnCallerIDEventHandler handler);
        
        void remove_OnCallerID(GCallerID1C.IGCallerID_ComponentEvents_OnCallerIDEventHandler handler);
        
        void add_OnDeviceConnection(GCallerID1C.IGCallerID_ComponentEvents_OnDeviceConnectionEventHandler handler);
        
        void remove_OnDeviceConnection(GCallerID1C.IGCallerID_ComponentEvents_OnDeviceConnectionEventHandler handler);
        
        void add_OnDeviceDisconnected(GCallerID1C.IGCallerID_ComponentEvents_OnDeviceDisconnectedEventHandler handler);
        
        void remove_OnDeviceDisconnected(GCallerID1C.IGCallerID_ComponentEvents_OnDeviceDisconnectedEventHandler handler);
        
        void add_Sinyaller(GCallerID1C.IGCallerID_ComponentEvents_SinyallerEventHandler handler);
        
        void remove_Sinyaller(GCallerID1C.IGCallerID_ComponentEvents_SinyallerEventHandler handler);
    }
    
    internal sealed partial class IGCallerID_ComponentEvents_EventProvider {
        
        /// <summary>
        /// The finalizer: disconnects a provider that was never disposed.
        /// </summary>
        ~IGCallerID_ComponentEvents_EventProvider() {
            // Runs on the finalizer thread for a provider dropped without Dispose; until then, the
            // sinks it advised keep being called by the control.
            this.Disconnect();
        }
        
        /// <summary>
        /// Called by Dispose and the finalizer: when connected, unadvises every helper and releases
        /// the connection point. A failure here is swallowed, so disposing never throws.
        /// </summary>
        private void Disconnect() {
            // The lock keeps Disconnect from running at the same time as any other code that locks
            // this provider, such as a finalizer racing a call on another thread.
            lock (this) {
                try {
                    // When m_ConnectionPoint is null there is no connection to undo, and the
                    // method does nothing.
                    if ((this.m_ConnectionPoint != null)) {
                        // Each helper's m_dwCookie is the cookie its Advise returned. With two
                        // add_ calls on the test control, for example, cookies 1 and 2 are
                        // unadvised in list order.
                        int cnt = this.m_aEventSinkHelpers.Count;
                        for (int index = 0; (index < cnt); index = (index + 1)) {
                            GCallerID1C.IGCallerID_ComponentEvents_SinkHelper sinkHelper = ((GCallerID1C.IGCallerID_ComponentEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        }
                        // The connection point is released only after all helpers are unadvised,
                        // since Unadvise is called through it.
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    }
                }
                catch (System.Exception) {
                }
            }
        }
    }
}
