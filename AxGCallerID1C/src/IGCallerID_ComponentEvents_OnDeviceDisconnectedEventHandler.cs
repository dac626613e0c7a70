/*
 * Signature for device-disconnection handlers, which receive the wrapper as sender.
 */
namespace AxGCallerID1C
{
    public delegate void IGCallerID_ComponentEvents_OnDeviceDisconnectedEventHandler(object sender, IGCallerID_ComponentEvents_OnDeviceDisconnectedEvent e);
}
