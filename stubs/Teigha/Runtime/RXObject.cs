// Stand-in for Teigha.Runtime.RXObject of the Teigha .NET engine (TD_Mgd): the base of the engine's run-time objects.
// Copying one (Clone, CopyFrom) is served by the kinds that can be copied (database objects); the others throw
// eNotApplicable. Its class (GetRXClass) is the run-time class of its type.
namespace Teigha.Runtime
{
  public abstract class RXObject : DisposableWrapper
  {
    public virtual object Clone()
    {
      throw new Exception(ErrorStatus.NotApplicable);
    }

    public virtual void CopyFrom(RXObject source)
    {
      throw new Exception(ErrorStatus.NotApplicable);
    }

    public RXClass GetRXClass()
    {
      return RXClass.GetClass(GetType());
    }
  }
}
