/*
 * Each member's value equals the count its name spells, from Zero as 0 through Eight as 8, so
 * casting to int gives that count.
 */
using Microsoft.VisualStudio.Tools.Applications.Runtime;

namespace LanlaZa
{
    [HostType("LanlaZa, LanlaZa.DimPrecision")]
    public enum DimPrecision
    {
        vicDimPrecisionZero = 0,
        vicDimPrecisionOne = 1,
        vicDimPrecisionTwo = 2,
        vicDimPrecisionThree = 3,
        vicDimPrecisionFour = 4,
        vicDimPrecisionFive = 5,
        vicDimPrecisionSix = 6,
        vicDimPrecisionSeven = 7,
        vicDimPrecisionEight = 8
    }

}
