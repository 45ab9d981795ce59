// Stand-in for Teigha.DatabaseServices.ObjectContext, AnnotationScale, ObjectContextCollection, ObjectContextManager
// and AnnotativeStates of the Teigha .NET engine (TD_Mgd): the contexts an annotative object is drawn in, by
// collection; the annotation scales (ACDB_ANNOTATIONSCALES) are the one collection. A new database's scale list holds
// 1:1, its current scale (Database.Cannoscale, the variable CANNOSCALE by the scale's name). The stand-in keeps the
// list with the database in memory; its drawing file keeps the current scale's name.
using System.Collections;
using System.Collections.Generic;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  public enum AnnotativeStates
  {
    False = 0,
    True = 1,
  }

  public abstract class ObjectContext : RXObject
  {
    public string Name { get; set; } = "";

    public abstract string CollectionName { get; }

    // Given by the collection the context is added to.
    public long UniqueIdentifier { get; internal set; }
  }

  // Paper units per drawing units.
  public class AnnotationScale : ObjectContext
  {
    internal const string Collection = "ACDB_ANNOTATIONSCALES";

    public override string CollectionName
    {
      get { return Collection; }
    }

    public double PaperUnits { get; set; } = 1;

    public double DrawingUnits { get; set; } = 1;

    public double Scale
    {
      get { return PaperUnits / DrawingUnits; }
    }

    public bool IsTemporaryScale
    {
      get { return false; }
    }
  }

  public class ObjectContextCollection : RXObject, IEnumerable<ObjectContext>
  {
    private readonly List<ObjectContext> contexts = new List<ObjectContext>();

    internal ObjectContextCollection(string name)
    {
      Name = name;
    }

    public string Name { get; }

    public void AddContext(ObjectContext context)
    {
      if (context.CollectionName != Name)
        throw new Runtime.Exception(ErrorStatus.InvalidInput);
      if (GetContext(context.Name) != null)
        throw new Runtime.Exception(ErrorStatus.DuplicateKey);
      context.UniqueIdentifier = contexts.Count + 1;
      contexts.Add(context);
    }

    // The context of that name; null where the collection has none.
    public ObjectContext GetContext(string name)
    {
      return contexts.Find(c => string.Equals(c.Name, name, System.StringComparison.OrdinalIgnoreCase));
    }

    public IEnumerator<ObjectContext> GetEnumerator()
    {
      return contexts.GetEnumerator();
    }

    IEnumerator IEnumerable.GetEnumerator()
    {
      return GetEnumerator();
    }
  }

  public class ObjectContextManager : RXObject
  {
    private readonly ObjectContextCollection scales = new ObjectContextCollection(AnnotationScale.Collection);

    internal ObjectContextManager()
    {
      scales.AddContext(new AnnotationScale { Name = "1:1" });
    }

    // The collection of that name; null where there is none.
    public ObjectContextCollection GetContextCollection(string collectionName)
    {
      return collectionName == scales.Name ? scales : null;
    }
  }
}
