// Stand-in for Teigha.DatabaseServices.AttributeReference of the Teigha .NET engine (TD_Mgd): the value of an
// attribute in a block reference, which owns it: a text with the tag of its definition. SetAttributeFromBlock takes
// the definition's text, tag and flags, and places them with the reference's block transform.
using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  public class AttributeReference : DBText
  {
    private string tag = "";
    private bool invisible;
    private bool isMTextAttribute;
    private bool lockPositionInBlock;

    public string Tag
    {
      get { return tag; }
      set { tag = value; }
    }

    public bool Invisible
    {
      get { return invisible; }
      set { invisible = value; }
    }

    public bool IsMTextAttribute
    {
      get { return isMTextAttribute; }
      set { isMTextAttribute = value; }
    }

    public bool LockPositionInBlock
    {
      get { return lockPositionInBlock; }
      set { lockPositionInBlock = value; }
    }

    public void SetAttributeFromBlock(AttributeDefinition attributeDefinition, Matrix3d blockTransform)
    {
      SetPropertiesFrom(attributeDefinition);
      Position = attributeDefinition.Position;
      AlignmentPoint = attributeDefinition.AlignmentPoint;
      Normal = attributeDefinition.Normal;
      Height = attributeDefinition.Height;
      WidthFactor = attributeDefinition.WidthFactor;
      Rotation = attributeDefinition.Rotation;
      Oblique = attributeDefinition.Oblique;
      Thickness = attributeDefinition.Thickness;
      TextString = attributeDefinition.TextString;
      TextStyleId = attributeDefinition.TextStyleId;
      HorizontalMode = attributeDefinition.HorizontalMode;
      VerticalMode = attributeDefinition.VerticalMode;
      tag = attributeDefinition.Tag;
      invisible = attributeDefinition.Invisible;
      isMTextAttribute = attributeDefinition.IsMTextAttributeDefinition;
      lockPositionInBlock = attributeDefinition.LockPositionInBlock;
      TransformBy(blockTransform);
    }

    public override void DwgOutFields(DwgFiler filer)
    {
      base.DwgOutFields(filer);
      filer.WriteString(tag);
      filer.WriteBoolean(invisible);
      filer.WriteBoolean(isMTextAttribute);
      filer.WriteBoolean(lockPositionInBlock);
    }

    public override ErrorStatus DwgInFields(DwgFiler filer)
    {
      base.DwgInFields(filer);
      tag = filer.ReadString();
      invisible = filer.ReadBoolean();
      isMTextAttribute = filer.ReadBoolean();
      lockPositionInBlock = filer.ReadBoolean();
      return ErrorStatus.OK;
    }
  }
}
