/*
 * Declares the managed interface through which add-in code reaches a host's geometry library. It
 * covers creating points, colors, vectors and matrices, doing arithmetic and transforms on them,
 * converting them to and from arrays, and querying curve entities. Every member carries a
 * HostMemberAttribute that names the host member and the BindingFlags used to reach it:
 * GetProperty for the two getters and InvokeMethod for the rest. Interface-typed parameters and
 * results are marshalled as COM interfaces. The point, vector and matrix types returned by the
 * creation members are the parameter types of the arithmetic, transform and conversion members, so
 * results from one call feed the next.
 */
namespace LanlaZa 
{
    using Microsoft.VisualStudio.Tools.Applications.Runtime;
    using System.AddIn;
    using System.Reflection;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// HostTypeAttribute ties this interface to the host type named in its string, and
    /// GuidAttribute fixes the COM interface identifier. Altering the GUID gives the interface a
    /// different COM identity.
    /// </summary>
    [HostTypeAttribute("LanlaZa, LanlaZa.IBraratiaLibrary")]
    [System.Runtime.InteropServices.GuidAttribute("8011C106-7E36-11D1-BC5A-0060089608A4")]
    public interface IBraratiaLibrary
    {
        
        /// <summary>
        /// Read-only property whose getter is bound by the name "Application" with GetProperty, and
        /// whose result is marshalled as a COM interface rather than a managed object.
        /// </summary>
        IBraratiaApplication Application
        {
            [HostMemberAttribute("Application", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty)]
            [return: MarshalAsAttribute(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Has the same declared type as Application. The attribute keys this getter to the host's
        /// "Parent" member, so the two properties are distinct host calls even though their result
        /// types match.
        /// </summary>
        IBraratiaApplication Parent
        {
            [HostMemberAttribute("Parent", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty)]
            [return: MarshalAsAttribute(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// All three coordinates default to 0. CreatePoint() passes (0, 0, 0), and CreatePoint(5,
        /// 2) passes X1=5, Y1=2, Z1=0.
        /// </summary>
        [HostMemberAttribute("CreatePoint", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        IBraratiaPoint CreatePoint([DefaultParameterValueAttribute(0d)] double X1, [DefaultParameterValueAttribute(0d)] double Y1, [DefaultParameterValueAttribute(0d)] double Z1);
        
        /// <summary>
        /// The single int argument defaults to 0, so calling with no argument passes 0 to the host.
        /// </summary>
        [HostMemberAttribute("CreateColor", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        IBraratiaColor CreateColor([DefaultParameterValueAttribute(0)] int color);
        
        /// <summary>
        /// Takes no arguments. The returned collection type is the one accepted by
        /// ConvertPointsToArray and returned by ConvertArrayToPoints.
        /// </summary>
        [HostMemberAttribute("CreatePoints", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        IBraratiaPoints CreatePoints();
        
        /// <summary>
        /// Returns a plain double, so unlike the creation members its result needs no MarshalAs.
        /// Both arguments still cross as COM interfaces.
        /// </summary>
        [HostMemberAttribute("CalculateDistance", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod)]
        double CalculateDistance([MarshalAsAttribute(UnmanagedType.Interface)] IBraratiaPoint Point1, [MarshalAsAttribute(UnmanagedType.Interface)] IBraratiaPoint Point2);
        
        /// <summary>
        /// Only X2 and Y2 are required, and the second set of coordinates is listed first.
        /// CreateVector(3, 4) passes X2=3, Y2=4 and leaves Z2, X1, Y1 and Z1 at 0. To give a start
        /// point, the caller must also pass Z2 explicitly.
        /// </summary>
        [HostMemberAttribute("CreateVector", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        IBraratiaVector CreateVector(double X2, double Y2, [DefaultParameterValueAttribute(0d)] double Z2, [DefaultParameterValueAttribute(0d)] double X1, [DefaultParameterValueAttribute(0d)] double Y1, [DefaultParameterValueAttribute(0d)] double Z1);
        
        /// <summary>
        /// Both operands are required and are passed to the host in the order Vector1, Vector2.
        /// </summary>
        [HostMemberAttribute("AddVectors", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        IBraratiaVector AddVectors([MarshalAsAttribute(UnmanagedType.Interface)] IBraratiaVector Vector1, [MarshalAsAttribute(UnmanagedType.Interface)] IBraratiaVector Vector2);
        
        /// <summary>
        /// Same signature as AddVectors. Swapping the two arguments changes which vector is passed
        /// as Vector1 to the host.
        /// </summary>
        [HostMemberAttribute("SubtractVectors", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        IBraratiaVector SubtractVectors([MarshalAsAttribute(UnmanagedType.Interface)] IBraratiaVector Vector1, [MarshalAsAttribute(UnmanagedType.Interface)] IBraratiaVector Vector2);
        
        /// <summary>
        /// Takes two vectors and yields a double rather than a vector, so the result needs no COM
        /// marshalling.
        /// </summary>
        [HostMemberAttribute("VectorDotProduct", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod)]
        double VectorDotProduct([MarshalAsAttribute(UnmanagedType.Interface)] IBraratiaVector Vector1, [MarshalAsAttribute(UnmanagedType.Interface)] IBraratiaVector Vector2);
        
        /// <summary>
        /// Same argument shape as VectorDotProduct, but returns a vector marshalled as a COM
        /// interface. Operands go to the host in the order Vector1, Vector2.
        /// </summary>
        [HostMemberAttribute("VectorCrossProduct", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        IBraratiaVector VectorCrossProduct([MarshalAsAttribute(UnmanagedType.Interface)] IBraratiaVector Vector1, [MarshalAsAttribute(UnmanagedType.Interface)] IBraratiaVector Vector2);
        
        /// <summary>
        /// Takes a vector and a double factor. Scale has no declared default, so it must always be
        /// supplied.
        /// </summary>
        [HostMemberAttribute("VectorScalarMultiply", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        IBraratiaVector VectorScalarMultiply([MarshalAsAttribute(UnmanagedType.Interface)] IBraratiaVector Vector, double Scale);
        
        /// <summary>
        /// Takes one vector and returns a vector. No options or defaults are declared.
        /// </summary>
        [HostMemberAttribute("VectorUnitize", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        IBraratiaVector VectorUnitize([MarshalAsAttribute(UnmanagedType.Interface)] IBraratiaVector Vector);
        
        /// <summary>
        /// Returns a double from a single vector argument.
        /// </summary>
        [HostMemberAttribute("VectorLength", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod)]
        double VectorLength([MarshalAsAttribute(UnmanagedType.Interface)] IBraratiaVector Vector);
        
        /// <summary>
        /// Takes two vectors and returns a double, the same shape as VectorDotProduct.
        /// </summary>
        [HostMemberAttribute("DistanceBetweenVectors", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod)]
        double DistanceBetweenVectors([MarshalAsAttribute(UnmanagedType.Interface)] IBraratiaVector Vector1, [MarshalAsAttribute(UnmanagedType.Interface)] IBraratiaVector Vector2);
        
        /// <summary>
        /// Takes no arguments and returns a matrix that can be passed to ComposeMatrix,
        /// ApplyMatrix, InvertMatrix or ConvertMatrixToArray.
        /// </summary>
        [HostMemberAttribute("CreateIdentityMatrix", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        IBraratiaMatrix CreateIdentityMatrix();
        
        /// <summary>
        /// Angle and AxisEnd are required, while AxisStart defaults to null. A caller may therefore
        /// pass only the angle and end point, and the host receives a null interface for AxisStart.
        /// </summary>
        [HostMemberAttribute("CreateRotationMatrix", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        IBraratiaMatrix CreateRotationMatrix(double Angle, [MarshalAsAttribute(UnmanagedType.Interface)] IBraratiaPoint AxisEnd, [DefaultParameterValueAttribute(null), MarshalAsAttribute(UnmanagedType.Interface)] IBraratiaPoint AxisStart);
        
        /// <summary>
        /// Each offset defaults to 0. CreateTranslationMatrix(10) passes x=10, y=0, z=0.
        /// </summary>
        [HostMemberAttribute("CreateTranslationMatrix", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        IBraratiaMatrix CreateTranslationMatrix([DefaultParameterValueAttribute(0d)] double x, [DefaultParameterValueAttribute(0d)] double y, [DefaultParameterValueAttribute(0d)] double z);
        
        /// <summary>
        /// Each factor defaults to 1 rather than 0, unlike the other creation members.
        /// CreateScaleMatrix(2) passes x=2, y=1, z=1.
        /// </summary>
        [HostMemberAttribute("CreateScaleMatrix", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        IBraratiaMatrix CreateScaleMatrix([DefaultParameterValueAttribute(1d)] double x, [DefaultParameterValueAttribute(1d)] double y, [DefaultParameterValueAttribute(1d)] double z);
        
        /// <summary>
        /// Each axis flag defaults to false. CreateMirrorMatrix(true) passes MirrorX=true,
        /// MirrorY=false, MirrorZ=false.
        /// </summary>
        [HostMemberAttribute("CreateMirrorMatrix", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        IBraratiaMatrix CreateMirrorMatrix([DefaultParameterValueAttribute(false)] bool MirrorX, [DefaultParameterValueAttribute(false)] bool MirrorY, [DefaultParameterValueAttribute(false)] bool MirrorZ);
        
        /// <summary>
        /// Both matrices are required and go to the host in the order Matrix1, Matrix2. Swapping
        /// them changes which one the host receives first.
        /// </summary>
        [HostMemberAttribute("ComposeMatrix", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        IBraratiaMatrix ComposeMatrix([MarshalAsAttribute(UnmanagedType.Interface)] IBraratiaMatrix Matrix1, [MarshalAsAttribute(UnmanagedType.Interface)] IBraratiaMatrix Matrix2);
        
        /// <summary>
        /// Takes the matrix first and the point second, and returns a point rather than changing
        /// the argument's declared type.
        /// </summary>
        [HostMemberAttribute("ApplyMatrix", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        IBraratiaPoint ApplyMatrix([MarshalAsAttribute(UnmanagedType.Interface)] IBraratiaMatrix Matrix, [MarshalAsAttribute(UnmanagedType.Interface)] IBraratiaPoint Point);
        
        /// <summary>
        /// Takes and returns a matrix. No options are declared.
        /// </summary>
        [HostMemberAttribute("InvertMatrix", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        IBraratiaMatrix InvertMatrix([MarshalAsAttribute(UnmanagedType.Interface)] IBraratiaMatrix Matrix);
        
        /// <summary>
        /// ArrayOfDoubles is typed object and carries no MarshalAs. Any value, such as a COM array
        /// of doubles, compiles and crosses to the host, and the bool is forwarded unchanged.
        /// </summary>
        [HostMemberAttribute("ConvertArrayToPoint", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        IBraratiaPoint ConvertArrayToPoint(object ArrayOfDoubles, bool Is3DPoint);
        
        /// <summary>
        /// Same parameter shape as ConvertArrayToPoint, but returns the points collection type.
        /// </summary>
        [HostMemberAttribute("ConvertArrayToPoints", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        IBraratiaPoints ConvertArrayToPoints(object ArrayOfDoubles, bool Is3DPoint);
        
        /// <summary>
        /// Same parameter shape as ConvertArrayToPoint. Its flag is named Is3DVector and the return
        /// type is a vector.
        /// </summary>
        [HostMemberAttribute("ConvertArrayToVector", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        IBraratiaVector ConvertArrayToVector(object ArrayOfDoubles, bool Is3DVector);
        
        /// <summary>
        /// Takes a single object argument with no flag. The compiler does not check the array's
        /// length or element type.
        /// </summary>
        [HostMemberAttribute("ConvertArrayToMatrix", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        IBraratiaMatrix ConvertArrayToMatrix(object ArrayOf16Doubles);
        
        /// <summary>
        /// Returns object, so callers must cast the result themselves. The bool is passed through
        /// as given.
        /// </summary>
        [HostMemberAttribute("ConvertPointToArray", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod)]
        object ConvertPointToArray([MarshalAsAttribute(UnmanagedType.Interface)] IBraratiaPoint Point, bool Is3DPoint);
        
        /// <summary>
        /// Reverse of ConvertArrayToPoints, with a points collection in and an untyped object out.
        /// </summary>
        [HostMemberAttribute("ConvertPointsToArray", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod)]
        object ConvertPointsToArray([MarshalAsAttribute(UnmanagedType.Interface)] IBraratiaPoints Points, bool Is3DPoint);
        
        /// <summary>
        /// Reverse of ConvertArrayToVector, returning object.
        /// </summary>
        [HostMemberAttribute("ConvertVectorToArray", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod)]
        object ConvertVectorToArray([MarshalAsAttribute(UnmanagedType.Interface)] IBraratiaVector Vector, bool Is3DVector);
        
        /// <summary>
        /// Reverse of ConvertArrayToMatrix. Takes only the matrix, and the result is returned as
        /// object.
        /// </summary>
        [HostMemberAttribute("ConvertMatrixToArray", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod)]
        object ConvertMatrixToArray([MarshalAsAttribute(UnmanagedType.Interface)] IBraratiaMatrix Matrix);
        
        /// <summary>
        /// This and the members below take the curve as the general entity type. The compiler
        /// accepts any entity, and whether the entity suits the call is left to the host.
        /// </summary>
        [HostMemberAttribute("GetArea", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod)]
        double GetArea([MarshalAsAttribute(UnmanagedType.Interface)] IBraratiaEntity Curve);
        
        /// <summary>
        /// Extend defaults to false, so GetClosestPointTo(curve, pt) passes Extend=false.
        /// </summary>
        [HostMemberAttribute("GetClosestPointTo", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        IBraratiaPoint GetClosestPointTo([MarshalAsAttribute(UnmanagedType.Interface)] IBraratiaEntity Curve, [MarshalAsAttribute(UnmanagedType.Interface)] IBraratiaPoint GivenPoint, [DefaultParameterValueAttribute(false)] bool Extend);
        
        /// <summary>
        /// Adds a Normal vector before Extend, compared with GetClosestPointTo. Extend again
        /// defaults to false, and Normal has no default.
        /// </summary>
        [HostMemberAttribute("GetClosestPointToProjection", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        IBraratiaPoint GetClosestPointToProjection([MarshalAsAttribute(UnmanagedType.Interface)] IBraratiaEntity Curve, [MarshalAsAttribute(UnmanagedType.Interface)] IBraratiaPoint GivenPoint, [MarshalAsAttribute(UnmanagedType.Interface)] IBraratiaVector Normal, [DefaultParameterValueAttribute(false)] bool Extend);
        
        /// <summary>
        /// Takes the curve and a double, and returns a double. GetParamAtDist has the mirror-image
        /// signature.
        /// </summary>
        [HostMemberAttribute("GetDistAtParam", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod)]
        double GetDistAtParam([MarshalAsAttribute(UnmanagedType.Interface)] IBraratiaEntity Curve, double Param);
        
        /// <summary>
        /// Like GetDistAtParam, but the position is given as a point instead of a double.
        /// </summary>
        [HostMemberAttribute("GetDistAtPoint", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod)]
        double GetDistAtPoint([MarshalAsAttribute(UnmanagedType.Interface)] IBraratiaEntity Curve, [MarshalAsAttribute(UnmanagedType.Interface)] IBraratiaPoint PointOnCurve);
        
        /// <summary>
        /// Takes only the curve and returns a double. GetStartParam has the same shape.
        /// </summary>
        [HostMemberAttribute("GetEndParam", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod)]
        double GetEndParam([MarshalAsAttribute(UnmanagedType.Interface)] IBraratiaEntity Curve);
        
        /// <summary>
        /// Takes only the curve and returns a point marshalled as a COM interface. GetStartPoint
        /// has the same shape.
        /// </summary>
        [HostMemberAttribute("GetEndPoint", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        IBraratiaPoint GetEndPoint([MarshalAsAttribute(UnmanagedType.Interface)] IBraratiaEntity Curve);
        
        /// <summary>
        /// Takes a double position and returns a vector. GetSecondDeriv has the identical
        /// signature.
        /// </summary>
        [HostMemberAttribute("GetFirstDeriv", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        IBraratiaVector GetFirstDeriv([MarshalAsAttribute(UnmanagedType.Interface)] IBraratiaEntity Curve, double Param);
        
        /// <summary>
        /// Pairs with GetDistAtParam: it takes a double distance and returns a double.
        /// </summary>
        [HostMemberAttribute("GetParamAtDist", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod)]
        double GetParamAtDist([MarshalAsAttribute(UnmanagedType.Interface)] IBraratiaEntity Curve, double Dist);
        
        /// <summary>
        /// Takes a point on the curve and returns a double. It pairs with GetPointAtParam.
        /// </summary>
        [HostMemberAttribute("GetParamAtPoint", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod)]
        double GetParamAtPoint([MarshalAsAttribute(UnmanagedType.Interface)] IBraratiaEntity Curve, [MarshalAsAttribute(UnmanagedType.Interface)] IBraratiaPoint PointOnCurve);
        
        /// <summary>
        /// Takes a double distance and returns a point. It pairs with GetDistAtPoint.
        /// </summary>
        [HostMemberAttribute("GetPointAtDist", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        IBraratiaPoint GetPointAtDist([MarshalAsAttribute(UnmanagedType.Interface)] IBraratiaEntity Curve, double Dist);
        
        /// <summary>
        /// Takes a double position and returns a point.
        /// </summary>
        [HostMemberAttribute("GetPointAtParam", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        IBraratiaPoint GetPointAtParam([MarshalAsAttribute(UnmanagedType.Interface)] IBraratiaEntity Curve, double Param);
        
        /// <summary>
        /// Same signature as GetFirstDeriv. The only difference on this side is the host member
        /// name in the attribute.
        /// </summary>
        [HostMemberAttribute("GetSecondDeriv", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        IBraratiaVector GetSecondDeriv([MarshalAsAttribute(UnmanagedType.Interface)] IBraratiaEntity Curve, double Param);
        
        /// <summary>
        /// Counterpart of GetEndParam, bound to the host's "GetStartParam" member.
        /// </summary>
        [HostMemberAttribute("GetStartParam", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod)]
        double GetStartParam([MarshalAsAttribute(UnmanagedType.Interface)] IBraratiaEntity Curve);
        
        /// <summary>
        /// Counterpart of GetEndPoint, bound to the host's "GetStartPoint" member.
        /// </summary>
        [HostMemberAttribute("GetStartPoint", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        IBraratiaPoint GetStartPoint([MarshalAsAttribute(UnmanagedType.Interface)] IBraratiaEntity Curve);
        
        /// <summary>
        /// Returns a bool from the curve alone. IsPeriodic and IsPlanar share this signature.
        /// </summary>
        [HostMemberAttribute("IsClosed", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod)]
        bool IsClosed([MarshalAsAttribute(UnmanagedType.Interface)] IBraratiaEntity Curve);
        
        /// <summary>
        /// Same signature as IsClosed, bound to the host's "IsPeriodic" member.
        /// </summary>
        [HostMemberAttribute("IsPeriodic", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod)]
        bool IsPeriodic([MarshalAsAttribute(UnmanagedType.Interface)] IBraratiaEntity Curve);
        
        /// <summary>
        /// Same signature as IsClosed, bound to the host's "IsPlanar" member.
        /// </summary>
        [HostMemberAttribute("IsPlanar", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod)]
        bool IsPlanar([MarshalAsAttribute(UnmanagedType.Interface)] IBraratiaEntity Curve);
    }
}
