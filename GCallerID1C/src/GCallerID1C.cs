/*
 * Bridges events from a COM caller ID component to .NET delegates through a connection point. The
 * event provider wraps the owner object as a connection point container. The first add_ call runs
 * Init to find the connection point for the event interface. Every add_ call then creates its own
 * sink helper, advises it on that point, stores the cookie in the helper and keeps the helper in a
 * list. Events raised through the point reach each advised sink, which forwards a call only when
 * its delegate for that event is set. A remove_ call unadvises the first sink with an equal
 * delegate, and removing the last one releases the point so the next add_ starts over from Init.
 */
namespace GCallerID1C {
    using System.Runtime.InteropServices;

    /// <summary>
    /// Object handed to the connection point as the event receiver. ClassInterfaceType.None exposes
    /// it to COM only through the event interface it implements, and FHidden marks the type hidden
    /// in a type library. Each instance is created by one add_ method of the provider, which sets
    /// exactly one of its delegate fields, so a sink reacts to one event kind and ignores the rest.
    /// </summary>
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FHidden)]
    public sealed class IGCallerID_ComponentEvents_SinkHelper : GCallerID1C.IGCallerID_ComponentEvents {
        
        /// <summary>
        /// Delegate fields are public so the provider can assign them after Advise and compare them
        /// during removal; a null field means calls for that event are dropped.
        /// </summary>
        public GCallerID1C.IGCallerID_ComponentEvents_OnActivateEventHandler m_OnActivateDelegate;
        
        public GCallerID1C.IGCallerID_ComponentEvents_OnClickEventHandler m_OnClickDelegate;
        
        public GCallerID1C.IGCallerID_ComponentEvents_OnCreateEventHandler m_OnCreateDelegate;
        
        public GCallerID1C.IGCallerID_ComponentEvents_OnDblClickEventHandler m_OnDblClickDelegate;
        
        public GCallerID1C.IGCallerID_ComponentEvents_OnDestroyEventHandler m_OnDestroyDelegate;
        
        public GCallerID1C.IGCallerID_ComponentEvents_OnDeactivateEventHandler m_OnDeactivateDelegate;
        
        public GCallerID1C.IGCallerID_ComponentEvents_OnKeyPressEventHandler m_OnKeyPressDelegate;
        
        public GCallerID1C.IGCallerID_ComponentEvents_OnPaintEventHandler m_OnPaintDelegate;
        
        /// <summary>
        /// Receives the six strings of an OnCallerID call; set only by add_OnCallerID.
        /// </summary>
        public GCallerID1C.IGCallerID_ComponentEvents_OnCallerIDEventHandler m_OnCallerIDDelegate;
        
        public GCallerID1C.IGCallerID_ComponentEvents_OnDeviceConnectionEventHandler m_OnDeviceConnectionDelegate;
        
        public GCallerID1C.IGCallerID_ComponentEvents_OnDeviceDisconnectedEventHandler m_OnDeviceDisconnectedDelegate;
        
        /// <summary>
        /// Receives the eight strings of a Sinyaller call; set only by add_Sinyaller.
        /// </summary>
        public GCallerID1C.IGCallerID_ComponentEvents_SinyallerEventHandler m_SinyallerDelegate;
        
        /// <summary>
        /// Cookie returned by Advise for this sink, kept so the provider can pass it back to
        /// Unadvise; it stays 0 until the provider stores the real value.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Every advised sink gets this call, but only the sink created by add_OnActivate has a
        /// non-null delegate, so the null check turns the call into a no-op for all other sinks
        /// instead of a NullReferenceException.
        /// </summary>
        public void OnActivate() {
            if ((this.m_OnActivateDelegate != null)) {
                this.m_OnActivateDelegate();
            }
        }
        
        /// <summary>
        /// Only the sink created by add_OnClick forwards this; others drop it through the null
        /// check.
        /// </summary>
        public void OnClick() {
            if ((this.m_OnClickDelegate != null)) {
                this.m_OnClickDelegate();
            }
        }
        
        public void OnCreate() {
            if ((this.m_OnCreateDelegate != null)) {
                this.m_OnCreateDelegate();
            }
        }
        
        public void OnDblClick() {
            if ((this.m_OnDblClickDelegate != null)) {
                this.m_OnDblClickDelegate();
            }
        }
        
        public void OnDestroy() {
            if ((this.m_OnDestroyDelegate != null)) {
                this.m_OnDestroyDelegate();
            }
        }
        
        public void OnDeactivate() {
            if ((this.m_OnDeactivateDelegate != null)) {
                this.m_OnDeactivateDelegate();
            }
        }
        
        /// <summary>
        /// key is passed by reference, so any value the handler writes back reaches the COM caller;
        /// with no handler the key is returned unchanged.
        /// </summary>
        public void OnKeyPress(ref short key) {
            if ((this.m_OnKeyPressDelegate != null)) {
                this.m_OnKeyPressDelegate(ref key);
            }
        }
        
        public void OnPaint() {
            if ((this.m_OnPaintDelegate != null)) {
                this.m_OnPaintDelegate();
            }
        }
        
        /// <summary>
        /// Forwards the six strings in the same order and without parsing or checking, so empty or
        /// null values reach the handler as they arrived.
        /// </summary>
        public void OnCallerID(string callDate, string callTime, string devSerialNo, string lineNo, string phoneNo, string otherInfo) {
            if ((this.m_OnCallerIDDelegate != null)) {
                this.m_OnCallerIDDelegate(callDate, callTime, devSerialNo, lineNo, phoneNo, otherInfo);
            }
        }
        
        /// <summary>
        /// The same serial string goes to the handler untouched; the disconnect method below
        /// follows the identical path.
        /// </summary>
        public void OnDeviceConnection(string devSerialNo) {
            if ((this.m_OnDeviceConnectionDelegate != null)) {
                this.m_OnDeviceConnectionDelegate(devSerialNo);
            }
        }
        
        public void OnDeviceDisconnected(string devSerialNo) {
            if ((this.m_OnDeviceDisconnectedDelegate != null)) {
                this.m_OnDeviceDisconnectedDelegate(devSerialNo);
            }
        }
        
        /// <summary>
        /// Passes all eight seviye strings through in order; nothing here converts them to numbers,
        /// so any parsing is left to the handler.
        /// </summary>
        public void Sinyaller(string seviye1, string seviye2, string seviye3, string seviye4, string seviye5, string seviye6, string seviye7, string seviye8) {
            if ((this.m_SinyallerDelegate != null)) {
                this.m_SinyallerDelegate(seviye1, seviye2, seviye3, seviye4, seviye5, seviye6, seviye7, seviye8);
            }
        }
        
        /// <summary>
        /// Internal so only code in this assembly creates sinks. Every delegate starts null and the
        /// cookie starts at 0; the provider fills in one delegate and the cookie right after Advise
        /// succeeds.
        /// </summary>
        internal IGCallerID_ComponentEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_OnActivateDelegate = null;
            this.m_OnClickDelegate = null;
            this.m_OnCreateDelegate = null;
            this.m_OnDblClickDelegate = null;
            this.m_OnDestroyDelegate = null;
            this.m_OnDeactivateDelegate = null;
            this.m_OnKeyPressDelegate = null;
            this.m_OnPaintDelegate = null;
            this.m_OnCallerIDDelegate = null;
            this.m_OnDeviceConnectionDelegate = null;
            this.m_OnDeviceDisconnectedDelegate = null;
            this.m_SinyallerDelegate = null;
        }
    }
    
    internal sealed partial class IGCallerID_ComponentEvents_EventProvider : GCallerID1C.IGCallerID_ComponentEvents_Event, System.IDisposable {
        
        /// <summary>
        /// Set once in the constructor from the owner object and used only by Init to look up the
        /// connection point.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Sinks advised on the current connection point, in the order they were added. It is null
        /// before the first add_ and again after the last sink is removed, which is why each
        /// remove_ checks it for null first.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null means no connection is active; each add_ tests this field to decide whether Init
        /// must run first.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Looks up the connection point for the event interface and starts a new, empty sink list.
        /// It only runs while m_ConnectionPoint is null, and at those times the list is null too,
        /// so no advised sink is discarded by the new list.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            // Identifies the event interface whose connection point is requested; the sink helper
            // implements that interface, so the point can accept it in Advise.
            System.Guid eventInterfaceGuid = new System.Guid(new byte[] {
                        143,
                        133,
                        205,
                        112,
                        251,
                        125,
                        139,
                        64,
                        132,
                        82,
                        244,
                        62,
                        86,
                        185,
                        146,
                        49});
            // A failing HRESULT from FindConnectionPoint surfaces as an exception, so the calling
            // add_ throws before any sink is created and the provider stays unconnected.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref eventInterfaceGuid, out pCP);
            this.m_ConnectionPoint = pCP;
            // The list is created only after the lookup succeeds, so a failed Init leaves both
            // fields null and the next add_ tries Init again.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Registers one handler for the OnActivate event. Steps: connect if needed, create a sink,
        /// advise it, record the cookie and delegate, then track the sink. Adding the same handler
        /// twice creates two sinks with two cookies, and the handler then runs twice per event.
        /// </summary>
        public void add_OnActivate(GCallerID1C.IGCallerID_ComponentEvents_OnActivateEventHandler handler) {
            // Locking on the instance keeps the Init check, Advise and list update of one caller
            // from interleaving with another add_ or remove_ on this provider.
            lock (this) {
                // Lazy connection: the point is only fetched when the first handler of any event
                // kind arrives, or again after every sink has been removed.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                // One sink per handler, rather than one shared sink, lets each registration be
                // unadvised on its own by its cookie.
                GCallerID1C.IGCallerID_ComponentEvents_SinkHelper sinkHelper = new GCallerID1C.IGCallerID_ComponentEvents_SinkHelper();
                int pdwCookie = 0;
                // If Advise throws, the sink is never added to the list, so the list only holds
                // sinks that hold a valid cookie.
                this.m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
                sinkHelper.m_dwCookie = pdwCookie;
                // The delegate is assigned after Advise, so an event raised during Advise finds
                // the field still null and is ignored.
                sinkHelper.m_OnActivateDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// <summary>
        /// Scans the sinks in insertion order and removes only the first one whose OnActivate
        /// delegate equals the handler. Delegate equality compares target and method, so a new
        /// delegate built from the same instance method matches. No match, or no list, means
        /// nothing happens and no exception is thrown.
        /// </summary>
        public void remove_OnActivate(GCallerID1C.IGCallerID_ComponentEvents_OnActivateEventHandler handler) {
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    // The count is read before removal; the loop breaks right after RemoveAt, so
                    // the stale count is never used to index the shorter list.
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < cnt); index = (index + 1)) {
                        GCallerID1C.IGCallerID_ComponentEvents_SinkHelper sinkHelper = ((GCallerID1C.IGCallerID_ComponentEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // The null test skips sinks registered for other events, whose OnActivate
                        // field is null.
                        if (((sinkHelper.m_OnActivateDelegate != null) 
                                    && sinkHelper.m_OnActivateDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            // Unadvise uses the cookie saved by the matching add_, so only this
                            // handler's sink is cut off from the point.
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // cnt is the size before removal. Example: with cnt 1 the list is now
                            // empty, so the point is released and both fields cleared, and the
                            // next add_ runs Init again; with cnt 3, two sinks remain and the
                            // point stays.
                            if ((cnt <= 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            // Only one sink is removed per call, so a handler added twice needs
                            // two remove_ calls.
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Same steps as add_OnActivate; the new sink answers only OnClick because that is the one
        /// delegate it holds.
        /// </summary>
        public void add_OnClick(GCallerID1C.IGCallerID_ComponentEvents_OnClickEventHandler handler) {
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                GCallerID1C.IGCallerID_ComponentEvents_SinkHelper sinkHelper = new GCallerID1C.IGCallerID_ComponentEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
                sinkHelper.m_dwCookie = pdwCookie;
                sinkHelper.m_OnClickDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// <summary>
        /// Matches on m_OnClickDelegate only, so an equal delegate registered for another event is
        /// never removed here.
        /// </summary>
        public void remove_OnClick(GCallerID1C.IGCallerID_ComponentEvents_OnClickEventHandler handler) {
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < cnt); index = (index + 1)) {
                        GCallerID1C.IGCallerID_ComponentEvents_SinkHelper sinkHelper = ((GCallerID1C.IGCallerID_ComponentEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((sinkHelper.m_OnClickDelegate != null) 
                                    && sinkHelper.m_OnClickDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((cnt <= 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Registers an OnCreate handler with its own sink and cookie, connecting first if no point
        /// is held.
        /// </summary>
        public void add_OnCreate(GCallerID1C.IGCallerID_ComponentEvents_OnCreateEventHandler handler) {
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                GCallerID1C.IGCallerID_ComponentEvents_SinkHelper sinkHelper = new GCallerID1C.IGCallerID_ComponentEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
                sinkHelper.m_dwCookie = pdwCookie;
                sinkHelper.m_OnCreateDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// <summary>
        /// Removes the earliest OnCreate registration equal to the handler and releases the point
        /// if it was the last sink of any kind.
        /// </summary>
        public void remove_OnCreate(GCallerID1C.IGCallerID_ComponentEvents_OnCreateEventHandler handler) {
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < cnt); index = (index + 1)) {
                        GCallerID1C.IGCallerID_ComponentEvents_SinkHelper sinkHelper = ((GCallerID1C.IGCallerID_ComponentEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((sinkHelper.m_OnCreateDelegate != null) 
                                    && sinkHelper.m_OnCreateDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((cnt <= 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// The OnDblClick sink is independent of any OnClick sink, so each can be removed without
        /// touching the other.
        /// </summary>
        public void add_OnDblClick(GCallerID1C.IGCallerID_ComponentEvents_OnDblClickEventHandler handler) {
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                GCallerID1C.IGCallerID_ComponentEvents_SinkHelper sinkHelper = new GCallerID1C.IGCallerID_ComponentEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
                sinkHelper.m_dwCookie = pdwCookie;
                sinkHelper.m_OnDblClickDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// <summary>
        /// The release test counts sinks of every event kind, so the point stays open while any
        /// other handler is still registered.
        /// </summary>
        public void remove_OnDblClick(GCallerID1C.IGCallerID_ComponentEvents_OnDblClickEventHandler handler) {
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < cnt); index = (index + 1)) {
                        GCallerID1C.IGCallerID_ComponentEvents_SinkHelper sinkHelper = ((GCallerID1C.IGCallerID_ComponentEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((sinkHelper.m_OnDblClickDelegate != null) 
                                    && sinkHelper.m_OnDblClickDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((cnt <= 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Registers an OnDestroy handler; the shared lock and lazy Init work as in add_OnActivate.
        /// </summary>
        public void add_OnDestroy(GCallerID1C.IGCallerID_ComponentEvents_OnDestroyEventHandler handler) {
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                GCallerID1C.IGCallerID_ComponentEvents_SinkHelper sinkHelper = new GCallerID1C.IGCallerID_ComponentEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
                sinkHelper.m_dwCookie = pdwCookie;
                sinkHelper.m_OnDestroyDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// <summary>
        /// Unadvises the first sink whose OnDestroy delegate equals the handler.
        /// </summary>
        public void remove_OnDestroy(GCallerID1C.IGCallerID_ComponentEvents_OnDestroyEventHandler handler) {
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < cnt); index = (index + 1)) {
                        GCallerID1C.IGCallerID_ComponentEvents_SinkHelper sinkHelper = ((GCallerID1C.IGCallerID_ComponentEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((sinkHelper.m_OnDestroyDelegate != null) 
                                    && sinkHelper.m_OnDestroyDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((cnt <= 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Registers an OnDeactivate handler on a sink of its own.
        /// </summary>
        public void add_OnDeactivate(GCallerID1C.IGCallerID_ComponentEvents_OnDeactivateEventHandler handler) {
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                GCallerID1C.IGCallerID_ComponentEvents_SinkHelper sinkHelper = new GCallerID1C.IGCallerID_ComponentEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
                sinkHelper.m_dwCookie = pdwCookie;
                sinkHelper.m_OnDeactivateDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// <summary>
        /// Removes one OnDeactivate registration and frees the point when the list had one entry
        /// before removal.
        /// </summary>
        public void remove_OnDeactivate(GCallerID1C.IGCallerID_ComponentEvents_OnDeactivateEventHandler handler) {
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < cnt); index = (index + 1)) {
                        GCallerID1C.IGCallerID_ComponentEvents_SinkHelper sinkHelper = ((GCallerID1C.IGCallerID_ComponentEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((sinkHelper.m_OnDeactivateDelegate != null) 
                                    && sinkHelper.m_OnDeactivateDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((cnt <= 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// The handler receives key by reference through the sink, so the value it writes back is
        /// what the component receives.
        /// </summary>
        public void add_OnKeyPress(GCallerID1C.IGCallerID_ComponentEvents_OnKeyPressEventHandler handler) {
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                GCallerID1C.IGCallerID_ComponentEvents_SinkHelper sinkHelper = new GCallerID1C.IGCallerID_ComponentEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
                sinkHelper.m_dwCookie = pdwCookie;
                sinkHelper.m_OnKeyPressDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// <summary>
        /// Unadvises the first matching OnKeyPress sink; later key presses no longer reach that
        /// handler.
        /// </summary>
        public void remove_OnKeyPress(GCallerID1C.IGCallerID_ComponentEvents_OnKeyPressEventHandler handler) {
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < cnt); index = (index + 1)) {
                        GCallerID1C.IGCallerID_ComponentEvents_SinkHelper sinkHelper = ((GCallerID1C.IGCallerID_ComponentEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((sinkHelper.m_OnKeyPressDelegate != null) 
                                    && sinkHelper.m_OnKeyPressDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((cnt <= 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Registers an OnPaint handler; the sink ignores every other event it receives.
        /// </summary>
        public void add_OnPaint(GCallerID1C.IGCallerID_ComponentEvents_OnPaintEventHandler handler) {
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                GCallerID1C.IGCallerID_ComponentEvents_SinkHelper sinkHelper = new GCallerID1C.IGCallerID_ComponentEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
                sinkHelper.m_dwCookie = pdwCookie;
                sinkHelper.m_OnPaintDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// <summary>
        /// Removes the earliest matching OnPaint sink, following the same count and release rule.
        /// </summary>
        public void remove_OnPaint(GCallerID1C.IGCallerID_ComponentEvents_OnPaintEventHandler handler) {
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < cnt); index = (index + 1)) {
                        GCallerID1C.IGCallerID_ComponentEvents_SinkHelper sinkHelper = ((GCallerID1C.IGCallerID_ComponentEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((sinkHelper.m_OnPaintDelegate != null) 
                                    && sinkHelper.m_OnPaintDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((cnt <= 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Registers a handler for OnCallerID, which receives the six strings that the sink
        /// forwards unchanged.
        /// </summary>
        public void add_OnCallerID(GCallerID1C.IGCallerID_ComponentEvents_OnCallerIDEventHandler handler) {
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                GCallerID1C.IGCallerID_ComponentEvents_SinkHelper sinkHelper = new GCallerID1C.IGCallerID_ComponentEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
                sinkHelper.m_dwCookie = pdwCookie;
                sinkHelper.m_OnCallerIDDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// <summary>
        /// Unadvises the first sink whose OnCallerID delegate equals the handler; if it was the
        /// only sink, the connection point is released.
        /// </summary>
        public void remove_OnCallerID(GCallerID1C.IGCallerID_ComponentEvents_OnCallerIDEventHandler handler) {
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < cnt); index = (index + 1)) {
                        GCallerID1C.IGCallerID_ComponentEvents_SinkHelper sinkHelper = ((GCallerID1C.IGCallerID_ComponentEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((sinkHelper.m_OnCallerIDDelegate != null) 
                                    && sinkHelper.m_OnCallerIDDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((cnt <= 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Registers an OnDeviceConnection handler, which receives the serial string from the sink.
        /// </summary>
        public void add_OnDeviceConnection(GCallerID1C.IGCallerID_ComponentEvents_OnDeviceConnectionEventHandler handler) {
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                GCallerID1C.IGCallerID_ComponentEvents_SinkHelper sinkHelper = new GCallerID1C.IGCallerID_ComponentEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
                sinkHelper.m_dwCookie = pdwCookie;
                sinkHelper.m_OnDeviceConnectionDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// <summary>
        /// Removes one OnDeviceConnection registration; a handler added twice still runs once after
        /// one call.
        /// </summary>
        public void remove_OnDeviceConnection(GCallerID1C.IGCallerID_ComponentEvents_OnDeviceConnectionEventHandler handler) {
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < cnt); index = (index + 1)) {
                        GCallerID1C.IGCallerID_ComponentEvents_SinkHelper sinkHelper = ((GCallerID1C.IGCallerID_ComponentEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((sinkHelper.m_OnDeviceConnectionDelegate != null) 
                                    && sinkHelper.m_OnDeviceConnectionDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((cnt <= 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Registers an OnDeviceDisconnected handler on its own sink and cookie.
        /// </summary>
        public void add_OnDeviceDisconnected(GCallerID1C.IGCallerID_ComponentEvents_OnDeviceDisconnectedEventHandler handler) {
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                GCallerID1C.IGCallerID_ComponentEvents_SinkHelper sinkHelper = new GCallerID1C.IGCallerID_ComponentEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
                sinkHelper.m_dwCookie = pdwCookie;
                sinkHelper.m_OnDeviceDisconnectedDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// <summary>
        /// Removes the first matching OnDeviceDisconnected sink and releases the point when no
        /// sinks remain.
        /// </summary>
        public void remove_OnDeviceDisconnected(GCallerID1C.IGCallerID_ComponentEvents_OnDeviceDisconnectedEventHandler handler) {
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < cnt); index = (index + 1)) {
                        GCallerID1C.IGCallerID_ComponentEvents_SinkHelper sinkHelper = ((GCallerID1C.IGCallerID_ComponentEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((sinkHelper.m_OnDeviceDisconnectedDelegate != null) 
                                    && sinkHelper.m_OnDeviceDisconnectedDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((cnt <= 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Registers a Sinyaller handler, which receives the eight seviye strings in order.
        /// </summary>
        public void add_Sinyaller(GCallerID1C.IGCallerID_ComponentEvents_SinyallerEventHandler handler) {
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                GCallerID1C.IGCallerID_ComponentEvents_SinkHelper sinkHelper = new GCallerID1C.IGCallerID_ComponentEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
                sinkHelper.m_dwCookie = pdwCookie;
                sinkHelper.m_SinyallerDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// <summary>
        /// Removes the earliest Sinyaller sink whose delegate equals the handler, using the same
        /// lookup and release rule as the other remove_ methods.
        /// </summary>
        public void remove_Sinyaller(GCallerID1C.IGCallerID_ComponentEvents_SinyallerEventHandler handler) {
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < cnt); index = (index + 1)) {
                        GCallerID1C.IGCallerID_ComponentEvents_SinkHelper sinkHelper = ((GCallerID1C.IGCallerID_ComponentEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((sinkHelper.m_SinyallerDelegate != null) 
                                    && sinkHelper.m_SinyallerDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((cnt <= 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// The cast fails with InvalidCastException when the owner is not a connection point
        /// container. No connection is made here; that waits for the first add_.
        /// </summary>
        public IGCallerID_ComponentEvents_EventProvider(object objOwner) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(objOwner));
        }
        
        /// <summary>
        /// Calls Disconnect on this provider, then GC.SuppressFinalize so the runtime skips
        /// finalization of this instance.
        /// </summary>
        public void Dispose() {
            this.Disconnect();
            System.GC.SuppressFinalize(this);
        }
    }
}
