// Stand-in for Teigha.Runtime.WrapperAttribute of the Teigha .NET engine (TD_Mgd): names the native ODA class or
// enum that a managed type wraps.
namespace Teigha.Runtime
{
  [System.AttributeUsage(System.AttributeTargets.All, AllowMultiple = false)]
  public sealed class WrapperAttribute : System.Attribute
  {
    public WrapperAttribute(string name)
    {
    }
  }
}
