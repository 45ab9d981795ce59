// Stand-in for Teigha.DatabaseServices.SubentityId of the Teigha .NET engine (TD_Mgd): a part of an entity (a face,
// edge or vertex) by its kind and index.
using System;

namespace Teigha.DatabaseServices
{
  public struct SubentityId
  {
    public SubentityId(SubentityType type, int index)
    {
      Type = type;
      IndexPtr = new IntPtr(index);
    }

    public SubentityType Type { get; }

    public IntPtr IndexPtr { get; }
  }
}
