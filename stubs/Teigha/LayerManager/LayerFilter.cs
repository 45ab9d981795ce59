// Stand-in for Teigha.LayerManager.LayerFilter, LayerGroup, LayerFilterCollection, LayerFilterTree, AndExpression and
// RelationalExpression of the Teigha .NET engine (TD_Mgd): the layer filters of a drawing's layer manager, a tree
// under its root filter (Database.LayerFilters). A filter passes the layers its expression holds for, e.g.
// OFF=="False" AND FROZEN=="False" OR NAME=="A*": ORs of ANDs of a layer property (NAME with wildcards, OFF, FROZEN,
// LOCKED, PLOT, COLOR as the ACI number, USED) == or != a constant. An empty expression passes every layer. A layer
// group passes the layers it lists. A new drawing's tree has the root "All", which holds "All Used Layers".
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Teigha.DatabaseServices;

namespace Teigha.LayerManager
{
  public class RelationalExpression
  {
    internal RelationalExpression(string variable, string op, string constant)
    {
      Variable = variable;
      Operator = op;
      Constant = constant;
    }

    public string Variable { get; }

    internal string Operator { get; }

    public string Constant { get; }

    // Holds for the layer where its property compares as the operator says.
    internal bool Holds(LayerTableRecord layer)
    {
      bool equal;
      switch (Variable.ToUpperInvariant())
      {
        case "NAME":
          equal = Regex.IsMatch(layer.Name, "^" + Regex.Escape(Constant).Replace(@"\*", ".*").Replace(@"\?", ".") + "$",
            RegexOptions.IgnoreCase);
          break;
        case "OFF": equal = Same(layer.IsOff); break;
        case "FROZEN": equal = Same(layer.IsFrozen); break;
        case "LOCKED": equal = Same(layer.IsLocked); break;
        case "PLOT": equal = Same(layer.IsPlottable); break;
        case "COLOR": equal = layer.Color.ColorIndex.ToString() == Constant; break;
        case "USED": equal = Same(IsUsed(layer)); break;
        default: throw new Runtime.Exception(Runtime.ErrorStatus.InvalidInput);
      }
      return Operator == "==" ? equal : !equal;
    }

    private bool Same(bool value)
    {
      return string.Equals(value.ToString(), Constant, StringComparison.OrdinalIgnoreCase);
    }

    private static bool IsUsed(LayerTableRecord layer)
    {
      return layer.Database != null && layer.Database.Objects().Exists(o => o is Entity e && !e.IsErased && e.LayerId == layer.ObjectId);
    }
  }

  public class AndExpression
  {
    private readonly RelationalExpression[] relations;

    internal AndExpression(RelationalExpression[] relations)
    {
      this.relations = relations;
    }

    public RelationalExpression[] GetRelationalExpressions()
    {
      return relations;
    }

    internal bool Holds(LayerTableRecord layer)
    {
      return relations.All(r => r.Holds(layer));
    }
  }

  public class LayerFilter
  {
    private string filterExpression = "";
    private AndExpression[] tree = new AndExpression[0];
    // Made by the layer manager, not by the user (All, All Used Layers).
    private readonly bool generated;

    public LayerFilter()
    {
      NestedFilters = new LayerFilterCollection(this);
    }

    internal LayerFilter(string name, string filterExpression, bool generated)
      : this()
    {
      Name = name;
      FilterExpression = filterExpression;
      this.generated = generated;
    }

    public string Name { get; set; } = "";

    public string FilterExpression
    {
      get { return filterExpression; }
      set
      {
        tree = Parse(value ?? "");
        filterExpression = value ?? "";
      }
    }

    public LayerFilter Parent { get; internal set; }

    public LayerFilterCollection NestedFilters { get; }

    public bool AllowDelete
    {
      get { return !generated; }
    }

    public bool AllowRename
    {
      get { return !generated; }
    }

    public bool AllowNested
    {
      get { return true; }
    }

    public bool DynamicallyGenerated
    {
      get { return generated; }
    }

    public virtual bool IsIdFilter
    {
      get { return false; }
    }

    public bool IsProxy
    {
      get { return false; }
    }

    // The same kind of filter with the same name and expression.
    public bool CompareTo(LayerFilter other)
    {
      return other != null && other.GetType() == GetType() && other.Name == Name && other.FilterExpression == FilterExpression;
    }

    // Generated filters are nested in a filter only for what the stand-in doesn't have (xrefs).
    public void GenerateNested()
    {
    }

    public AndExpression[] GetFilterExpressionTree()
    {
      return tree;
    }

    public virtual bool Filter(LayerTableRecord layer)
    {
      return tree.Length == 0 || tree.Any(and => and.Holds(layer));
    }

    private static AndExpression[] Parse(string expression)
    {
      if (expression.Trim().Length == 0)
        return new AndExpression[0];
      return Regex.Split(expression, @"\s+OR\s+", RegexOptions.IgnoreCase).Select(or => new AndExpression(
        Regex.Split(or, @"\s+AND\s+", RegexOptions.IgnoreCase).Select(relation =>
        {
          Match match = Regex.Match(relation.Trim(), "^(\\w+)\\s*(==|!=)\\s*\"([^\"]*)\"$");
          if (!match.Success)
            throw new Runtime.Exception(Runtime.ErrorStatus.InvalidInput);
          return new RelationalExpression(match.Groups[1].Value, match.Groups[2].Value, match.Groups[3].Value);
        }).ToArray())).ToArray();
    }
  }

  public class LayerGroup : LayerFilter
  {
    public ObjectIdCollection LayerIds { get; } = new ObjectIdCollection();

    public override bool IsIdFilter
    {
      get { return true; }
    }

    public override bool Filter(LayerTableRecord layer)
    {
      return LayerIds.Contains(layer.ObjectId);
    }
  }

  // The filters nested in a filter, which is their parent.
  public class LayerFilterCollection : IEnumerable<LayerFilter>
  {
    private readonly LayerFilter parent;
    private readonly List<LayerFilter> filters = new List<LayerFilter>();

    internal LayerFilterCollection(LayerFilter parent)
    {
      this.parent = parent;
    }

    public int Count
    {
      get { return filters.Count; }
    }

    public LayerFilter this[int index]
    {
      get { return filters[index]; }
    }

    public void Add(LayerFilter filter)
    {
      filters.Add(filter);
      filter.Parent = parent;
    }

    public void Remove(LayerFilter filter)
    {
      if (filters.Remove(filter))
        filter.Parent = null;
    }

    public bool Contains(LayerFilter filter)
    {
      return filters.Contains(filter);
    }

    public IEnumerator<LayerFilter> GetEnumerator()
    {
      return filters.GetEnumerator();
    }

    IEnumerator IEnumerable.GetEnumerator()
    {
      return GetEnumerator();
    }
  }

  public class LayerFilterTree
  {
    public LayerFilterTree(LayerFilter root, LayerFilter current)
    {
      Root = root;
      Current = current;
    }

    public LayerFilter Root { get; }

    public LayerFilter Current { get; }

    // A new drawing's tree.
    internal static LayerFilterTree Default()
    {
      LayerFilter all = new LayerFilter("All", "", true);
      all.NestedFilters.Add(new LayerFilter("All Used Layers", "USED==\"True\"", true));
      return new LayerFilterTree(all, all);
    }
  }
}
