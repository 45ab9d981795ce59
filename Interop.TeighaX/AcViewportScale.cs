/*
 * Viewport scale enum whose 35 members cover every value from 0 to 0x22 with no gaps, written in a
 * mix of decimal and hex.
 */
namespace TeighaX
{
    using System.Runtime.InteropServices;

    [Guid("1A9188AC-FC13-4F78-AE42-3FF8BE14B9EE")]
    public enum AcViewportScale
    {
        /// <summary>
        /// Values 2 through 18 are the plain ratios: reductions from 1_1 to 1_100 run from 2 to 13,
        /// and enlargements from 2_1 to 100_1 run from 14 to 18.
        /// </summary>
        acVp1_1 = 2,
        acVp100_1 = 0x12,
        acVp1_10 = 7,
        acVp10_1 = 0x11,
        acVp1_100 = 13,
        acVp1in_1ft = 30,
        /// <summary>
        /// Values 19 through 34 are the inch-per-foot scales, rising in size from 1_128in_1ft up to
        /// 1ft_1ft.
        /// </summary>
        acVp1_128in_1ft = 0x13,
        acVp1_16 = 8,
        acVp1_16in_1ft = 0x16,
        acVp1ft_1ft = 0x22,
        acVp1_2 = 3,
        acVp1_20 = 9,
        acVp1and1_2in_1ft = 0x1f,
        acVp1_2in_1ft = 28,
        acVp1_30 = 10,
        acVp1_32in_1ft = 0x15,
        acVp1_4 = 4,
        acVp1_4in_1ft = 0x1a,
        acVp1_40 = 11,
        acVp1_5 = 5,
        acVp1_50 = 12,
        acVp1_64in_1ft = 20,
        acVp1_8 = 6,
        acVp1_8in_1ft = 0x18,
        /// <summary>
        /// The two lowest values, custom at 1 and scale-to-fit at 0, are not fixed ratios.
        /// </summary>
        acVpCustomScale = 1,
        acVp2_1 = 14,
        acVp3_16in_1ft = 0x19,
        acVp3_32in_1ft = 0x17,
        acVp3_4in_1ft = 0x1d,
        acVp3_8in_1ft = 0x1b,
        acVp3in_1ft = 0x20,
        acVp4_1 = 15,
        acVp6in_1ft = 0x21,
        acVp8_1 = 0x10,
        acVpScaleToFit = 0
    }
}
