/*
 * Holds the six strings of one caller-ID callback in public fields, copied as given from the
 * callback's arguments.
 */
namespace AxGCallerID1C
{
    public class IGCallerID_ComponentEvents_OnCallerIDEvent
    {
        /// <summary>
        /// Changes a handler makes here are not read back after raising, unlike the key-press
        /// event.
        /// </summary>
        public string callDate;
        public string callTime;
        public string devSerialNo;
        public string lineNo;
        public string phoneNo;
        public string otherInfo;

        public IGCallerID_ComponentEvents_OnCallerIDEvent(string callDate, string callTime, string devSerialNo, string lineNo, string phoneNo, string otherInfo)
        {
            this.callDate = callDate;
            this.callTime = callTime;
            this.devSerialNo = devSerialNo;
            this.lineNo = lineNo;
            this.phoneNo = phoneNo;
            this.otherInfo = otherInfo;
        }
    }
}
