/*
 * Holds the eight strings of one Sinyaller callback, each stored in the field whose number matches
 * its parameter position.
 */
namespace AxGCallerID1C
{
    public class IGCallerID_ComponentEvents_SinyallerEvent
    {
        /// <summary>
        /// Values are stored exactly as passed; null stays null, and nothing here parses or checks
        /// them.
        /// </summary>
        public string seviye1;

        public string seviye2;

        public string seviye3;

        public string seviye4;

        public string seviye5;

        public string seviye6;

        public string seviye7;

        public string seviye8;

        public IGCallerID_ComponentEvents_SinyallerEvent(string seviye1, string seviye2, string seviye3, string seviye4, string seviye5, string seviye6, string seviye7, string seviye8)
        {
            this.seviye1 = seviye1;
            this.seviye2 = seviye2;
            this.seviye3 = seviye3;
            this.seviye4 = seviye4;
            this.seviye5 = seviye5;
            this.seviye6 = seviye6;
            this.seviye7 = seviye7;
            this.seviye8 = seviye8;
        }
    }
}
