// Stand-in for Teigha.DatabaseServices.ReferenceType of the Teigha .NET engine (TD_Mgd): how an object names another
// (DBObjectReference.Kind), as it files the other's id.
namespace Teigha.DatabaseServices
{
  public enum ReferenceType
  {
    SoftPointerReference = 0,
    HardPointerReference = 1,
    SoftOwnershipReference = 2,
    HardOwnershipReference = 3,
  }
}
