/*
 * Callback signature that receives the new WindowState; _EBraratiaDocument.WindowChanged uses it.
 */
namespace LanlaZa {

    public delegate void WindowChangedEventHandler(WindowState vicWindowState);
}
