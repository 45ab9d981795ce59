/*
 * Two-valued table direction enum; top-to-bottom is zero and therefore the default.
 */
namespace TeighaX
{
    using System.Runtime.InteropServices;

    [Guid("1A77F139-E410-4310-826C-A2EE3409046C")]
    public enum AcTableDirection
    {
        acTableBottomToTop = 1,
        acTableTopToBottom = 0
    }
}
