/*
 * Declares the enums that name export and import settings, geometry and rendering options,
 * graphics-system modes and dialog results. It also declares fixed-size structs that give managed
 * code a sized block holding one long field. Many enums carry a Wrapper attribute whose string
 * names a native type or enum. There is no logic. The values matter where they are combined as
 * bits, compared, or cast from integers, and several members share a value or are declared out of
 * numeric order.
 */
namespace Teigha.Export_Import {
  using Teigha.Geometry;
  using Teigha.Runtime;
  using System;
  using System.Runtime.InteropServices;

  /// <summary>
  /// The values are not contiguous, so casting an arbitrary int can give a value with no name;
  /// Enum.IsDefined checks for one.
  /// </summary>
  public enum DwfVersion { Dwf_v42 = 42, Dwf_v55 = 55, Dwf_v60 = 600};
  /// <summary>
  /// Success is 0, the default for an unset field, and the failure results run 1 through 4.
  /// </summary>
  public enum DWFImportResult { Success = 0, Fail = 1, Bad_password = 2, Bad_file = 3, Bad_database = 4};

  [Wrapper("DW_FORMAT")]
  public enum DwfFormat
  {
    /// <summary>
    /// COMPRESSED_BINARY, not the first member listed, has the value 0 and so is
    /// default(DwfFormat).
    /// </summary>
    UNCOMPRESSED_BINARY = 1,
    COMPRESSED_BINARY = 0,
    ASCII = 2,
    XPS = 3
  }

  /// <summary>
  /// Every member other than ZeroFlag and Default is a single bit meant to be OR-combined. The type
  /// has no [Flags] attribute, so ToString of a combination with no named member returns the
  /// number.
  /// </summary>
  [Wrapper("PDFExportParams::PDFExportFlags")]
  public enum PDFExportFlags
  {
    ZeroFlag = 0x0000,
    EmbededTTF = 0x0001,
    TTFTextAsGeometry = 0x0002,
    SHXTextAsGeometry = 0x0004,
    SimpleGeomOptimization = 0x0008,
    ZoomToExtentsMode = 0x0010,
    EnableLayers = 0x0020,
    IncludeOffLayers = 0x0040,
    /// <summary>
    /// 22 is 0x16, that is TTFTextAsGeometry (2) | SHXTextAsGeometry (4) | ZoomToExtentsMode
    /// (0x10); EmbededTTF and EnableLayers are off in it.
    /// </summary>
    Default = 22,
  };

  [Wrapper("PDFExportParams::PDFExportVersions")]
  public enum PDFExportVersions : int
  {
    PDFv1_0 = 10,
    PDFv1_1 = 11,
    PDFv1_2 = 12,
    PDFv1_3 = 13,
    PDFv1_4 = 14,
    PDFv1_5 = 15,
    PDFv1_6 = 16,
    /// <summary>
    /// Last equals PDFv1_6 (16), so any value v with v &lt;= Last is at most the highest listed
    /// version member.
    /// </summary>
    Last = 16
  }

  [Wrapper("DwfPageData::FontResource::Request")]
  public enum DwfFtRequest
  {
    /// <summary>
    /// Common is 0 and sets no bits. The other members are single bits, combined by OR and a cast
    /// because the type has no [Flags] attribute.
    /// </summary>
    Common = 0x00,
    Raw = 0x01,
    Subset = 0x02,
    Compressed = 0x04,
    Fail_If_Variations_Simulated = 0x08,
    Eudc = 0x10,
    Validation_Tests = 0x20,
    Web_Object = 0x40,
    Encrypt_Data = 0x80
  }

  /// <summary>
  /// Values 1 through 4 are sequential, not bits, and none is 0, so default(DwfFtPrivilege) has no
  /// name.
  /// </summary>
  [Wrapper("DwfPageData::FontResource::Request")]
  public enum DwfFtPrivilege { PreviewPrint = 1, Editable = 2, Installable = 3,Non_Embedding = 4}

  /// <summary>
  /// Starts at 1 like DwfFtPrivilege, so the zero default of this type matches no member.
  /// </summary>
  [Wrapper("DwfPageData::FontResource::CharacterCode")]
  public enum DwfFtCharacterCode { Unicode = 1, Symbol = 2, Glyphidx = 3}
}
namespace Teigha.Geometry {
  using Teigha.Runtime;
  using Teigha.GraphicsInterface;

  /// <summary>
  /// Chord, SqrtChord and Uniform take the implicit values 0, 1 and 2, and CustomParameterization
  /// jumps to 15.
  /// </summary>
  [Wrapper("OdGe::SubentType")]
  public enum KnotParameterizationEnum
  {
    Chord,
    SqrtChord,
    Uniform,
    CustomParameterization = 15
  }
  /// <summary>
  /// Members take the implicit values 0 through 4 in declaration order, so reordering them changes
  /// their numbers.
  /// </summary>
  public enum ExternalEntityKind
  {
    AcisEntity,
    Ge3dCurveEntity,
    Ge3dSurfaceEntity,
    ExternalEntityUndefined,
    OdTg
  }

  [Wrapper("OdGe::ssiType")]
  public enum SurfaceSurfaceIntersectorType
  {
    Transverse,
    Tangent,
    AntiTangent,
  }

  [Wrapper("OdGe::ssiConfig")]
  public enum SurfaceSurfaceIntersectorConfiguration
  {
    /// <summary>
    /// Unknown is 0, so an unset configuration reads as Unknown.
    /// </summary>
    Unknown,
    Out,
    In,
    Coincident,
  }

  public enum OffsetCurveExtensionType
  {
    Fillet,
    Chamfer,
    Extend
  };
}
namespace Teigha.GraphicsInterface {
  using System;
  using System.Runtime.InteropServices;
  using Teigha.Runtime;
  using Teigha.Geometry;
  using System.Runtime.CompilerServices;
  using Microsoft.VisualC;

  /// <summary>
  /// No member is 0, so default(Linetype) is unnamed. LongDash (6) is listed last but falls between
  /// MediumDash (5) and DoubleShortDash (7) in value.
  /// </summary>
  public enum Linetype {
    Solid = 0x0001,
    Dashed = 0x0002,
    Dotted = 0x0003,
    ShortDash = 0x0004,
    MediumDash = 0x0005,
    DoubleShortDash = 0x0007,
    DoubleMediumDash = 0x0008,
    DoubleLongDash = 0x0009,
    MediumLongDash = 0x000A,
    SparseDot = 0x000B,
    LongDash = 0x0006
  };

  [Wrapper("OdGiMaterialColor::Method")]
  public enum Method {
    Inherit, Override
  };
	
	[Wrapper("OdGiDeviationType")]
	public enum DeviationType
	{
		MaxDevForCircle,
    MaxDevForCurve,
    MaxDevForBoundary,
    MaxDevForIsoline,
    MaxDevForFacet
	};

  public enum AttenuationType {
    None,
    InverseLinear,
    InverseSquare
  };

  public enum GlobalIlluminationMode
  {
    GlobalIlluminationNone,
    GlobalIlluminationCast,
    GlobalIlluminationReceive,
    GlobalIlluminationCastAndReceive
  };

  public enum FinalGatherMode
  {
    FinalGatherNone,
    FinalGatherCast,
    FinalGatherReceive,
    FinalGatherCastAndReceive
  };

  public enum BoundaryType
  {
    Normal,
    Inverted,
    Extended,
  };

  public enum TileOrder
  {
    Hilbert = 0,
    Spiral = 1,
    LeftToRight = 2,
    RightToLeft = 3,
    TopToBottom = 4,
    BottomToTop = 5
  };

  /// <summary>
  /// Most members are single bits for OR-combination, yet the type has no [Flags] attribute.
  /// </summary>
  [Wrapper("SetAttributesFlags")]
  public enum AttributesFlags {
    DrawableNone = 0x0000,
    DrawableIsAnEntity = 0x0001,
    DrawableUsesNesting = 0x0002,
    DrawableIsCompoundObject = 0x0004,
    DrawableViewIndependentViewportDraw = 0x0008,
    DrawableIsInvisible = 0x0010,
    DrawableHasAttributes = 0x0020,
    /// <summary>
    /// 0x85 is 0x80 | 0x04 | 0x01, so a dimension value also tests positive for DrawableIsAnEntity
    /// and DrawableIsCompoundObject when masked with them.
    /// </summary>
    DrawableIsDimension = 0x0085,
    DrawableRegenTypeDependantGeometry = 0x0040,
    DrawableRegenDraw = 0x0100 ,
    /// <summary>
    /// LastFlag is 0x4000, above every other bit here.
    /// </summary>
    LastFlag = 0x4000
  };

  [Wrapper("OdGiTransientManager::OdGiTransientDrawingMode")]
  public enum TransientDrawingMode {
    Main = 0,
    Sprite = 1,
    DirectShortTerm = 2,
    Highlight = 3,
    DirectTopmost = 4,
    Contrast = 5,
    /// <summary>
    /// Count is 6, one past Contrast (5), which matches the number of modes 0 through 5, so it can
    /// size a per-mode array.
    /// </summary>
    Count = 6,
  };

  [Wrapper("OdGiFillType")]
  public enum FillType {
    /// <summary>
    /// FillAlways is 1 and FillNever is 2; neither is 0, so default(FillType) is unnamed.
    /// </summary>
    FillAlways = 0x0001,
    FillNever = 0x0002,
  };

  [Wrapper("OdGiArcType")]
  public enum ArcType {
    ArcSimple   = 0x0000,
    ArcSector   = 0x0001,
    ArcChord    = 0x0002,
  };
	
	[Wrapper("OdGiOrientationType")]
	public enum OrientationType
  {
		/// <summary>
		/// The sign carries the direction: CounterClockwise is -1, Clockwise is +1, and 0 means no
		/// orientation.
		/// </summary>
		NoOrientation = 0,
		CounterClockwise = -1,
    Clockwise = +1
	}

  [Wrapper("OdGiViewportGeometry::ImageSource")]
  public enum ImageSource
  {
		FromDwg      = 0,
		FromOleObject    = 1,
		FromRender    = 2,
  }

  public enum EdgeModel {
    NoEdges         = 0x00,
    Isolines        = 0x01,
    FacetEdges      = 0x02
  };

  public enum EdgeModifiers {
    None            = 0x00,
    Overhang        = 0x01,
    Jitter          = 0x02,
    Width           = 0x04,
    Color           = 0x08,
    AlwaysOnTop     = 0x40,
    Opacity         = 0x80,
    HaloGap         = 0x10,
    Linetype        = 0x20
  };

  public enum EdgeStyleApply
  {
    ApplyToDefault = 0,
    ApplyToAll = 1,
  }
  public enum EdgeVisibilityModes
  {
    None = 0,
    Visible = 1,
    Silhouette = 2,
    Obscured = 4,
    Intersection = 8,
  }

  public enum JitterAmount
  {
    JitterLow = 1,
    JitterMedium = 2,
    JitterHigh = 3
  }
	
	[Wrapper("OdGiRasterImage::ImageSource")]
	public enum RasterImageSource { FromDwg = 0, FromFile = 0, 
                                  FromOleObject = 1, FromPdfUnderlay = 1,
                                  FromRender = 2, FromUnderlay = 10, 
                                  /// <summary>
                                  /// UndefinedSource is -1, outside the non-negative source values.
                                  /// </summary>
                                  FromImageBGRA32 = 11, UndefinedSource = - 1,}

	/// <summary>
	/// TransparencyDef is -1 and TransparencyOff is 0, so default(TransparencyMode) is
	/// TransparencyOff rather than TransparencyDef.
	/// </summary>
	[Wrapper("OdGiRasterImage::TransparencyMode")]
	public enum TransparencyMode{TransparencyDef=-1,TransparencyOff=0,Transparency1Bit=1,Transparency8Bit=2}
	
	/// <summary>
	/// Values run contiguously from None at 0 through Parsecs at 20, so any int from 0 to 20 cast
	/// to Units names a member.
	/// </summary>
	[Wrapper("OdGiRasterImage::Units")]
	public enum Units
  {
		None         = 0 , 
		Millimeter   = 1 , 
		Centimeter   = 2 , 
		Meter        = 3 , 
		Kilometer    = 4 , 
		Inch         = 5 , 
		Foot         = 6 , 
		Yard         = 7 , 
		Mile         = 8 , 
		Microinches  = 9 , 
		Mils         = 10, 
		Angstroms    = 11, 
		Nanometers   = 12, 
		Microns      = 13, 
		Decimeters   = 14,
		Dekameters   = 15,
		Hectometers  = 16,
		Gigameters   = 17,
		Astronomical = 18,
		LightYears   = 19,
		Parsecs      = 20,
	}

  /// <summary>
  /// This Projection is separate from the GraphicsSystem Projection declared further down; code
  /// that imports both namespaces must qualify the name.
  /// </summary>
  [Wrapper("OdGiMapper::Projection")]
  public enum Projection
  {
		InheritProjection = 0,
    Planar = 1,
    Box = 2,
    Cylinder = 3,
    Sphere = 4,
  }

  [Wrapper("OdGiMapper::Tiling")]
  public enum Tiling
  {
		InheritTiling = 0,
    Tile = 1,
    Crop = 2,
    Clamp = 3,
    Mirror = 4
  }

  /// <summary>
  /// InheritAutoTransform is 0 while None is 1. TransformObject (2) and Model (4) are distinct
  /// bits, though the type has no [Flags] attribute.
  /// </summary>
  [Wrapper("OdGiMapper::AutoTransform")]
  public enum AutoTransform
  {
		InheritAutoTransform = 0,
		None = 1,
    TransformObject = 2,
    Model = 4,
  }

  /// <summary>
  /// The members are listed out of numeric order but cover 0 through 8 with no gaps, for example
  /// Gray 2, BGRA 4 and RGB 8.
  /// </summary>
  public enum ImageOrg
  {
    Bitonal = 0,
    Palette = 1,
    RGBA = 3,
    ARGB = 5,
    ABGR = 6,
    BGRA = 4,
    BGR = 7,
		Gray = 2,
		RGB = 8,
  }

  public enum Filter
  {
    Box = 0,
    Triangle = 1,
    Gauss = 2,
    Mitchell = 3,
		Lanczos = 4,
  }
  /// <summary>
  /// The values 1, 2, 4 and 8 are distinct bits that can be OR-combined, although no [Flags]
  /// attribute is applied.
  /// </summary>
  public enum DisplaySettings
	{
		None = 0,
		Backgrounds = 1,
		Lighting = 2,
		Materials = 4,
		Textures = 8,
  }

  public enum Mode
  {
    Realistic = 0, 
    Advanced=1
  }

  public enum LightingModel
  {
    Invisible = 0,
    Constant = 1,
    Phong = 2,
    Gooch = 3
  }

  [Wrapper("OdGiVertexData::MapChannel")]
  public enum MapChannel
  {
    AllChannels=0,
    MapChannels=1,
  }

  [Wrapper("OdGiMaterialMap::Filter")]
  public enum MapFilter
  {
    Default = 0,
    None = 1
  }

  [Wrapper("OdGiMaterialMap::Source")]
  public enum Source
  {
    Scene = 0,
    File = 1,
    Procedural = 2
  }

  public enum FaceModifiers
  {
    None     = 0x00,
    Opacity  = 0x01,
    Specular = 0x02
  };

  /// <summary>
  /// The values are listed out of order: ObjectColor is 1 and BackgroundColor is 2.
  /// </summary>
  public enum FaceColorMode
  {
    None = 0,
    BackgroundColor = 2,
    ObjectColor = 1,
    Mono           	= 3, 
    Tint           	= 4,    
    Desaturate      = 5,   		
  }

  public enum IlluminationModel
  {
    BlinnShader = 0,
    MetalShader = 1
  }

  public enum LightingQuality
  {
    NoLighting = 0,
    PerFaceLighting = 1,
    PerVertexLighting = 2
  }

  [Wrapper("OdGiVariant::VariantType")]
  public enum VariantType
  {
    Undefined = 0,
    Boolean = 1,
    Int = 2,
    Double = 3,
    Color = 4,
    String = 5,
    Table = 6
  }


  /// <summary>
  /// Each channel is one bit, and with [Flags] Enum.ToString names combinations; for example,
  /// UseDiffuse | UseOpacity prints as "UseDiffuse, UseOpacity".
  /// </summary>
  [Flags]
  public enum ChannelFlags
  {
    None = 0,
    UseDiffuse = 1,
    UseSpecular = 2,
    UseReflection = 4,
    UseOpacity = 8,
    UseBump = 0x10,
    UseRefraction = 0x20,
    UseNormalMap = 0x40,
    /// <summary>
    /// UseAll ORs every channel bit: 1|2|4|8|0x10|0x20|0x40 gives 0x7F (127), and None adds
    /// nothing.
    /// </summary>
    UseAll = None | UseDiffuse | UseSpecular | UseReflection | UseOpacity | UseBump | UseRefraction | UseNormalMap
  }

  public enum ShadowDisplayType
  {
    None = 0,
    GroundPlane = 1,
    Full = 2,
    FullAndGround = 3,
  }

  [Wrapper("OdGiSubEntityTraits::ShadowFlags")]
  [Flags]
  public enum ShadowFlags
  {
    /// <summary>
    /// ShadowsCastAndReceive is 0, so HasFlag(ShadowsCastAndReceive) is true for any value; test
    /// for it with equality instead.
    /// </summary>
    ShadowsCastAndReceive = 0,
    ShadowsDoesNotCast    = 1,
    ShadowsDoesNotReceive = 2,
    /// <summary>
    /// ShadowsIgnore is 3, which sets both opt-out bits at once.
    /// </summary>
    ShadowsIgnore = ShadowsDoesNotCast | ShadowsDoesNotReceive
  }

  public enum DiagnosticMode
  {
    Off = 0,
    Grid = 1,
    Photon = 2,
    Samples = 3,
    BSP = 4,
  }

  public enum DiagnosticGridMode
  {
    Object = 0,
    World = 1,
    Camera = 2,
  }

  public enum DiagnosticPhotonMode
  {
    Density = 0,
    Irradiance = 1,
  }

  public enum DiagnosticBSPMode
  {
    Depth = 0,
    Size = 1,
  }

  public enum ExposureType
  {
    Automatic = 0,
    Logarithmic = 1,
  }

  public enum ExtendedLightShape {
    Linear     = 0,
    Rectangle  = 1,
    Disk       = 2,
    Cylinder   = 3,
    Sphere     = 4,
  }

  public enum LuminanceMode
  {
    SelfIllumination = 0,
    Luminance = 1,
  }

  public enum NormalMapMethod
  {
    TangentSpaceNormalMap = 0,
  }

  public enum FinalGatheringMode
  {
    FinalGatherOff = 0,
    FinalGatherOn = 1,
    FinalGatherAuto = 2,
  }

  public enum ShadowMode
  {
    Simple = 0,
    Sorted = 1,
    Segments = 2,
  }

  public enum ShadowType
  {
    RayTraced = 0,
    Maps = 1,
    Sampled = 2,
  }

  public enum DefaultLightingType
  {
    OneDistantLight = 0,
    TwoDistantLights = 1,
  }
  
  /// <summary>
  /// OrientationBehavior, PositionBehavior and ScaleBehavior all put World at 0, so each defaults
  /// to World.
  /// </summary>
  [Wrapper("OrientationTransformBehavior")]
  public enum OrientationBehavior
  {
    World = 0,
    Screen = 1,
    ZAxis = 2
  }

  [Wrapper("PositionTransformBehavior")]
  public enum PositionBehavior
  {
    World = 0,
    Viewport = 1,
    Screen = 2,
    ScreenLocalOrigin = 3,
    WorldWithScreenOffset = 4
  }

  [Wrapper("ScaleTransformBehavior")]
  public enum ScaleBehavior
  {
    World = 0,
    Viewport = 1,
    Screen = 2,
    ViewportLocalOrigin = 3,
    ScreenLocalOrigin = 4
  }

  /// <summary>
  /// Members take the implicit values 0 through 11 in order, so inserting a member shifts the
  /// values of all those after it.
  /// </summary>
  [Wrapper("DrawableType")]
  public enum DrawableType
  {
    Geometry,
    DistantLight,
    PointLight,
    SpotLight,
    AmbientLight,
    SolidBackground,
    GradientBackground,
    ImageBackground,
    GroundPlaneBackground,
    Viewport,
    WebLight,
    SkyBackground
  };

  /// <summary>
  /// OdGiRegenType wrapper.
  /// </summary>
  [Wrapper("OdGiRegenType")]
  public enum RegenType
  {
    /// <summary>
    /// Invalid is 0 and the values then jump to 2, so no member is 1.
    /// </summary>
    Invalid = 0,
    StandardDisplay = 2,
    HideOrShadeCommand = 3,
    RenderCommand = 4,
    ForExplode = 5,
    SaveWorldDrawForProxy = 6,
    ForExtents = 7
  };

  [Wrapper("OdGiVisualStyleOperations::Operation")]
  public enum VisualStyleOperation
  {
    /// <summary>
    /// InvalidOperation is -1, which leaves Inherit as the 0 default.
    /// </summary>
    InvalidOperation = -1,
    Inherit = 0,
    Set = 1,
    Disable = 2,
    Enable = 3
  }

  [Wrapper("AcGiVisualStyleProperties::Property")]
  public enum VisualStyleProperty
  {
    InvalidProperty = -1,
    FaceLightingModel = 0,
    FaceLightingQuality = 1,
    FaceColorMode = 2,
    FaceModifier = 3,
    FaceOpacity = 4,
    FaceSpecular = 5,
    FaceMonoColor = 6,
    EdgeModel = 7,
    EdgeStyle = 8,
    EdgeIntersectionColor = 9,
    EdgeObscuredColor = 10,
    EdgeObscuredLinePattern = 11,
    EdgeIntersectionLinePattern = 12,
    EdgeCreaseAngle = 13,
    EdgeModifier = 14,
    EdgeColor = 15,
    EdgeOpacity = 16,
    EdgeWidth = 17,
    EdgeOverhang = 18,
    EdgeJitterAmount = 19,
    EdgeSilhouetteColor = 20,
    EdgeSilhouetteWidth = 21,
    EdgeHaloGap = 22,
    EdgeIsolines = 23,
    EdgeHidePrecision = 24,
    DisplayStyle = 25,
    DisplayBrightness = 26,
    DisplayShadowType = 27,
    UseDrawOrder = 28,
    ViewportTransparency = 29,
    LightingEnabled = 30,
    PosterizeEffect = 31,
    MonoEffect = 32,
    BlurEffect = 33,
    PencilEffect = 34,
    BloomEffect = 35,
    PastelEffect = 36,
    BlurAmount = 37,
    PencilAngle = 38,
    PencilScale = 39,
    PencilPattern = 40,
    PencilColor = 41,
    BloomThreshold = 42,
    BloomRadius = 43,
    TintColor = 44,
    FaceAdjustment = 45,
    PostContrast = 46,
    PostBrightness = 47,
    PostPower = 48,
    TintEffect = 49,
    BloomIntensity = 50,
    Color = 51,
    Transparency = 52,
    EdgeWiggleAmount = 53,
    EdgeTexturePath = 54,
    DepthOfField = 55,
    FocusDistance = 56,
    FocusWidth = 57,
    /// <summary>
    /// PropertyCount is 58, one past FocusWidth (57), so valid properties run 0 through 57 and the
    /// count can size a per-property table.
    /// </summary>
    PropertyCount = 58
  }

  public enum VisualStyleType
  {
    Flat = 0,
    FlatWithEdges = 1,
    Gouraud = 2,
    GouraudWithEdges = 3,
    Wireframe2D = 4,
    Wireframe3D = 5,
    Hidden = 6,
    Basic = 7,
    Realistic = 8,
    Conceptual = 9,
    Custom = 10,
    Dim = 11,
    Brighten = 12,
    Thicken = 13,
    LinePattern = 14,
    FacePattern = 15,
    ColorChange = 16
  }
  
  /// <summary>
  /// Size = 48 makes the struct take 48 bytes, though its one declared field, a long, uses only 8
  /// and the rest has no managed fields. The structs below follow the same pattern at 16 or 24
  /// bytes.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 48)]
  [NativeCppClass]
  [MiscellaneousBits(64)]
  [DebugInfoInPDB]
  unsafe struct MgDrawableOverrule {
    /// <summary>
    /// This is the only member managed code can see; the remaining bytes up to Size cannot be
    /// reached through fields.
    /// </summary>
    private long nativeData;
  }

  [StructLayout(LayoutKind.Sequential, Size = 16)]
  [NativeCppClass]
  [MiscellaneousBits(64)]
  [DebugInfoInPDB]
  unsafe struct OdGiPolylineImplForDbPolyline {
    private long nativeData;
  }
  
  [StructLayout(LayoutKind.Sequential, Size = 16)]
  [NativeCppClass]
  [MiscellaneousBits(64)]
  [DebugInfoInPDB]
  unsafe struct OdMgContext {
    private long nativeData;
  }

  [StructLayout(LayoutKind.Sequential, Size = 16)]
  [NativeCppClass]
  [MiscellaneousBits(64)]
  [DebugInfoInPDB]
  unsafe struct OdMgDrawableTraits {
    private long nativeData;
  }

  [StructLayout(LayoutKind.Sequential, Size = 16)]
  [NativeCppClass]
  [MiscellaneousBits(64)]
  [DebugInfoInPDB]
  unsafe struct NativeStateBlock {
    private long nativeData;
  }

  [StructLayout(LayoutKind.Sequential, Size = 16)]
  [NativeCppClass]
  [MiscellaneousBits(64)]
  [DebugInfoInPDB]
  unsafe struct NativeHandleBlock {
    private long nativeData;
  }
  
  [StructLayout(LayoutKind.Sequential, Size = 24)]
  [NativeCppClass]
  [MiscellaneousBits(64)]
  [DebugInfoInPDB]
  unsafe struct OdMgGiDrawable {
    private long nativeData;
  }
  
  [StructLayout(LayoutKind.Sequential, Size = 16)]
  [NativeCppClass]
  [MiscellaneousBits(64)]
  [DebugInfoInPDB]
  unsafe struct OdMgLightTraits {
    private long nativeData;
  }

  [StructLayout(LayoutKind.Sequential, Size = 16)]
  [NativeCppClass]
  [MiscellaneousBits(64)]
  [DebugInfoInPDB]
  unsafe struct OdMgSubEntityTraits {
    private long nativeData;
  }

  [StructLayout(LayoutKind.Sequential, Size = 16)]
  [NativeCppClass]
  [MiscellaneousBits(65)]
  [DebugInfoInPDB]
  unsafe struct OdMgViewport {
    private long nativeData;
  }

  [StructLayout(LayoutKind.Sequential, Size = 16)]
  [NativeCppClass]
  [MiscellaneousBits(64)]
  [DebugInfoInPDB]
  unsafe struct OdMgViewportDraw {
    private long nativeData;
  }

  [StructLayout(LayoutKind.Sequential, Size = 16)]
  [NativeCppClass]
  [MiscellaneousBits(64)]
  [DebugInfoInPDB]
  unsafe struct OdMgViewportGeometry {
    private long nativeData;
  }

  [StructLayout(LayoutKind.Sequential, Size = 16)]
  [NativeCppClass]
  [MiscellaneousBits(64)]
  [DebugInfoInPDB]
  unsafe struct OdMgWorldDraw {
    private long nativeData;
  }

  [StructLayout(LayoutKind.Sequential, Size = 16)]
  [NativeCppClass]
  [MiscellaneousBits(64)]
  [DebugInfoInPDB]
  unsafe struct OdMgWorldGeometry {
    private long nativeData;
  }
}

namespace Teigha.GraphicsSystem
{
  using Teigha.Geometry;
  using Teigha.Runtime;
  using System;
  using System.Runtime.InteropServices;
  using System.Runtime.CompilerServices;
  using Microsoft.VisualC;
  using Teigha.GraphicsInterface;

  /// <summary>
  /// Holds four public int fields in declaration order; a C# struct is laid out sequentially by
  /// default.
  /// </summary>
  [Wrapper("AcGsClientViewInfo")]
  public struct ClientViewInfo
  {
    public int viewportId;
    public int acadWindowId;
    public int viewportObjectId;
    public int viewportFlags;
  };

  public delegate void GsToBeUnloadedEventHandler(object sender, ModuleEventArgs e);  
  public delegate void ViewToBeDestroyedEventHandler(object sender, ViewEventArgs e);
  public delegate void ViewWasCreatedEventHandler(object sender, ViewEventArgs e);
	/// <summary>
	/// kInvalidateAll is 2, not the highest value; kInvalidateMaterials is 3.
	/// </summary>
	public enum InvalidationHint
	{
		kInvalidateIsolines = 0,
		kInvalidateViewportCache= 1,
		kInvalidateAll = 2,
		kInvalidateMaterials = 3,
	};
	
  public enum RenderMode
  {
    Optimized2D = 0,
    Wireframe = 1,
    HiddenLine = 2,
    FlatShaded = 3,
    GouraudShaded = 4,
    FlatShadedWithWireframe = 5,
    GouraudShadedWithWireframe = 6,
    None = 7,
    /// <summary>
    /// BoundingBox is -1, below Optimized2D at 0, and None is 7, so a range check over 0 through 6
    /// excludes both.
    /// </summary>
    BoundingBox = -1,
  }

  public enum Projection
  {
    Parallel,
    Perspective
  }

  /// <summary>
  /// Crossing (1) is listed after the other area modes, and Point jumps to 16.
  /// </summary>
  public enum SelectionMode
  {
    Window = 0,
    Fence = 2,
    WPoly = 3,
    CPoly = 4,
    Crossing = 1,
    Point = 16,
  }

  public enum ClearColor
  {
    Transparent = 0,
    DeviceBackground = 1,
    PaletteBackground = 2
  }

  /// <summary>
  /// No member is 0, so an unset value prints as "0"; DependentViewport | DependentGeometry is 3.
  /// </summary>
  [Flags]
  public enum ViewportFlags
  {
    DependentViewport = 1,
    DependentGeometry = 2,
  }

  public enum AdditionMode
  {
    AddDrawable = 0,
    UneraseDrawable = 1,
  }
  /// <summary>
  /// Highlight is 3 and HighlightSelection is 4, while Count is 10, above every other member's
  /// value.
  /// </summary>
  public enum RenderType
  {
    Main = 0,
    Sprite = 1,
    Direct = 2,
    HighlightSelection = 4,
    DirectTopmost = 5,
    Contrast = 6,
    Highlight = 3,
    Count = 10
  }

  public enum SelectionReactorResult
  {
    Continue = 0,
    Break = 1,
    SkipDrawable = 2,
    /// <summary>
    /// NotImplemented is int.MinValue (-2147483648), far below the 0 through 2 results.
    /// </summary>
    NotImplemented = -2147483648,
  }

  /// <summary>
  /// These are opaque 24-byte and 16-byte blocks like the GraphicsInterface structs above, each
  /// exposing one long field.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 24)]
  [NativeCppClass]
  [MiscellaneousBits(64)]
  [DebugInfoInPDB]
  unsafe struct OdMgDevice {
    private long nativeData;
  }

  [StructLayout(LayoutKind.Sequential, Size = 24)]
  [NativeCppClass]
  [MiscellaneousBits(64)]
  [DebugInfoInPDB]
  unsafe struct OdMgGsReactor {
    private long nativeData;
  }

  [StructLayout(LayoutKind.Sequential, Size = 16)]
  [NativeCppClass]
  [MiscellaneousBits(64)]
  [DebugInfoInPDB]
  unsafe struct OdMgSelectionReactor {
    private long nativeData;
  }
  [StructLayout(LayoutKind.Sequential, Size = 24)]
  [NativeCppClass]
  [MiscellaneousBits(64)]
  [DebugInfoInPDB]
  unsafe struct EnumeratorConverter {
    private long nativeData;
  }
}

namespace Teigha.LayerManager
{
  public enum DialogResult
  {
    /// <summary>
    /// OK is 0, so an unset DialogResult reads as OK; Cancel is 1.
    /// </summary>
    Cancel = 1,
    OK = 0,
    UseDefault = 2
  }
}
