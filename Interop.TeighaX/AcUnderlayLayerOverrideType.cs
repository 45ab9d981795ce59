/*
 * Two-valued enum in which 0 is no overrides and 1 is applied.
 */
namespace TeighaX
{
    using System.Runtime.InteropServices;

    [Guid("0EF6EB8D-82ED-4528-906D-93349B497498")]
    public enum AcUnderlayLayerOverrideType
    {
        acApplied = 1,
        acNoOverrides = 0
    }
}
