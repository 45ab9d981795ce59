/*
 * Callback signature with int HWNDFrame and bool bMoved, used by
 * _EBraratiaDocument.WindowMovedOrResized.
 */
namespace LanlaZa {

    public delegate void WindowMovedOrResizedEventHandler(int HWNDFrame, bool bMoved);
}
