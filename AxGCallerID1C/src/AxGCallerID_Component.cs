/*
 * Hosts a COM/ActiveX control on a Windows Forms surface through AxHost, forwarding properties and
 * one method to the control's typed interface and re-raising its COM events as .NET events. AxHost
 * drives the life cycle: AttachInterfaces casts the object from GetOcx into the ocx field,
 * CreateSink connects an event multicaster to the control's connection point, and DetachSink
 * disconnects it. Until ocx is set, every property except Font and Enabled, and OnTestPhoneNo,
 * throws InvalidActiveXStateException; Font and Enabled fall back to the values held by the base
 * control. The internal Raise methods hand each event to its subscribers, and a small class
 * carries the key code for key presses.
 */
namespace AxGCallerID1C
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The class id here and the string passed to the base constructor must name the same COM
    /// class, because AxHost creates the control from the constructor string.
    /// </summary>
    [ClsidAttribute("{2eb4d3e7-3093-4f9e-8fc0-a134853c3ef9}")]
    [DesignTimeVisibleAttribute(true)]
    public class AxGCallerID_Component : AxHost
    {
        
        /// <summary>
        /// Typed interface to the live control. It is null until AttachInterfaces succeeds, and it
        /// stays null if the cast there fails, because that exception is swallowed; every guard
        /// below tests this field.
        /// </summary>
        private GCallerID1C.IGCallerID_Component ocx;
        
        /// <summary>
        /// Sink object given to the connection point in CreateSink; it is built with a reference
        /// back to this wrapper.
        /// </summary>
        private AxGCallerID_ComponentEventMulticaster eventMulticaster;
        
        /// <summary>
        /// Connection handle from CreateSink, kept only so DetachSink can disconnect the same sink
        /// later.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;
        
        /// <summary>
        /// Passes the class id without braces; nothing else is set up here, since AxHost attaches
        /// interfaces and sinks later in its own creation sequence.
        /// </summary>
        public AxGCallerID_Component() : 
                base("2eb4d3e7-3093-4f9e-8fc0-a134853c3ef9")
        {
        }
        
        /// <summary>
        /// Reads and writes the control's own Visible flag, kept apart from the inherited
        /// Control.Visible, which this class leaves untouched. Both accessors throw
        /// InvalidActiveXStateException, naming the property and the access kind, while ocx is
        /// null.
        /// </summary>
        [DispIdAttribute(201)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual bool CtlVisible
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CtlVisible", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Visible;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CtlVisible", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Visible = value;
            }
        }

        /// <summary>
        /// Forwards to the control's AutoScroll with the same null guard as CtlVisible; no value is
        /// cached on the .NET side, so nothing survives if set before the control exists.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(202)]
        public virtual bool AutoScroll
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("AutoScroll", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AutoScroll;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("AutoScroll", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AutoScroll = value;
            }
        }
        
        /// <summary>
        /// Carries a Ctl prefix, like CtlVisible, because the inherited Control already has an
        /// AutoSize member; this one maps to the control's AutoSize.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(203)]
        public virtual bool CtlAutoSize
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CtlAutoSize", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AutoSize;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CtlAutoSize", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AutoSize = value;
            }
        }
        
        /// <summary>
        /// The enum comes from the interop assembly and is passed through unchanged in both
        /// directions.
        /// </summary>
        [DispIdAttribute(204)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual GCallerID1C.TxActiveFormBorderStyle AxBorderStyle
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("AxBorderStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AxBorderStyle;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("AxBorderStyle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AxBorderStyle = value;
            }
        }
        
        /// <summary>
        /// DispId -518 is the standard OLE caption id; the string goes to the control as given,
        /// including null.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(-518)]
        public virtual string Caption
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Caption", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Caption;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Caption", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Caption = value;
            }
        }
        
        /// <summary>
        /// The COM side holds an OLE color as an unsigned integer, so both accessors convert with
        /// the AxHost helpers. For example, Color.Red (R=255, G=0, B=0) is sent as 255, because OLE
        /// colors keep red in the low byte, and reading 255 back yields a red Color.
        /// </summary>
        [ComAliasNameAttribute("System.UInt32")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(-501)]
        public virtual Color Color
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Color", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return GetColorFromOleColor(this.ocx.Color);
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Color", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Color = GetOleColorFromColor(value);
            }
        }

        /// <summary>
        /// Unlike most properties here, this one works before the control exists. The getter reads
        /// the control's font only when ocx is set and PropsValid reports the control's properties
        /// usable, and otherwise returns base.Font.
        /// </summary>
        [ComAliasNameAttribute("stdole.IFontDisp")]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(-512)]
        public override Font Font
        {
            get
            {
                if (((this.ocx != null) 
                            && this.PropsValid()))
                {
                    return GetFontFromIFont(this.ocx.Font);
                }
                return base.Font;
            }
            set
            {
                // The font is converted before base.Font changes, and base.Font is always updated,
                // so a value set early is what the getter returns until the control is attached.
                stdole.IFontDisp oleFont = ((stdole.IFontDisp)(GetIFontFromFont(value)));
                base.Font = value;
                if ((this.ocx != null))
                {
                    // Pushed to the control only when ocx is set; otherwise only the base value
                    // changes.
                    this.ocx.let_Font(oleFont);
                }
            }
        }
        
        /// <summary>
        /// Plain pass-through with the usual null guard; the control's KeyPreview value is not
        /// mirrored on the .NET side.
        /// </summary>
        [DispIdAttribute(205)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool KeyPreview
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("KeyPreview", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.KeyPreview;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("KeyPreview", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.KeyPreview = value;
            }
        }
        
        /// <summary>
        /// The integer is forwarded without any range check here; whatever the control does with
        /// zero or negative values happens on its side.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(206)]
        public virtual int PixelsPerInch
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PixelsPerInch", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PixelsPerInch;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PixelsPerInch", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PixelsPerInch = value;
            }
        }
        
        /// <summary>
        /// Enum from the interop assembly, passed through unchanged.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(207)]
        public virtual GCallerID1C.TxPrintScale PrintScale
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PrintScale", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PrintScale;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PrintScale", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PrintScale = value;
            }
        }
        
        /// <summary>
        /// Same guarded pass-through; no local copy of the value is kept.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(208)]
        public virtual bool Scaled
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Scaled", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Scaled;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Scaled", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Scaled = value;
            }
        }
        
        /// <summary>
        /// Read-only: there is no setter, so the value can only change inside the control.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        [DispIdAttribute(209)]
        public virtual bool Active
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Active", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Active;
            }
        }
        
        /// <summary>
        /// Hidden from the property grid by Browsable(false), but still reachable from code with
        /// the same null guard.
        /// </summary>
        [DispIdAttribute(210)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool DropTarget
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("DropTarget", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DropTarget;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("DropTarget", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DropTarget = value;
            }
        }
        
        /// <summary>
        /// The string is passed unchanged in both directions, with no path checks made here.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(211)]
        public virtual string HelpFile
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("HelpFile", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.HelpFile;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("HelpFile", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.HelpFile = value;
            }
        }
        
        /// <summary>
        /// Guarded pass-through, hidden from the property grid like the other members up to
        /// VisibleDockClientCount.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(212)]
        public virtual bool ScreenSnap
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ScreenSnap", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ScreenSnap;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ScreenSnap", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ScreenSnap = value;
            }
        }
        
        /// <summary>
        /// The integer is forwarded without a range check.
        /// </summary>
        [Browsable(false)]
        [DispIdAttribute(213)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int SnapBuffer
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("SnapBuffer", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SnapBuffer;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("SnapBuffer", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SnapBuffer = value;
            }
        }
        
        /// <summary>
        /// Reads and writes the control's DoubleBuffered value, not the Windows Forms
        /// double-buffering setting inherited from Control.
        /// </summary>
        [DispIdAttribute(214)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool DoubleBuffered
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("DoubleBuffered", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DoubleBuffered;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("DoubleBuffered", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DoubleBuffered = value;
            }
        }

        /// <summary>
        /// Read-only view of the control's AlignDisabled state.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(215)]
        public virtual bool AlignDisabled
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("AlignDisabled", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AlignDisabled;
            }
        }
        
        /// <summary>
        /// Read-only count reported by the control; it is not cached, so each read calls into the
        /// control.
        /// </summary>
        [DispIdAttribute(216)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual int VisibleDockClientCount
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("VisibleDockClientCount", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.VisibleDockClientCount;
            }
        }

        /// <summary>
        /// DispId -514 is the standard OLE enabled id. Like Font, the getter falls back to
        /// base.Enabled until ocx is set and PropsValid is true, so it can be read before the
        /// control exists.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        [DispIdAttribute(-514)]
        public override bool Enabled
        {
            get
            {
                if (((this.ocx != null) 
                            && this.PropsValid()))
                {
                    return this.ocx.Enabled;
                }
                return base.Enabled;
            }
            set
            {
                // The base value is set first and always, so the wrapper window and the control
                // agree once ocx exists, and the value is kept if it does not exist yet.
                base.Enabled = value;
                if ((this.ocx != null))
                {
                    this.ocx.Enabled = value;
                }
            }
        }
        
        /// <summary>
        /// Events with no payload use System.EventHandler; the events from OnKeyPress onward carry
        /// their own argument types.
        /// </summary>
        public event System.EventHandler OnActivate;
        
        public event System.EventHandler OnClick;
        
        public event System.EventHandler OnCreate;
        
        public event System.EventHandler OnDblClick;
        
        public event System.EventHandler OnDestroy;
        
        public event System.EventHandler OnDeactivate;
        
        public event IGCallerID_ComponentEvents_OnKeyPressEventHandler OnKeyPress;
        
        public event System.EventHandler OnPaint;
        
        /// <summary>
        /// The CallerID, device connection, device disconnection and Sinyaller events use delegate
        /// and argument types declared elsewhere in this namespace.
        /// </summary>
        public event IGCallerID_ComponentEvents_OnCallerIDEventHandler OnCallerID;
        
        public event IGCallerID_ComponentEvents_OnDeviceConnectionEventHandler OnDeviceConnection;
        
        public event IGCallerID_ComponentEvents_OnDeviceDisconnectedEventHandler OnDeviceDisconnected;
        
        public event IGCallerID_ComponentEvents_SinyallerEventHandler Sinyaller;
        
        /// <summary>
        /// A method, not an event, despite the On prefix. The number string goes to the control
        /// unchanged and throws InvalidActiveXStateException with MethodInvoke while ocx is null.
        /// </summary>
        public virtual void OnTestPhoneNo(string testNumber)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("OnTestPhoneNo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.OnTestPhoneNo(testNumber);
        }
        
        /// <summary>
        /// AxHost calls this after the control is created and ocx is attached. Any exception is
        /// swallowed, so a failed connection leaves the control without events and cookie possibly
        /// null, with nothing reported.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                this.eventMulticaster = new AxGCallerID_ComponentEventMulticaster(this);
                // The multicaster must exist before the cookie, because the ConnectionPointCookie
                // constructor registers it with the control's connection point for
                // IGCallerID_ComponentEvents.
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(GCallerID1C.IGCallerID_ComponentEvents));
            }
            catch (System.Exception)
            {
            }
        }
        
        /// <summary>
        /// Disconnects the sink registered in CreateSink. If CreateSink failed, cookie is null, and
        /// the resulting exception is swallowed here as well.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                this.cookie.Disconnect();
            }
            catch (System.Exception)
            {
            }
        }
        
        /// <summary>
        /// GetOcx returns the underlying COM object; if the cast to the typed interface fails, the
        /// exception is swallowed and ocx stays null, so the guarded members throw from then on.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                this.ocx = ((GCallerID1C.IGCallerID_Component)(this.GetOcx()));
            }
            catch (System.Exception)
            {
            }
        }
        
        /// <summary>
        /// Each Raise method passes sender and arguments through unchanged and does nothing when no
        /// handler is subscribed.
        /// </summary>
        internal void RaiseOnOnActivate(object sender, System.EventArgs e)
        {
            if ((this.OnActivate != null))
            {
                this.OnActivate(sender, e);
            }
        }
        
        internal void RaiseOnOnClick(object sender, System.EventArgs e)
        {
            if ((this.OnClick != null))
            {
                this.OnClick(sender, e);
            }
        }
        
        internal void RaiseOnOnCreate(object sender, System.EventArgs e)
        {
            if ((this.OnCreate != null))
            {
                this.OnCreate(sender, e);
            }
        }
        
        internal void RaiseOnOnDblClick(object sender, System.EventArgs e)
        {
            if ((this.OnDblClick != null))
            {
                this.OnDblClick(sender, e);
            }
        }
        
        internal void RaiseOnOnDestroy(object sender, System.EventArgs e)
        {
            if ((this.OnDestroy != null))
            {
                this.OnDestroy(sender, e);
            }
        }
        
        internal void RaiseOnOnDeactivate(object sender, System.EventArgs e)
        {
            if ((this.OnDeactivate != null))
            {
                this.OnDeactivate(sender, e);
            }
        }
        
        /// <summary>
        /// The argument object carries the key code; it is passed to subscribers as received.
        /// </summary>
        internal void RaiseOnOnKeyPress(object sender, IGCallerID_ComponentEvents_OnKeyPressEvent e)
        {
            if ((this.OnKeyPress != null))
            {
                this.OnKeyPress(sender, e);
            }
        }
        
        internal void RaiseOnOnPaint(object sender, System.EventArgs e)
        {
            if ((this.OnPaint != null))
            {
                this.OnPaint(sender, e);
            }
        }
        
        /// <summary>
        /// Same pattern as the other Raise methods; the argument type comes from elsewhere in this
        /// namespace.
        /// </summary>
        internal void RaiseOnOnCallerID(object sender, IGCallerID_ComponentEvents_OnCallerIDEvent e)
        {
            if ((this.OnCallerID != null))
            {
                this.OnCallerID(sender, e);
            }
        }
        
        internal void RaiseOnOnDeviceConnection(object sender, IGCallerID_ComponentEvents_OnDeviceConnectionEvent e)
        {
            if ((this.OnDeviceConnection != null))
            {
                this.OnDeviceConnection(sender, e);
            }
        }
        
        internal void RaiseOnOnDeviceDisconnected(object sender, IGCallerID_ComponentEvents_OnDeviceDisconnectedEvent e)
        {
            if ((this.OnDeviceDisconnected != null))
            {
                this.OnDeviceDisconnected(sender, e);
            }
        }
        
        /// <summary>
        /// Raises Sinyaller, the only event whose Raise method has a single On in its name.
        /// </summary>
        internal void RaiseOnSinyaller(object sender, IGCallerID_ComponentEvents_SinyallerEvent e)
        {
            if ((this.Sinyaller != null))
            {
                this.Sinyaller(sender, e);
            }
        }
    }

    /// <summary>
    /// Argument object for OnKeyPress; the constructor stores the key code as a 16-bit short in a
    /// public field.
    /// </summary>
    public class IGCallerID_ComponentEvents_OnKeyPressEvent
    {
        
        public short key;

        public IGCallerID_ComponentEvents_OnKeyPressEvent(short key)
        {
            this.key = key;
        }
    }
}
