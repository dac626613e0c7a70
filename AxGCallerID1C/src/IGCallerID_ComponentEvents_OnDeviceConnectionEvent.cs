/*
 * Carries the serial string from a device-connection callback to handlers in one public field.
 */
namespace AxGCallerID1C
{
    public class IGCallerID_ComponentEvents_OnDeviceConnectionEvent
    {
        public string devSerialNo;

        public IGCallerID_ComponentEvents_OnDeviceConnectionEvent(string devSerialNo)
        {
            this.devSerialNo = devSerialNo;
        }
    }
}
