/*
 * Signature for Sinyaller handlers, which receive the wrapper as sender.
 */
namespace AxGCallerID1C
{
    public delegate void IGCallerID_ComponentEvents_SinyallerEventHandler(object sender, IGCallerID_ComponentEvents_SinyallerEvent e);
}
