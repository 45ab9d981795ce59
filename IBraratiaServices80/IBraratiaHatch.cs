/*
 * Declares the host-bound hatch entity: read-write pattern and gradient properties, a few
 * read-only facts about the hatch, and methods that set the pattern, apply the hatch, and read or
 * append boundary loops. Each getter binds with GetProperty, each setter with PutDispProperty and
 * each method with InvokeMethod, using the name given in its HostMember attribute. The interface
 * extends IBraratiaEntity and IBraratiaDbItem, so a hatch can be passed wherever either of those
 * is expected. ApplyHatch takes a selection set and a point collection as interface pointers.
 */
namespace LanlaZa {
    using System;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using Microsoft.VisualStudio.Tools.Applications.Runtime;
    
    
    /// <summary>
    /// Guid and HostType give this interface its COM identity and its host type name.
    /// </summary>
    [Guid("8011C16C-7E36-11D1-BC5A-0060089608A4")]
    [HostType("LanlaZa, LanlaZa.IBraratiaHatch")]
    public interface IBraratiaHatch : IBraratiaEntity, IBraratiaDbItem {
        
        // AssociativeHatch [get] 
        bool AssociativeHatch {
            // AssociativeHatch has only a getter, so it can be read but not changed through this
            // interface.
            [HostMember("AssociativeHatch", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty)]
            get;
        }
        
        // Normal [get, set] 
        IBraratiaVector Normal {
            // Normal is exchanged as an IBraratiaVector interface pointer in both directions
            // rather than as raw coordinates.
            [HostMember("Normal", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            // The setter marshals the vector as Interface, matching the getter's return
            // marshalling.
            [HostMember("Normal", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.PutDispProperty)]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        // HatchStyle [get, set] 
        HatchStyle HatchStyle {
            // HatchStyle is typed by an enum, which crosses COM as its underlying integer value.
            [HostMember("HatchStyle", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty)]
            get;
            [HostMember("HatchStyle", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.PutDispProperty)]
            set;
        }
        
        // PatternAngle [get, set] 
        double PatternAngle {
            // PatternAngle is a double, whereas GradientAngle further down is a float. Assigning
            // PatternAngle to GradientAngle therefore needs an explicit cast and can lose
            // precision, while the reverse assignment converts implicitly.
            [HostMember("PatternAngle", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty)]
            get;
            [HostMember("PatternAngle", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.PutDispProperty)]
            set;
        }
        
        // PatternDouble [get, set] 
        bool PatternDouble {
            [HostMember("PatternDouble", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty)]
            get;
            [HostMember("PatternDouble", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.PutDispProperty)]
            set;
        }
        
        // PatternName [get, set] 
        string PatternName {
            // PatternName is a BSTR in both directions. SetPattern below takes a HatchType and a
            // name in one call, while this setter carries the name alone.
            [HostMember("PatternName", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [HostMember("PatternName", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.PutDispProperty)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        // PatternScale [get, set] 
        double PatternScale {
            // PatternScale and the PatternSpace property that follows are separate doubles, each
            // with its own getter and setter bound to its own host member.
            [HostMember("PatternScale", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty)]
            get;
            [HostMember("PatternScale", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.PutDispProperty)]
            set;
        }
        
        // PatternSpace [get, set] 
        double PatternSpace {
            [HostMember("PatternSpace", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty)]
            get;
            [HostMember("PatternSpace", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.PutDispProperty)]
            set;
        }
        
        // PatternType [get, set] 
        HatchType PatternType {
            // PatternType uses the same HatchType enum that SetPattern takes as its first
            // parameter.
            [HostMember("PatternType", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty)]
            get;
            [HostMember("PatternType", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.PutDispProperty)]
            set;
        }
        
        // Elevation [get, set] 
        double Elevation {
            [HostMember("Elevation", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty)]
            get;
            [HostMember("Elevation", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.PutDispProperty)]
            set;
        }
        
        // GradientAngle [get, set] 
        float GradientAngle {
            // GradientAngle is the only float property in this interface; the other numeric
            // properties of the hatch are doubles or ints.
            [HostMember("GradientAngle", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty)]
            get;
            [HostMember("GradientAngle", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.PutDispProperty)]
            set;
        }
        
        // GradientCentered [get, set] 
        bool GradientCentered {
            [HostMember("GradientCentered", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty)]
            get;
            [HostMember("GradientCentered", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.PutDispProperty)]
            set;
        }
        
        // GradientColor1 [get, set] 
        Colors GradientColor1 {
            // GradientColor1 and GradientColor2 use the Colors enum, the same type as the group's
            // color setter, rather than an IBraratiaColor interface like the group's TrueColor.
            [HostMember("GradientColor1", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty)]
            get;
            [HostMember("GradientColor1", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.PutDispProperty)]
            set;
        }
        
        // GradientColor2 [get, set] 
        Colors GradientColor2 {
            [HostMember("GradientColor2", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty)]
            get;
            [HostMember("GradientColor2", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.PutDispProperty)]
            set;
        }
        
        // GradientName [get, set] 
        string GradientName {
            // GradientName is a BSTR like PatternName but binds to its own host member.
            [HostMember("GradientName", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [HostMember("GradientName", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.PutDispProperty)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        // HatchObjectType [get, set] 
        IcHatchObjectType HatchObjectType {
            [HostMember("HatchObjectType", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty)]
            get;
            [HostMember("HatchObjectType", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.PutDispProperty)]
            set;
        }
        
        // ISOPenWidth [get, set] 
        IcISOPenWidth ISOPenWidth {
            [HostMember("ISOPenWidth", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty)]
            get;
            [HostMember("ISOPenWidth", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.PutDispProperty)]
            set;
        }
        
        // NumberOfLoops [get] 
        int NumberOfLoops {
            // NumberOfLoops is read-only. GetLoopAt reads a loop by Index and returns its result
            // through an out parameter typed object, which callers must cast. AppendOuterLoop and
            // AppendInnerLoop take the same loosely typed object.
            [HostMember("NumberOfLoops", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty)]
            get;
        }
        
        // SetPattern [] 
        [HostMember("SetPattern", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod)]
        void SetPattern(HatchType Type, [MarshalAs(UnmanagedType.BStr)] string PatternName);
        
        // ApplyHatch [] 
        [HostMember("ApplyHatch", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod)]
        void ApplyHatch([MarshalAs(UnmanagedType.Interface)] IBraratiaSelectionSet ObjectsToHatch, [MarshalAs(UnmanagedType.Interface)] IBraratiaPoints SeedPoints);
        
        // GetLoopAt [] 
        [HostMember("GetLoopAt", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod)]
        void GetLoopAt(int Index, out object ObjectArray);
        
        // AppendOuterLoop [] 
        [HostMember("AppendOuterLoop", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod)]
        void AppendOuterLoop(object ObjectArray);
        
        // AppendInnerLoop [] 
        [HostMember("AppendInnerLoop", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod)]
        void AppendInnerLoop(object ObjectArray);
    }
}
