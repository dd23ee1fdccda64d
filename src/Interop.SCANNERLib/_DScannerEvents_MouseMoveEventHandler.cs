/*
 * Delegate signature for a mouse-move event, passing button and shift state with pixel
 * coordinates.
 */
namespace SCANNERLib
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DScannerEvents_MouseMoveEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
}
