/*
 * Signature for caller-ID handlers, which receive the wrapper as sender.
 */
namespace AxGCallerID1C
{
    public delegate void IGCallerID_ComponentEvents_OnCallerIDEventHandler(object sender, IGCallerID_ComponentEvents_OnCallerIDEvent e);
}
