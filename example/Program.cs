namespace Example
{
    using System;
    using System.Runtime.InteropServices.ComTypes;
    
    /// <summary>
    /// Prints one line for each phone number given on the command line, as the caller-ID control
    /// reports it through the wrapper's OnCallerID event.
    /// </summary>
    public static class Program
    {
        
        public static void Main(string[] args)
        {
            GCallerID1CStub.GCallerID_Component control = new GCallerID1CStub.GCallerID_Component("SN-0001");
            AxGCallerID1C.AxGCallerID_Component wrapper = new AxGCallerID1C.AxGCallerID_Component();
            // AttachInterfaces would set ocx from GetOcx once the handle exists, but Mono's AxHost
            // neither creates the handle nor implements GetOcx, so the control is handed over here.
            typeof(AxGCallerID1C.AxGCallerID_Component).GetField("ocx", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(wrapper, control);
            // What CreateSink does: advise the wrapper's multicaster on the event connection point.
            Guid iid = typeof(GCallerID1C.IGCallerID_ComponentEvents).GUID;
            IConnectionPoint connectionPoint;
            control.FindConnectionPoint(ref iid, out connectionPoint);
            int cookie;
            connectionPoint.Advise(new AxGCallerID1C.AxGCallerID_ComponentEventMulticaster(wrapper), out cookie);
            wrapper.OnCallerID += delegate(object sender, AxGCallerID1C.IGCallerID_ComponentEvents_OnCallerIDEvent e)
            {
                Console.WriteLine("{0} {1} device {2} line {3}: {4}", e.callDate, e.callTime, e.devSerialNo, e.lineNo, e.phoneNo);
            };
            foreach (string number in args)
            {
                wrapper.OnTestPhoneNo(number);
            }
        }
    }
}
