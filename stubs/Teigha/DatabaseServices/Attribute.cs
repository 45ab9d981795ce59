// Stand-in for Teigha.DatabaseServices.AttributeDefinition and AttributeReference of the Teigha .NET engine (TD_Mgd):
// the text of an attribute, tagged, as a block defines it (with its prompt and whether it is constant, preset or to be
// verified) and as an insert of the block holds it. An attribute may be multiline, holding its text as an MText. A
// reference set from its definition takes the definition's properties, text, tag and flags, moved by the insert's
// transform.
using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  // What definitions and references of attributes keep beside their text.
  internal sealed class AttributeData
  {
    internal string tag = "";
    internal int fieldLength;
    internal bool invisible;
    internal bool lockPositionInBlock;
    internal bool constant;
    internal bool preset;
    internal bool verifiable;
    internal bool isMText;
    internal MText mText;

    internal MText MTextCopy
    {
      get { return mText == null ? null : (MText)mText.Clone(); }
    }

    internal void CopyFrom(AttributeData other)
    {
      tag = other.tag;
      fieldLength = other.fieldLength;
      invisible = other.invisible;
      lockPositionInBlock = other.lockPositionInBlock;
      constant = other.constant;
      preset = other.preset;
      verifiable = other.verifiable;
      isMText = other.isMText;
      mText = other.MTextCopy;
    }

    internal void DwgOut(DwgFiler filer)
    {
      filer.WriteString(tag);
      filer.WriteInt32(fieldLength);
      filer.WriteBoolean(invisible);
      filer.WriteBoolean(lockPositionInBlock);
      filer.WriteBoolean(constant);
      filer.WriteBoolean(preset);
      filer.WriteBoolean(verifiable);
      filer.WriteBoolean(isMText);
      filer.WriteBoolean(mText != null);
      mText?.DwgOutFields(filer);
    }

    internal void DwgIn(DwgFiler filer)
    {
      tag = filer.ReadString();
      fieldLength = filer.ReadInt32();
      invisible = filer.ReadBoolean();
      lockPositionInBlock = filer.ReadBoolean();
      constant = filer.ReadBoolean();
      preset = filer.ReadBoolean();
      verifiable = filer.ReadBoolean();
      isMText = filer.ReadBoolean();
      mText = null;
      if (filer.ReadBoolean())
        (mText = new MText()).DwgInFields(filer);
    }
  }

  public class AttributeDefinition : DBText
  {
    internal readonly AttributeData data = new AttributeData();
    private string prompt = "";

    public AttributeDefinition()
    {
    }

    public AttributeDefinition(Point3d position, string text, string tag, string prompt, ObjectId style)
    {
      Position = position;
      TextString = text;
      data.tag = tag;
      this.prompt = prompt;
      TextStyleId = style;
    }

    public string Tag
    {
      get { return data.tag; }
      set { data.tag = value; }
    }

    public string Prompt
    {
      get { return prompt; }
      set { prompt = value; }
    }

    public int FieldLength
    {
      get { return data.fieldLength; }
      set { data.fieldLength = value; }
    }

    public bool Invisible
    {
      get { return data.invisible; }
      set { data.invisible = value; }
    }

    public bool LockPositionInBlock
    {
      get { return data.lockPositionInBlock; }
      set { data.lockPositionInBlock = value; }
    }

    public bool Constant
    {
      get { return data.constant; }
      set { data.constant = value; }
    }

    public bool Preset
    {
      get { return data.preset; }
      set { data.preset = value; }
    }

    public bool Verifiable
    {
      get { return data.verifiable; }
      set { data.verifiable = value; }
    }

    public bool IsMTextAttributeDefinition
    {
      get { return data.isMText; }
      set { data.isMText = value; }
    }

    public MText MTextAttributeDefinition
    {
      get { return data.MTextCopy; }
      set { data.mText = value == null ? null : (MText)value.Clone(); }
    }

    // The multiline text takes the definition's place, plane, height, style and text.
    public void UpdateMTextAttributeDefinition()
    {
      if (data.mText == null)
        return;
      data.mText.Location = Position;
      data.mText.Normal = Normal;
      data.mText.TextHeight = Height;
      data.mText.TextStyleId = TextStyleId;
      data.mText.Contents = TextString;
    }

    public override void TransformBy(Matrix3d transform)
    {
      base.TransformBy(transform);
      data.mText?.TransformBy(transform);
    }

    public override void DwgOutFields(DwgFiler filer)
    {
      base.DwgOutFields(filer);
      data.DwgOut(filer);
      filer.WriteString(prompt);
    }

    public override ErrorStatus DwgInFields(DwgFiler filer)
    {
      base.DwgInFields(filer);
      data.DwgIn(filer);
      prompt = filer.ReadString();
      return ErrorStatus.OK;
    }
  }

  public class AttributeReference : DBText
  {
    private readonly AttributeData data = new AttributeData();

    public AttributeReference()
    {
    }

    public AttributeReference(Point3d position, string text, string tag, ObjectId style)
    {
      Position = position;
      TextString = text;
      data.tag = tag;
      TextStyleId = style;
    }

    public string Tag
    {
      get { return data.tag; }
      set { data.tag = value; }
    }

    public int FieldLength
    {
      get { return data.fieldLength; }
      set { data.fieldLength = value; }
    }

    public bool Invisible
    {
      get { return data.invisible; }
      set { data.invisible = value; }
    }

    public bool LockPositionInBlock
    {
      get { return data.lockPositionInBlock; }
      set { data.lockPositionInBlock = value; }
    }

    public bool IsConstant
    {
      get { return data.constant; }
    }

    public bool IsPreset
    {
      get { return data.preset; }
    }

    public bool IsVerifiable
    {
      get { return data.verifiable; }
    }

    public bool IsMTextAttribute
    {
      get { return data.isMText; }
      set { data.isMText = value; }
    }

    public MText MTextAttribute
    {
      get { return data.MTextCopy; }
    }

    public void SetAttributeFromBlock(Matrix3d blockTransform)
    {
      TransformBy(blockTransform);
    }

    public void SetAttributeFromBlock(AttributeDefinition attDef, Matrix3d blockTransform)
    {
      SetPropertiesFrom(attDef);
      Position = attDef.Position;
      AlignmentPoint = attDef.AlignmentPoint;
      Normal = attDef.Normal;
      Height = attDef.Height;
      WidthFactor = attDef.WidthFactor;
      Rotation = attDef.Rotation;
      Oblique = attDef.Oblique;
      Thickness = attDef.Thickness;
      TextString = attDef.TextString;
      TextStyleId = attDef.TextStyleId;
      HorizontalMode = attDef.HorizontalMode;
      VerticalMode = attDef.VerticalMode;
      data.CopyFrom(attDef.data);
      TransformBy(blockTransform);
    }

    public override void TransformBy(Matrix3d transform)
    {
      base.TransformBy(transform);
      data.mText?.TransformBy(transform);
    }

    public override void DwgOutFields(DwgFiler filer)
    {
      base.DwgOutFields(filer);
      data.DwgOut(filer);
    }

    public override ErrorStatus DwgInFields(DwgFiler filer)
    {
      base.DwgInFields(filer);
      data.DwgIn(filer);
      return ErrorStatus.OK;
    }
  }
}
