// Stands in for a document of the TeighaX server (AcadDocument): one drawing and the collections over it.
namespace TeighaX
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;

    internal class Document : AcadDocument
    {
        readonly HostApplication application;
        readonly Database db;
        readonly string name;

        public Document(HostApplication application, Database db, string name)
        {
            this.application = application;
            this.db = db;
            this.name = name;
        }

        public AcadSelectionSets SelectionSets
        {
            get { return new SelectionSets(db); }
        }

        public IAcadBlocks Blocks
        {
            get { return new Blocks(db); }
        }

        public IAcadModelSpace ModelSpace
        {
            get { return db.ModelSpace; }
        }

        public AcadGroups Groups
        {
            get { return new DictionaryEntries(db.NamedObject("ACAD_GROUP")); }
        }

        public AcadDatabase Database
        {
            get { return db; }
        }

        public AcadLayers Layers
        {
            get { return new Layers(db); }
        }

        public AcadLayouts Layouts
        {
            get { return new DictionaryEntries(db.NamedObject("ACAD_LAYOUT")); }
        }

        public AcadUCSs UserCoordinateSystems
        {
            get { return new Ucss(); }
        }

        public AcadUCS ActiveUCS
        {
            set { db.ActiveUcs = (Ucs)value; }
        }

        public string FullName
        {
            get { return name; }
        }

        public object HandleToObject(string handle)
        {
            DbObject found = db.Find(handle);
            if (found == null)
                throw new ArgumentException("No object has the handle " + handle);
            return found;
        }

        // Writes the selected objects as a new drawing, with a preview where the preferences ask for one.
        public void Wblock(string fileName, AcadSelectionSet selectionSet)
        {
            Database target = TeighaX.Database.New();
            target.Import(((SelectionSet)selectionSet).Items, target.ModelSpace);
            DrawingFile.Write(target, fileName, application.Settings.Saving.SavePreviewThumbnail);
        }

        // Sets a header variable that the drawing holds, in the type it holds it in.
        public void SetVariable(string variable, object value)
        {
            object old;
            if (!db.Variables.TryGetValue(variable, out old))
                throw new ArgumentException("No system variable " + variable);
            db.Variables[variable] = Convert.ChangeType(value, old.GetType(), CultureInfo.InvariantCulture);
        }
    }

    internal class SelectionSets : AcadSelectionSets
    {
        readonly Database db;

        public SelectionSets(Database db)
        {
            this.db = db;
        }

        /// <summary>
        /// The name is ignored: each call gives a new, empty set that no collection keeps, whereas
        /// the server's SelectionSets.Add fails on a name already in use.
        /// </summary>
        public AcadSelectionSet Add(string name)
        {
            return new SelectionSet(db);
        }
    }

    internal class SelectionSet : AcadSelectionSet
    {
        readonly Database db;
        public readonly List<DbObject> Items = new List<DbObject>();

        public SelectionSet(Database db)
        {
            this.db = db;
        }

        public int Count
        {
            get { return Items.Count; }
        }

        // Selects all the entities of the model space whose groups hold each group of the filter.
        public void Select(AcSelect mode, object point1, object point2, object filterType, object filterData)
        {
            // The mode and both points are ignored, so every mode selects from all of the model
            // space, whereas the server's Select picks by window, crossing or points in those
            // modes.
            Array codes = filterType as Array;
            Array values = filterData as Array;
            foreach (Entity entity in db.ModelSpace.Entities())
            {
                if (codes == null || Matches(entity.DxfOut(), codes, values))
                    Items.Add(entity);
            }
        }

        public void AddItems(object items)
        {
            foreach (object item in (Array)items)
                Items.Add((DbObject)item);
        }

        static bool Matches(List<Group> groups, Array codes, Array values)
        {
            for (int i = 0; i < codes.Length; i++)
            {
                short code = Convert.ToInt16(codes.GetValue(i));
                string value = Dxf.Format(values.GetValue(i));
                // The values are compared as whole text, ignoring case, so the wildcards and
                // relational operator groups that the server's filters accept are not honoured
                // here.
                if (!groups.Any(g => g.Code == code && string.Equals(Dxf.Format(g.Value), value, StringComparison.OrdinalIgnoreCase)))
                    return false;
            }
            return true;
        }
    }

    internal class Blocks : IAcadBlocks
    {
        readonly Database db;

        public Blocks(Database db)
        {
            this.db = db;
        }

        public AcadBlock Add(object insertionPoint, string name)
        {
            return db.Block(name) ?? db.Add(new Block { Name = name, Origin = Vec.Point(insertionPoint) });
        }

        public AcadBlock Item(object index)
        {
            Block block = db.Block((string)index);
            if (block == null)
                throw new ArgumentException("No block " + index);
            return block;
        }
    }

    internal class Layers : AcadLayers
    {
        readonly Database db;

        public Layers(Database db)
        {
            this.db = db;
        }

        public IAcadLayer Add(string name)
        {
            return db.Layer(name) ?? db.Add(new Layer { Name = name });
        }

        public IAcadLayer Item(object index)
        {
            Layer layer = db.Layer((string)index);
            if (layer == null)
                throw new ArgumentException("No layer " + index);
            return layer;
        }

        // A layer works out whether it is in use when it is deleted, and nothing here asks for IsUsed.
        public void GenerateUsageData()
        {
        }
    }

    // The groups or the layouts of a drawing: the entries of its named dictionary ACAD_GROUP or ACAD_LAYOUT.
    internal class DictionaryEntries : AcadGroups, AcadLayouts
    {
        readonly DbDictionary dictionary;

        public DictionaryEntries(DbDictionary dictionary)
        {
            this.dictionary = dictionary;
        }

        public IEnumerator GetEnumerator()
        {
            return (dictionary == null ? new List<DbObject>() : dictionary.Values.ToList()).GetEnumerator();
        }
    }

    internal class Ucss : AcadUCSs
    {
        public AcadUCS Add(object origin, object xAxisPoint, object yAxisPoint, string name)
        {
            // The name is ignored and the new UCS is not added to any collection, whereas the
            // server adds a named UCS to the drawing; the origin serves only to turn the two
            // points into axes.
            double[] o = Vec.Point(origin);
            return new Ucs(Vec.Unit(Vec.Sub(Vec.Point(xAxisPoint), o)), Vec.Unit(Vec.Sub(Vec.Point(yAxisPoint), o)));
        }
    }

    internal class Ucs : AcadUCS
    {
        readonly double[] xAxis;
        readonly double[] yAxis;

        public Ucs(double[] xAxis, double[] yAxis)
        {
            this.xAxis = xAxis;
            this.yAxis = yAxis;
        }

        public double[] Normal
        {
            get { return Vec.Unit(Vec.Cross(xAxis, yAxis)); }
        }
    }
}
