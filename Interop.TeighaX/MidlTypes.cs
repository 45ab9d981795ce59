/*
 * Declares interop types: an enum of color-method codes and two structs, each pairing an element
 * count with a raw pointer in sequential, 4-byte-packed layout.
 */
namespace TeighaX {
    
    
    public enum __MIDL___MIDL_itf_TeighaX_0000_0010_0001 {
        
        acColorMethodByLayer = 192,
        
        acColorMethodByBlock = 193,
        
        acColorMethodByRGB = 194,
        
        acColorMethodByACI = 195,
        
        /// <summary>
        /// Values are explicit and 196 is unnamed; casting any other integer compiles but yields an
        /// unnamed value.
        /// </summary>
        acColorMethodForeground = 197,
    }

    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=4)]
    [System.Runtime.InteropServices.ComConversionLoss()]
    public struct tagCADWORD {
        public uint cElems;
        /// <summary>
        /// Elements must be read manually from this unmanaged address, cElems items long.
        /// </summary>
        [System.Runtime.InteropServices.ComConversionLossAttribute()]
        public System.IntPtr pElems;
    }

    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=4)]
    [System.Runtime.InteropServices.ComConversionLoss()]
    public struct tagCALPOLESTR {
        public uint cElems;
        [System.Runtime.InteropServices.ComConversionLossAttribute()]
        public System.IntPtr pElems;
    }
}
