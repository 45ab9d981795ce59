// Stand-in for Teigha.DatabaseServices.Material of the Teigha .NET engine (TD_Mgd): a material, kept in the
// database's material dictionary: its name and description, its channels (ambient, diffuse and specular colors and
// maps, reflection, opacity, bump, refraction and normal maps), its lighting settings and scales. It keeps what is
// set on it; the stand-in renders nothing with it.
using Teigha.Colors;
using Teigha.Geometry;
using Teigha.GraphicsInterface;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  public class Material : DBObject
  {
    private string name = "";
    private string description = "";
    private bool twoSided = true;
    private bool anonymous;
    private double colorBleedScale = 1, indirectBumpScale = 1, luminance, reflectanceScale = 1, transmittanceScale = 1;
    private double reflectivity, selfIllumination, translucence;
    private IlluminationModel illuminationModel = IlluminationModel.BlinnShader;
    private Mode mode = Mode.Realistic;
    private FinalGatherMode finalGather = FinalGatherMode.FinalGatherCastAndReceive;
    private LuminanceMode luminanceMode = LuminanceMode.SelfIllumination;
    private GlobalIlluminationMode globalIllumination = GlobalIlluminationMode.GlobalIlluminationCastAndReceive;
    private ChannelFlags channelFlags = ChannelFlags.UseAll;
    private MaterialColor ambient = new MaterialColor();
    private MaterialDiffuseComponent diffuse = new MaterialDiffuseComponent(new MaterialColor(), new MaterialMap());
    private MaterialSpecularComponent specular = new MaterialSpecularComponent(new MaterialColor(), new MaterialMap(), 0.5);
    private MaterialMap reflection = new MaterialMap();
    private MaterialOpacityComponent opacity = new MaterialOpacityComponent(1, new MaterialMap());
    private MaterialMap bump = new MaterialMap();
    private MaterialRefractionComponent refraction = new MaterialRefractionComponent(1, new MaterialMap());
    private MaterialNormalMapComponent normalMap =
      new MaterialNormalMapComponent(new MaterialMap(), NormalMapMethod.TangentSpaceNormalMap, 1);

    public string Name
    {
      get { return name; }
      set { name = value; }
    }

    public string Description
    {
      get { return description; }
      set { description = value; }
    }

    public bool TwoSided
    {
      get { return twoSided; }
      set { twoSided = value; }
    }

    public bool Anonymous
    {
      get { return anonymous; }
      set { anonymous = value; }
    }

    public double ColorBleedScale
    {
      get { return colorBleedScale; }
      set { colorBleedScale = value; }
    }

    public double IndirectBumpScale
    {
      get { return indirectBumpScale; }
      set { indirectBumpScale = value; }
    }

    public double Luminance
    {
      get { return luminance; }
      set { luminance = value; }
    }

    public double ReflectanceScale
    {
      get { return reflectanceScale; }
      set { reflectanceScale = value; }
    }

    public double TransmittanceScale
    {
      get { return transmittanceScale; }
      set { transmittanceScale = value; }
    }

    public double Reflectivity
    {
      get { return reflectivity; }
      set { reflectivity = value; }
    }

    public double SelfIllumination
    {
      get { return selfIllumination; }
      set { selfIllumination = value; }
    }

    public double Translucence
    {
      get { return translucence; }
      set { translucence = value; }
    }

    public IlluminationModel IlluminationModel
    {
      get { return illuminationModel; }
      set { illuminationModel = value; }
    }

    public Mode Mode
    {
      get { return mode; }
      set { mode = value; }
    }

    public FinalGatherMode FinalGather
    {
      get { return finalGather; }
      set { finalGather = value; }
    }

    public LuminanceMode LuminanceMode
    {
      get { return luminanceMode; }
      set { luminanceMode = value; }
    }

    public GlobalIlluminationMode GlobalIllumination
    {
      get { return globalIllumination; }
      set { globalIllumination = value; }
    }

    public ChannelFlags ChannelFlags
    {
      get { return channelFlags; }
      set { channelFlags = value; }
    }

    public MaterialColor Ambient
    {
      get { return ambient; }
      set { ambient = value; }
    }

    public MaterialDiffuseComponent Diffuse
    {
      get { return diffuse; }
      set { diffuse = value; }
    }

    public MaterialSpecularComponent Specular
    {
      get { return specular; }
      set { specular = value; }
    }

    public MaterialMap Reflection
    {
      get { return reflection; }
      set { reflection = value; }
    }

    public MaterialOpacityComponent Opacity
    {
      get { return opacity; }
      set { opacity = value; }
    }

    public MaterialMap Bump
    {
      get { return bump; }
      set { bump = value; }
    }

    public MaterialRefractionComponent Refraction
    {
      get { return refraction; }
      set { refraction = value; }
    }

    public MaterialNormalMapComponent NormalMap
    {
      get { return normalMap; }
      set { normalMap = value; }
    }

    private static void WriteColor(DwgFiler filer, MaterialColor color)
    {
      filer.WriteInt32((int)color.Method);
      filer.WriteDouble(color.Factor);
      filer.WriteInt64(color.Color.Packed);
    }

    private static MaterialColor ReadColor(DwgFiler filer)
    {
      return new MaterialColor((Method)filer.ReadInt32(), filer.ReadDouble(), EntityColor.FromPacked(filer.ReadInt64()));
    }

    // A map with its mapper; the texture is not filed (the stand-in makes none).
    private static void WriteMap(DwgFiler filer, MaterialMap map)
    {
      filer.WriteInt32((int)map.Source);
      filer.WriteString(map.SourceFileName);
      filer.WriteDouble(map.BlendFactor);
      filer.WriteInt32((int)map.Filter);
      Mapper mapper = map.Mapper ?? new Mapper();
      filer.WriteInt32((int)mapper.Projection);
      filer.WriteInt32((int)mapper.UTiling);
      filer.WriteInt32((int)mapper.VTiling);
      filer.WriteInt32((int)mapper.AutoTransform);
      foreach (double element in mapper.Transform.ToElements())
        filer.WriteDouble(element);
    }

    private static MaterialMap ReadMap(DwgFiler filer)
    {
      Source source = (Source)filer.ReadInt32();
      string fileName = filer.ReadString();
      double blendFactor = filer.ReadDouble();
      MapFilter filter = (MapFilter)filer.ReadInt32();
      Projection projection = (Projection)filer.ReadInt32();
      Tiling uTiling = (Tiling)filer.ReadInt32(), vTiling = (Tiling)filer.ReadInt32();
      AutoTransform autoTransform = (AutoTransform)filer.ReadInt32();
      double[] elements = new double[16];
      for (int i = 0; i < 16; i++)
        elements[i] = filer.ReadDouble();
      Matrix3d transform = Matrix3d.FromElements(elements);
      return new MaterialMap(source, fileName, new MaterialTexture(), blendFactor, new Mapper(projection, uTiling, vTiling,
        autoTransform, transform), filter);
    }

    public override void DwgOutFields(DwgFiler filer)
    {
      base.DwgOutFields(filer);
      filer.WriteString(name);
      filer.WriteString(description);
      filer.WriteBoolean(twoSided);
      filer.WriteBoolean(anonymous);
      foreach (double value in new[] { colorBleedScale, indirectBumpScale, luminance, reflectanceScale, transmittanceScale,
        reflectivity, selfIllumination, translucence })
        filer.WriteDouble(value);
      foreach (int value in new[] { (int)illuminationModel, (int)mode, (int)finalGather, (int)luminanceMode,
        (int)globalIllumination, (int)channelFlags })
        filer.WriteInt32(value);
      WriteColor(filer, ambient);
      WriteColor(filer, diffuse.Color);
      WriteMap(filer, diffuse.Map);
      WriteColor(filer, specular.Color);
      WriteMap(filer, specular.Map);
      filer.WriteDouble(specular.Gloss);
      WriteMap(filer, reflection);
      filer.WriteDouble(opacity.Percentage);
      WriteMap(filer, opacity.Map);
      WriteMap(filer, bump);
      filer.WriteDouble(refraction.Index);
      WriteMap(filer, refraction.Map);
      WriteMap(filer, normalMap.Map);
      filer.WriteInt32((int)normalMap.Method);
      filer.WriteDouble(normalMap.Strength);
    }

    public override ErrorStatus DwgInFields(DwgFiler filer)
    {
      base.DwgInFields(filer);
      name = filer.ReadString();
      description = filer.ReadString();
      twoSided = filer.ReadBoolean();
      anonymous = filer.ReadBoolean();
      colorBleedScale = filer.ReadDouble();
      indirectBumpScale = filer.ReadDouble();
      luminance = filer.ReadDouble();
      reflectanceScale = filer.ReadDouble();
      transmittanceScale = filer.ReadDouble();
      reflectivity = filer.ReadDouble();
      selfIllumination = filer.ReadDouble();
      translucence = filer.ReadDouble();
      illuminationModel = (IlluminationModel)filer.ReadInt32();
      mode = (Mode)filer.ReadInt32();
      finalGather = (FinalGatherMode)filer.ReadInt32();
      luminanceMode = (LuminanceMode)filer.ReadInt32();
      globalIllumination = (GlobalIlluminationMode)filer.ReadInt32();
      channelFlags = (ChannelFlags)filer.ReadInt32();
      ambient = ReadColor(filer);
      diffuse = new MaterialDiffuseComponent(ReadColor(filer), ReadMap(filer));
      MaterialColor specularColor = ReadColor(filer);
      MaterialMap specularMap = ReadMap(filer);
      specular = new MaterialSpecularComponent(specularColor, specularMap, filer.ReadDouble());
      reflection = ReadMap(filer);
      double percentage = filer.ReadDouble();
      opacity = new MaterialOpacityComponent(percentage, ReadMap(filer));
      bump = ReadMap(filer);
      double index = filer.ReadDouble();
      refraction = new MaterialRefractionComponent(index, ReadMap(filer));
      MaterialMap normal = ReadMap(filer);
      NormalMapMethod method = (NormalMapMethod)filer.ReadInt32();
      normalMap = new MaterialNormalMapComponent(normal, method, filer.ReadDouble());
      return ErrorStatus.OK;
    }
  }
}
