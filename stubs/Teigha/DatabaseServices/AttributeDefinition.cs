// Stand-in for Teigha.DatabaseServices.AttributeDefinition of the Teigha .NET engine (TD_Mgd): the definition of an
// attribute in a block: a text (its default value) with the tag that the block's references fill in, and whether the
// value is constant, invisible, multiline or locked in place. References take their attributes from it
// (AttributeReference.SetAttributeFromBlock).
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  public class AttributeDefinition : DBText
  {
    private string tag = "";
    private bool constant;
    private bool invisible;
    private bool isMTextAttributeDefinition;
    private bool lockPositionInBlock;

    public string Tag
    {
      get { return tag; }
      set { tag = value; }
    }

    public bool Constant
    {
      get { return constant; }
      set { constant = value; }
    }

    public bool Invisible
    {
      get { return invisible; }
      set { invisible = value; }
    }

    public bool IsMTextAttributeDefinition
    {
      get { return isMTextAttributeDefinition; }
      set { isMTextAttributeDefinition = value; }
    }

    public bool LockPositionInBlock
    {
      get { return lockPositionInBlock; }
      set { lockPositionInBlock = value; }
    }

    public override void DwgOutFields(DwgFiler filer)
    {
      base.DwgOutFields(filer);
      filer.WriteString(tag);
      filer.WriteBoolean(constant);
      filer.WriteBoolean(invisible);
      filer.WriteBoolean(isMTextAttributeDefinition);
      filer.WriteBoolean(lockPositionInBlock);
    }

    public override ErrorStatus DwgInFields(DwgFiler filer)
    {
      base.DwgInFields(filer);
      tag = filer.ReadString();
      constant = filer.ReadBoolean();
      invisible = filer.ReadBoolean();
      isMTextAttributeDefinition = filer.ReadBoolean();
      lockPositionInBlock = filer.ReadBoolean();
      return ErrorStatus.OK;
    }
  }
}
