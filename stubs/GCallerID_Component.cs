// Stand-in for the caller-ID ActiveX control and its device, which cannot be had here: it keeps
// the properties set on it, and handles a test number as an incoming call on line 1, raising
// OnCallerID on every sink advised through its connection point.
namespace GCallerID1CStub {
    using System.Runtime.InteropServices.ComTypes;
    
    public class GCallerID_Component : GCallerID1C.IGCallerID_Component, IConnectionPointContainer, IConnectionPoint {
        
        private string devSerialNo;
        
        private System.Collections.Generic.Dictionary<int, GCallerID1C.IGCallerID_ComponentEvents> sinks = new System.Collections.Generic.Dictionary<int, GCallerID1C.IGCallerID_ComponentEvents>();
        
        private int lastCookie;
        
        private stdole.IFontDisp font;
        
        /// <summary>
        /// devSerialNo is the serial number of the device this control reports calls from.
        /// </summary>
        public GCallerID_Component(string devSerialNo) {
            this.devSerialNo = devSerialNo;
        }
        
        public bool Visible { get; set; }
        
        public bool AutoScroll { get; set; }
        
        public bool AutoSize { get; set; }
        
        public GCallerID1C.TxActiveFormBorderStyle AxBorderStyle { get; set; }
        
        public string Caption { get; set; }
        
        public uint Color { get; set; }
        
        public stdole.IFontDisp Font {
            get {
                return this.font;
            }
        }
        
        public bool KeyPreview { get; set; }
        
        public int PixelsPerInch { get; set; }
        
        public GCallerID1C.TxPrintScale PrintScale { get; set; }
        
        public bool Scaled { get; set; }
        
        public bool Active {
            get {
                return false;
            }
        }
        
        public bool DropTarget { get; set; }
        
        public string HelpFile { get; set; }
        
        public bool ScreenSnap { get; set; }
        
        public int SnapBuffer { get; set; }
        
        public bool DoubleBuffered { get; set; }
        
        public bool AlignDisabled {
            get {
                return false;
            }
        }
        
        public int VisibleDockClientCount {
            get {
                return 0;
            }
        }
        
        public bool Enabled { get; set; }
        
        public void let_Font(stdole.IFontDisp font) {
            this.font = font;
        }
        
        /// <summary>
        /// Handles testNumber as a call coming in now on line 1, with no other info.
        /// </summary>
        public void OnTestPhoneNo(string testNumber) {
            System.DateTime now = System.DateTime.Now;
            foreach (GCallerID1C.IGCallerID_ComponentEvents sink in new System.Collections.Generic.List<GCallerID1C.IGCallerID_ComponentEvents>(this.sinks.Values)) {
                sink.OnCallerID(now.ToString("dd.MM.yyyy"), now.ToString("HH:mm:ss"), this.devSerialNo, "1", testNumber, "");
            }
        }
        
        public void FindConnectionPoint(ref System.Guid riid, out IConnectionPoint ppCP) {
            if ((riid != typeof(GCallerID1C.IGCallerID_ComponentEvents).GUID)) {
                // CONNECT_E_NOCONNECTION: this control has no connection point for riid.
                throw new System.Runtime.InteropServices.COMException("No connection point for this interface.", unchecked((int)(0x80040200)));
            }
            ppCP = this;
        }
        
        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) {
            throw new System.NotImplementedException();
        }
        
        public void Advise(object pUnkSink, out int pdwCookie) {
            this.lastCookie = (this.lastCookie + 1);
            this.sinks.Add(this.lastCookie, ((GCallerID1C.IGCallerID_ComponentEvents)(pUnkSink)));
            pdwCookie = this.lastCookie;
        }
        
        public void Unadvise(int dwCookie) {
            this.sinks.Remove(dwCookie);
        }
        
        public void GetConnectionInterface(out System.Guid pIID) {
            throw new System.NotImplementedException();
        }
        
        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) {
            throw new System.NotImplementedException();
        }
        
        public void EnumConnections(out IEnumConnections ppEnum) {
            throw new System.NotImplementedException();
        }
    }
}
