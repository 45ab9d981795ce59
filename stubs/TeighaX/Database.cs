// Stands in for a drawing database of the TeighaX server (AcadDatabase): the objects of one drawing by handle
// and its header variables, held in memory, with each object read and written as DXF-like groups.
namespace TeighaX
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    internal class Database : AcadDatabase
    {
        // A new drawing: layer 0, the model space and its layout.
        const string Blank = "0 HEADER\n9 $INSUNITS\n70 0\n0 LAYER\n5 1\n2 0\n62 7\n0 BLOCK\n5 2\n2 *Model_Space\n10 0,0,0\n70 0\n"
            + "0 DICTIONARY\n5 3\n3 ACAD_LAYOUT\n350 4\n0 DICTIONARY\n5 4\n330 3\n3 Model\n350 5\n0 LAYOUT\n5 5\n330 4\n1 Model\n340 2\n";

        readonly List<DbObject> objects = new List<DbObject>();
        readonly Dictionary<long, DbObject> byHandle = new Dictionary<long, DbObject>();
        long nextHandle = 1;
        public readonly Dictionary<string, object> Variables = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        public Ucs ActiveUcs;

        public static Database New()
        {
            return FromText(Blank);
        }

        public static Database FromText(string text)
        {
            Database db = new Database();
            db.Load(Dxf.Records(text));
            return db;
        }

        public string ToText()
        {
            List<Group> header = new List<Group> { new Group(0, "HEADER") };
            foreach (KeyValuePair<string, object> variable in Variables)
            {
                header.Add(new Group(9, "$" + variable.Key));
                header.Add(new Group(Dxf.CodeOf(variable.Value), variable.Value));
            }
            return Dxf.Text(new[] { header }.Concat(objects.Select(o => o.DxfOut())));
        }

        // Makes the objects of the records (each with its handle), then lets each read its groups.
        public void Load(List<List<Group>> records)
        {
            List<KeyValuePair<DbObject, List<Group>>> loaded = new List<KeyValuePair<DbObject, List<Group>>>();
            foreach (List<Group> record in records)
            {
                string type = (string)record[0].Value;
                if (type == "HEADER")
                {
                    for (int i = 1; i + 1 < record.Count; i += 2)
                        Variables[((string)record[i].Value).TrimStart('$')] = record[i + 1].Value;
                    continue;
                }
                DbObject obj = DbObject.Create(type);
                Add(obj, Convert.ToInt64((string)Dxf.Value(record, 5, null), 16));
                loaded.Add(new KeyValuePair<DbObject, List<Group>>(obj, record));
            }
            foreach (KeyValuePair<DbObject, List<Group>> pair in loaded)
                pair.Key.DxfIn(pair.Value);
        }

        // Copies objects of another drawing, with what they own, under the given owner: each gets a new
        // handle, references among them follow, the layers they name are made and the blocks they insert are
        // copied where missing.
        public void Import(IEnumerable<DbObject> sources, DbObject owner)
        {
            List<DbObject> copied = sources.SelectMany(s => s.Db.WithOwned(s)).ToList();
            foreach (BlockReference reference in copied.OfType<BlockReference>())
            {
                if (Block(reference.BlockName) == null)
                    Import(new[] { reference.Db.Block(reference.BlockName) }, null);
            }
            Dictionary<string, string> handles = new Dictionary<string, string>();
            long handle = nextHandle;
            foreach (DbObject obj in copied)
                handles[obj.Handle] = (handle++).ToString("X");

            List<List<Group>> records = new List<List<Group>>();
            foreach (DbObject obj in copied)
            {
                List<Group> record = new List<Group>();
                foreach (Group group in obj.DxfOut())
                {
                    string mapped;
                    if (group.Code != 5 && group.Code != 330 && group.Code != 340 && group.Code != 350)
                        record.Add(group);
                    else if (handles.TryGetValue((string)group.Value, out mapped))
                        record.Add(new Group(group.Code, mapped));
                    else if (group.Code == 330)
                        record.Add(new Group(330, owner.Handle));
                    if (group.Code == 8 && Layer((string)group.Value) == null)
                        Add(new Layer { Name = (string)group.Value });
                }
                records.Add(record);
            }
            Load(records);
        }

        public T Add<T>(T obj) where T : DbObject
        {
            return Add(obj, nextHandle);
        }

        T Add<T>(T obj, long handle) where T : DbObject
        {
            obj.Db = this;
            obj.Id = handle;
            objects.Add(obj);
            byHandle[handle] = obj;
            nextHandle = Math.Max(nextHandle, handle + 1);
            return obj;
        }

        // Removes the object with all it owns.
        public void Remove(DbObject obj)
        {
            foreach (DbObject owned in WithOwned(obj).ToList())
            {
                objects.Remove(owned);
                byHandle.Remove(owned.Id);
            }
        }

        public DbObject Find(string handle)
        {
            DbObject found;
            return byHandle.TryGetValue(Convert.ToInt64(handle, 16), out found) ? found : null;
        }

        public IEnumerable<T> Objects<T>() where T : DbObject
        {
            return objects.OfType<T>();
        }

        public IEnumerable<DbObject> Owned(DbObject owner)
        {
            return objects.Where(o => o.Owner == owner);
        }

        public IEnumerable<DbObject> WithOwned(DbObject obj)
        {
            return new[] { obj }.Concat(Owned(obj).SelectMany(WithOwned));
        }

        public Layer Layer(string name)
        {
            return Objects<Layer>().FirstOrDefault(l => Dxf.SameName(l.Name, name));
        }

        public Block Block(string name)
        {
            return Objects<Block>().FirstOrDefault(b => Dxf.SameName(b.Name, name));
        }

        public Block ModelSpace
        {
            get { return Block("*Model_Space"); }
        }

        // The named object dictionary: the dictionary that no object owns.
        public DbDictionary NamedObjects
        {
            get { return Objects<DbDictionary>().FirstOrDefault(d => d.Owner == null); }
        }

        public DbDictionary NamedObject(string key)
        {
            return NamedObjects == null ? null : NamedObjects[key] as DbDictionary;
        }

        public short InsUnits
        {
            get { return Convert.ToInt16(Variables["INSUNITS"]); }
        }

        // The normal of the current UCS, which the planar entities made now lie in.
        public double[] UcsNormal
        {
            get { return ActiveUcs == null ? new[] { 0.0, 0.0, 1.0 } : ActiveUcs.Normal; }
        }

        public AcadDictionaries Dictionaries
        {
            get { return new Dictionaries(NamedObjects); }
        }

        public IAcadFileDependencies FileDependencies
        {
            get { return new FileDependencies(this); }
        }
    }

    internal struct Group
    {
        public readonly short Code;
        public readonly object Value;

        public Group(short code, object value)
        {
            Code = code;
            Value = value;
        }
    }
}
