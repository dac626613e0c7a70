/*
 * Signature for device-connection handlers, which receive the wrapper as sender.
 */
namespace AxGCallerID1C
{
    public delegate void IGCallerID_ComponentEvents_OnDeviceConnectionEventHandler(object sender, IGCallerID_ComponentEvents_OnDeviceConnectionEvent e);
}
