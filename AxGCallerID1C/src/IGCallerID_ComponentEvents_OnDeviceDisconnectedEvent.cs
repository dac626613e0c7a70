/*
 * Carries the serial string from a device-disconnection callback to handlers in one public field.
 */
namespace AxGCallerID1C
{
    public class IGCallerID_ComponentEvents_OnDeviceDisconnectedEvent
    {
        public string devSerialNo;

        public IGCallerID_ComponentEvents_OnDeviceDisconnectedEvent(string devSerialNo)
        {
            this.devSerialNo = devSerialNo;
        }
    }
}
