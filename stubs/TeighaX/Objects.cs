// Stands in for the non-graphical objects of a TeighaX drawing: layers, blocks, dictionaries, table styles,
// groups and layouts, each read and written as its DXF-like groups.
namespace TeighaX
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;

    internal abstract class DbObject : AcadObject
    {
        public Database Db;
        public long Id;
        public DbObject Owner;

        public abstract string DxfName { get; }

        public string Handle
        {
            get { return Id.ToString("X"); }
        }

        public static DbObject Create(string dxfName)
        {
            switch (dxfName)
            {
                case "LAYER": return new Layer();
                case "BLOCK": return new Block();
                case "DICTIONARY": return new DbDictionary();
                case "TABLESTYLE": return new TableStyle();
                case "GROUP": return new DbGroup();
                case "LAYOUT": return new Layout();
                case "LINE": return new Line();
                case "CIRCLE": return new Circle();
                case "TEXT": return new Text();
                case "MTEXT": return new MText();
                case "LEADER": return new Leader();
                case "INSERT": return new BlockReference();
                // Every POLYLINE becomes a polyface mesh and every VERTEX a mesh vertex here,
                // whereas in DXF a POLYLINE entity may also be a 2D or 3D polyline or a polygon
                // mesh, told apart by its group 70 flags.
                case "POLYLINE": return new PolyfaceMesh();
                case "VERTEX": return new MeshVertex();
                default: return new OtherEntity(dxfName);
            }
        }

        public virtual List<Group> DxfOut()
        {
            List<Group> groups = new List<Group> { new Group(0, DxfName), new Group(5, Handle) };
            if (Owner != null)
                groups.Add(new Group(330, Owner.Handle));
            return groups;
        }

        public virtual void DxfIn(List<Group> groups)
        {
            string owner = (string)Dxf.Value(groups, 330, null);
            Owner = owner == null ? null : Db.Find(owner);
        }

        // For the members of the interop's interfaces that the stand-in doesn't answer (E_NOTIMPL).
        protected static Exception NotCalled()
        {
            return new NotImplementedException("The TeighaX stand-in answers only what ActiveXRegressionTest calls");
        }

        // The key under which the owning dictionary holds this object: the name of a table style or group.
        protected string KeyInOwner()
        {
            return ((DbDictionary)Owner).KeyOf(this);
        }
    }

    internal class Layer : DbObject, IAcadLayer
    {
        public string Name;
        public short Color = 7;

        public override string DxfName
        {
            get { return "LAYER"; }
        }

        // DXF keeps the color of a layer that is off negative.
        public bool On
        {
            get { return Color >= 0; }
        }

        public override List<Group> DxfOut()
        {
            List<Group> groups = base.DxfOut();
            groups.Add(new Group(2, Name));
            groups.Add(new Group(62, Color));
            return groups;
        }

        public override void DxfIn(List<Group> groups)
        {
            base.DxfIn(groups);
            Name = (string)Dxf.Value(groups, 2, "");
            Color = (short)Dxf.Value(groups, 62, (short)7);
        }

        public void Delete()
        {
            if (Name == "0")
                throw new InvalidOperationException("Layer 0 can't be deleted");
            if (Db.Objects<Entity>().Any(e => Dxf.SameName(e.Layer, Name)))
                throw new InvalidOperationException("Layer " + Name + " is in use");
            Db.Remove(this);
        }
    }

    // A block: a name, a base point, its insertion units and, for an external reference, the drawing's path.
    internal class Block : DbObject, AcadBlock, IAcadModelSpace
    {
        public string Name;
        public double[] Origin = { 0.0, 0.0, 0.0 };
        public short Units;
        public string XrefPath;

        public override string DxfName
        {
            get { return "BLOCK"; }
        }

        public override List<Group> DxfOut()
        {
            List<Group> groups = base.DxfOut();
            groups.Add(new Group(2, Name));
            groups.Add(new Group(10, Origin));
            // Group 70 carries the insertion units here, whereas in DXF a BLOCK's group 70 holds
            // its block-type flags (anonymous, external reference and so on), and the insertion
            // units are group 70 of its BLOCK_RECORD.
            groups.Add(new Group(70, Units));
            if (XrefPath != null)
                groups.Add(new Group(1, XrefPath));
            return groups;
        }

        public override void DxfIn(List<Group> groups)
        {
            base.DxfIn(groups);
            Name = (string)Dxf.Value(groups, 2, "");
            Origin = (double[])Dxf.Value(groups, 10, Origin);
            Units = (short)Dxf.Value(groups, 70, (short)0);
            XrefPath = (string)Dxf.Value(groups, 1, null);
        }

        public IEnumerable<Entity> Entities()
        {
            return Db.Owned(this).OfType<Entity>();
        }

        public IEnumerator GetEnumerator()
        {
            return Entities().ToList().GetEnumerator();
        }

        T Append<T>(T entity) where T : Entity
        {
            entity.Owner = this;
            return Db.Add(entity);
        }

        public IAcadLine AddLine(object startPoint, object endPoint)
        {
            return Append(new Line { Start = Vec.Point(startPoint), End = Vec.Point(endPoint) });
        }

        public IAcadCircle AddCircle(object center, double radius)
        {
            return Append(new Circle { Center = Vec.Point(center), Radius = radius, Normal = Db.UcsNormal });
        }

        public IAcadText AddText(string textString, object insertionPoint, double height)
        {
            return Append(new Text { Contents = textString, Position = Vec.Point(insertionPoint), Height = height, Normal = Db.UcsNormal });
        }

        public IAcadMText AddMText(object insertionPoint, double width, string text)
        {
            return Append(new MText { Position = Vec.Point(insertionPoint), Width = width, Contents = text });
        }

        // The leader runs through the points to the annotation's insertion point, where there is one.
        public IAcadEntity AddLeader(object pointsArray, IAcadEntity annotation, AcLeaderType type)
        {
            double[] coordinates = (double[])pointsArray;
            List<double[]> vertices = new List<double[]>();
            for (int i = 0; i + 2 < coordinates.Length; i += 3)
                vertices.Add(new[] { coordinates[i], coordinates[i + 1], coordinates[i + 2] });
            Entity attached = (Entity)annotation;
            if (attached != null)
                vertices.Add(attached.InsertionPoint());
            if (vertices.Count < 2)
                throw new ArgumentException("A leader needs two points");
            return Append(new Leader { Vertices = vertices, Arrow = type == AcLeaderType.acLineWithArrow, Annotation = attached });
        }

        // A drawing file as the name defines (or redefines) the block named after the file with the file's
        // model space; any other name is a block of this drawing.
        public IAcadBlockReference InsertBlock(object insertionPoint, string name, double xScale, double yScale, double zScale, double rotation, object password)
        {
            string blockName = name;
            if (name.EndsWith(".dwg", StringComparison.OrdinalIgnoreCase))
            {
                Database source = DrawingFile.Read(name);
                blockName = Path.GetFileNameWithoutExtension(name.Replace('\\', '/'));
                Block block = Db.Block(blockName) ?? Db.Add(new Block { Name = blockName });
                foreach (Entity entity in block.Entities().ToList())
                    Db.Remove(entity);
                block.Units = source.InsUnits;
                Db.Import(source.ModelSpace.Entities(), block);
            }
            else if (Db.Block(name) == null)
            {
                throw new ArgumentException("No block " + name);
            }
            return Append(new BlockReference { BlockName = blockName, Position = Vec.Point(insertionPoint), Scale = new[] { xScale, yScale, zScale }, Rotation = rotation });
        }
    }

    internal class DbDictionary : DbObject, AcadDictionary
    {
        readonly List<KeyValuePair<string, DbObject>> entries = new List<KeyValuePair<string, DbObject>>();

        public override string DxfName
        {
            get { return "DICTIONARY"; }
        }

        public DbObject this[string key]
        {
            get { return entries.FirstOrDefault(e => Dxf.SameName(e.Key, key)).Value; }
        }

        public IEnumerable<DbObject> Values
        {
            get { return entries.Select(e => e.Value); }
        }

        public string KeyOf(DbObject value)
        {
            return entries.First(e => e.Value == value).Key;
        }

        public override List<Group> DxfOut()
        {
            List<Group> groups = base.DxfOut();
            foreach (KeyValuePair<string, DbObject> entry in entries)
            {
                groups.Add(new Group(3, entry.Key));
                groups.Add(new Group(350, entry.Value.Handle));
            }
            return groups;
        }

        public override void DxfIn(List<Group> groups)
        {
            base.DxfIn(groups);
            string key = null;
            foreach (Group group in groups)
            {
                if (group.Code == 3)
                    key = (string)group.Value;
                else if (group.Code == 350)
                    entries.Add(new KeyValuePair<string, DbObject>(key, Db.Find((string)group.Value)));
            }
        }

        public T Add<T>(string key, T value) where T : DbObject
        {
            value.Owner = this;
            entries.Add(new KeyValuePair<string, DbObject>(key, Db.Add(value)));
            return value;
        }

        public object GetObject(string name)
        {
            DbObject value = this[name];
            if (value == null)
                throw new ArgumentException("No entry " + name);
            return value;
        }

        // The object under the key; a new one of the class where there is none (the stand-in makes dictionaries).
        public AcadObject AddObject(string keyword, string objectName)
        {
            DbObject value = this[keyword];
            if (value != null)
                return value;
            if (objectName != "AcDbDictionary")
                throw new ArgumentException("The stand-in makes no " + objectName);
            return Add(keyword, new DbDictionary());
        }
    }

    // The database's dictionaries: the entries of its named object dictionary.
    internal class Dictionaries : AcadDictionaries
    {
        readonly DbDictionary namedObjects;

        public Dictionaries(DbDictionary namedObjects)
        {
            this.namedObjects = namedObjects;
        }

        public object Item(object index)
        {
            return namedObjects.GetObject((string)index);
        }

        public AcadDictionary Add(string name)
        {
            return (AcadDictionary)namedObjects[name] ?? namedObjects.Add(name, new DbDictionary());
        }
    }

    internal partial class TableStyle : DbObject, AcadTableStyle
    {
        public override string DxfName
        {
            get { return "TABLESTYLE"; }
        }

        public string Name
        {
            get { return KeyInOwner(); }
        }
    }

    internal class DbGroup : DbObject, IAcadGroup
    {
        public override string DxfName
        {
            get { return "GROUP"; }
        }

        public string Name
        {
            get { return KeyInOwner(); }
        }
    }

    internal class Layout : DbObject, IAcadLayout
    {
        public string Name { get; set; }
        public Block Block;

        public override string DxfName
        {
            get { return "LAYOUT"; }
        }

        public override List<Group> DxfOut()
        {
            List<Group> groups = base.DxfOut();
            groups.Add(new Group(1, Name));
            groups.Add(new Group(340, Block.Handle));
            return groups;
        }

        public override void DxfIn(List<Group> groups)
        {
            base.DxfIn(groups);
            Name = (string)Dxf.Value(groups, 1, "");
            Block = (Block)Db.Find((string)Dxf.Value(groups, 340, null));
        }
    }

    // The files a drawing depends on: the drawings its external references name.
    internal class FileDependencies : IAcadFileDependencies
    {
        readonly List<FileDependency> dependencies;

        public FileDependencies(Database db)
        {
            dependencies = db.Objects<Block>().Where(b => b.XrefPath != null).Select(b => new FileDependency(b.XrefPath)).ToList();
        }

        public int Count
        {
            get { return dependencies.Count; }
        }

        public AcadFileDependency Item(object index)
        {
            return dependencies[Convert.ToInt32(index) - 1];
        }
    }

    internal class FileDependency : AcadFileDependency
    {
        readonly string path;

        public FileDependency(string path)
        {
            this.path = path;
        }

        public string FileName
        {
            get { return Path.GetFileName(path.Replace('\\', '/')); }
        }
    }
}
