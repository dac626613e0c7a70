/*
 * Receives the COM component's event callbacks through GCallerID1C.IGCallerID_ComponentEvents and
 * forwards each one to the owning AxGCallerID_Component by calling its matching RaiseOn method,
 * with that component as sender. Callbacks without data pass a new EventArgs. Callbacks with data
 * first wrap their arguments, unchanged, in a matching event object. The parent reference set in
 * the constructor is the only state, so every callback reaches the same wrapper.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace AxGCallerID1C
{
    /// <summary>
    /// No class interface is generated for COM, so callers reach this object only through the
    /// events interface it implements.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxGCallerID_ComponentEventMulticaster : GCallerID1C.IGCallerID_ComponentEvents
    {

        /// <summary>
        /// The wrapper that raises every forwarded event and is passed to handlers as the sender.
        /// </summary>
        private AxGCallerID_Component parent;

        public AxGCallerID_ComponentEventMulticaster(AxGCallerID_Component parent)
        {
            this.parent = parent;
        }

        public virtual void OnActivate()
        {
            // A fresh EventArgs is made per call, so handlers never share one instance between
            // callbacks.
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnActivate(parent, e);
        }

        public virtual void OnClick()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnClick(parent, e);
        }

        public virtual void OnCreate()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnCreate(parent, e);
        }

        public virtual void OnDblClick()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnDblClick(parent, e);
        }

        public virtual void OnDestroy()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnDestroy(parent, e);
        }

        public virtual void OnDeactivate()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnDeactivate(parent, e);
        }

        public virtual void OnKeyPress(ref short key)
        {
            // Key press is the only callback whose data flows back to the COM caller.
            IGCallerID_ComponentEvents_OnKeyPressEvent e = new IGCallerID_ComponentEvents_OnKeyPressEvent(key);
            parent.RaiseOnOnKeyPress(parent, e);
            // Copies the handler's value back into the ref parameter, so a handler can change the
            // key the component receives; without this, edits to e.key would be lost.
            key = e.key;
        }

        public virtual void OnPaint()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnPaint(parent, e);
        }

        public virtual void OnCallerID(string callDate, string callTime, string devSerialNo, string lineNo, string phoneNo, string otherInfo)
        {
            IGCallerID_ComponentEvents_OnCallerIDEvent e = new IGCallerID_ComponentEvents_OnCallerIDEvent(callDate, callTime, devSerialNo, lineNo, phoneNo, otherInfo);
            parent.RaiseOnOnCallerID(parent, e);
        }

        public virtual void OnDeviceConnection(string devSerialNo)
        {
            IGCallerID_ComponentEvents_OnDeviceConnectionEvent e = new IGCallerID_ComponentEvents_OnDeviceConnectionEvent(devSerialNo);
            parent.RaiseOnOnDeviceConnection(parent, e);
        }

        public virtual void OnDeviceDisconnected(string devSerialNo)
        {
            IGCallerID_ComponentEvents_OnDeviceDisconnectedEvent e = new IGCallerID_ComponentEvents_OnDeviceDisconnectedEvent(devSerialNo);
            parent.RaiseOnOnDeviceDisconnected(parent, e);
        }

        /// <summary>
        /// The eight strings are passed in order, so seviye1 to seviye8 keep their positions from
        /// the callback.
        /// </summary>
        public virtual void Sinyaller(string seviye1, string seviye2, string seviye3, string seviye4, string seviye5, string seviye6, string seviye7, string seviye8)
        {
            IGCallerID_ComponentEvents_SinyallerEvent e = new IGCallerID_ComponentEvents_SinyallerEvent(seviye1, seviye2, seviye3, seviye4, seviye5, seviye6, seviye7, seviye8);
            parent.RaiseOnSinyaller(parent, e);
        }
    }
}
