namespace Tests
{
    using System.Reflection;
    using System.Runtime.InteropServices.ComTypes;
    using AxGCallerID1C;

    /// <summary>
    /// The host's part, as AttachInterfaces and CreateSink do it on Windows: Mono's AxHost has no
    /// GetOcx and no handle to create, so the control is handed to the wrapper here.
    /// </summary>
    internal static class Host
    {
        public static void Attach(AxGCallerID_Component wrapper, GCallerID1CStub.GCallerID_Component control)
        {
            typeof(AxGCallerID_Component).GetField("ocx", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(wrapper, control);
            var iid = typeof(GCallerID1C.IGCallerID_ComponentEvents).GUID;
            IConnectionPoint connectionPoint;
            control.FindConnectionPoint(ref iid, out connectionPoint);
            int cookie;
            connectionPoint.Advise(new AxGCallerID_ComponentEventMulticaster(wrapper), out cookie);
        }
    }
}
