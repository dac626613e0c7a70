/*
 * Signature for key-press handlers, whose event object can change the key.
 */
namespace AxGCallerID1C
{
    public delegate void IGCallerID_ComponentEvents_OnKeyPressEventHandler(object sender, IGCallerID_ComponentEvents_OnKeyPressEvent e);
}
