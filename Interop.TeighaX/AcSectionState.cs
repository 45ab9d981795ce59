/*
 * COM-visible enum of section states whose values 1, 2 and 4 each occupy a single distinct bit.
 */
namespace TeighaX
{
    using System.Runtime.InteropServices;

    [Guid("E9269F31-F1F7-4F14-8A5D-22273F5A8B76")]
    public enum AcSectionState
    {
        acSectionStatePlane = 1,
        acSectionStateBoundary = 2,
        acSectionStateVolume = 4
    }
}
