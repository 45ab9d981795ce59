// Stands in for the entities of a TeighaX drawing, each read and written as its DXF-like groups.
namespace TeighaX
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    internal abstract class Entity : DbObject, IAcadEntity
    {
        public string Layer { get; set; } = "0";

        // Where a leader attaches to the entity as its annotation.
        public virtual double[] InsertionPoint()
        {
            throw new NotImplementedException("The stand-in attaches leaders to multiline text only");
        }

        public override List<Group> DxfOut()
        {
            List<Group> groups = base.DxfOut();
            groups.Add(new Group(8, Layer));
            return groups;
        }

        public override void DxfIn(List<Group> groups)
        {
            base.DxfIn(groups);
            Layer = (string)Dxf.Value(groups, 8, "0");
        }
    }

    internal class Line : Entity, IAcadLine
    {
        public double[] Start;
        public double[] End;

        public override string DxfName
        {
            get { return "LINE"; }
        }

        public override List<Group> DxfOut()
        {
            List<Group> groups = base.DxfOut();
            groups.Add(new Group(10, Start));
            groups.Add(new Group(11, End));
            return groups;
        }

        public override void DxfIn(List<Group> groups)
        {
            base.DxfIn(groups);
            Start = (double[])Dxf.Value(groups, 10, null);
            End = (double[])Dxf.Value(groups, 11, null);
        }
    }

    // A circle keeps its center in world coordinates; DXF has it in the object coordinate system of its normal.
    internal class Circle : Entity, IAcadCircle
    {
        public double[] Center;
        public double Radius;
        public double[] Normal;

        public override string DxfName
        {
            get { return "CIRCLE"; }
        }

        public override List<Group> DxfOut()
        {
            List<Group> groups = base.DxfOut();
            groups.Add(new Group(10, Vec.ToOcs(Normal, Center)));
            groups.Add(new Group(40, Radius));
            groups.Add(new Group(210, Normal));
            return groups;
        }

        public override void DxfIn(List<Group> groups)
        {
            base.DxfIn(groups);
            Normal = (double[])Dxf.Value(groups, 210, new[] { 0.0, 0.0, 1.0 });
            Center = Vec.FromOcs(Normal, (double[])Dxf.Value(groups, 10, null));
            Radius = (double)Dxf.Value(groups, 40, 0.0);
        }
    }

    // A text keeps its position in world coordinates; DXF has it in the object coordinate system of its normal.
    internal class Text : Entity, IAcadText
    {
        public double[] Position;
        public double Height;
        public string Contents;
        public double[] Normal;

        public override string DxfName
        {
            get { return "TEXT"; }
        }

        public override List<Group> DxfOut()
        {
            List<Group> groups = base.DxfOut();
            groups.Add(new Group(10, Vec.ToOcs(Normal, Position)));
            groups.Add(new Group(40, Height));
            groups.Add(new Group(1, Contents));
            groups.Add(new Group(210, Normal));
            return groups;
        }

        /// <summary>
        /// Only the layer, normal, position, height and contents are read or written, so the
        /// rotation (group 50), the alignment and the second alignment point that DXF gives a TEXT
        /// are lost when a text is read in and written out again.
        /// </summary>
        public override void DxfIn(List<Group> groups)
        {
            base.DxfIn(groups);
            Normal = (double[])Dxf.Value(groups, 210, new[] { 0.0, 0.0, 1.0 });
            Position = Vec.FromOcs(Normal, (double[])Dxf.Value(groups, 10, null));
            Height = (double)Dxf.Value(groups, 40, 0.0);
            Contents = (string)Dxf.Value(groups, 1, "");
        }
    }

    internal class MText : Entity, IAcadMText
    {
        public double[] Position;
        public double Width;
        public string Contents;

        public override string DxfName
        {
            get { return "MTEXT"; }
        }

        public override double[] InsertionPoint()
        {
            return Position;
        }

        public override List<Group> DxfOut()
        {
            List<Group> groups = base.DxfOut();
            groups.Add(new Group(10, Position));
            groups.Add(new Group(41, Width));
            groups.Add(new Group(1, Contents));
            return groups;
        }

        public override void DxfIn(List<Group> groups)
        {
            base.DxfIn(groups);
            Position = (double[])Dxf.Value(groups, 10, null);
            Width = (double)Dxf.Value(groups, 41, 0.0);
            Contents = (string)Dxf.Value(groups, 1, "");
        }
    }

    internal class Leader : Entity
    {
        public List<double[]> Vertices;
        public bool Arrow;
        public Entity Annotation;

        public override string DxfName
        {
            get { return "LEADER"; }
        }

        public override List<Group> DxfOut()
        {
            List<Group> groups = base.DxfOut();
            groups.Add(new Group(71, (short)(Arrow ? 1 : 0)));
            groups.AddRange(Vertices.Select(v => new Group(10, v)));
            if (Annotation != null)
                groups.Add(new Group(340, Annotation.Handle));
            return groups;
        }

        public override void DxfIn(List<Group> groups)
        {
            base.DxfIn(groups);
            Arrow = (short)Dxf.Value(groups, 71, (short)0) != 0;
            Vertices = Dxf.Values(groups, 10).Cast<double[]>().ToList();
            string annotation = (string)Dxf.Value(groups, 340, null);
            Annotation = annotation == null ? null : (Entity)Db.Find(annotation);
        }
    }

    internal class BlockReference : Entity, IAcadBlockReference
    {
        public string BlockName;
        public double[] Position;
        public double[] Scale = { 1.0, 1.0, 1.0 };
        public double Rotation;

        public override string DxfName
        {
            get { return "INSERT"; }
        }

        public double XScaleFactor
        {
            get { return Scale[0]; }
            set { Scale[0] = value; }
        }

        /// <summary>
        /// Only settable in this stub, unlike the server's YScaleFactor, which can also be read.
        /// </summary>
        public double YScaleFactor
        {
            set { Scale[1] = value; }
        }

        /// <summary>
        /// Only settable in this stub, unlike the server's ZScaleFactor, which can also be read.
        /// </summary>
        public double ZScaleFactor
        {
            set { Scale[2] = value; }
        }

        // The factor of the block's insertion units to the drawing's (INSUNITS).
        public double InsUnitsFactor
        {
            get { return Units.Factor(Db.Block(BlockName).Units, Db.InsUnits); }
        }

        // The X scale factor in the drawing's units, as ActiveXRegressionTest's test 10696 has the server answer it.
        public double XEffectiveScaleFactor
        {
            get { return XScaleFactor / InsUnitsFactor; }
        }

        public override List<Group> DxfOut()
        {
            List<Group> groups = base.DxfOut();
            groups.Add(new Group(2, BlockName));
            // The position is written as it is held, and no group 210 is written or read, so an
            // insert always lies in the world plane here; DXF keeps an INSERT's point in the
            // object coordinate system of its extrusion.
            groups.Add(new Group(10, Position));
            groups.Add(new Group(41, Scale[0]));
            groups.Add(new Group(42, Scale[1]));
            groups.Add(new Group(43, Scale[2]));
            groups.Add(new Group(50, Rotation));
            return groups;
        }

        public override void DxfIn(List<Group> groups)
        {
            base.DxfIn(groups);
            BlockName = (string)Dxf.Value(groups, 2, "");
            Position = (double[])Dxf.Value(groups, 10, null);
            Scale = new[] { (double)Dxf.Value(groups, 41, 1.0), (double)Dxf.Value(groups, 42, 1.0), (double)Dxf.Value(groups, 43, 1.0) };
            Rotation = (double)Dxf.Value(groups, 50, 0.0);
        }
    }

    // A polyface mesh (a POLYLINE of DXF): its vertices and face records are the VERTEX objects it owns.
    internal partial class PolyfaceMesh : Entity, AcadPolyfaceMesh
    {
        public override string DxfName
        {
            get { return "POLYLINE"; }
        }

        IEnumerable<MeshVertex> Records(bool faces)
        {
            return Db.Owned(this).OfType<MeshVertex>().Where(v => v.IsFace == faces);
        }

        // Four vertex numbers a face (counted from 1, 0 where the face has fewer), each face set into a face
        // record in turn; records are added or removed to match.
        public object Faces
        {
            set
            {
                short[] numbers = ((Array)value).Cast<object>().Select(n => Convert.ToInt16(n)).ToArray();
                if (numbers.Length % 4 != 0)
                    throw new ArgumentException("Faces takes four vertex numbers a face");
                List<MeshVertex> records = Records(true).ToList();
                for (int face = 0; face < numbers.Length / 4; face++)
                {
                    MeshVertex record = face < records.Count ? records[face] : Db.Add(new MeshVertex { Owner = this, Flags = 128, Layer = Layer });
                    record.Indices = numbers.Skip(face * 4).Take(4).ToArray();
                }
                foreach (MeshVertex surplus in records.Skip(numbers.Length / 4))
                    Db.Remove(surplus);
            }
        }

        public override List<Group> DxfOut()
        {
            List<Group> groups = base.DxfOut();
            groups.Add(new Group(70, (short)64));
            groups.Add(new Group(71, (short)Records(false).Count()));
            groups.Add(new Group(72, (short)Records(true).Count()));
            return groups;
        }
    }

    // A vertex (flags 192) or a face record (flags 128, vertex numbers in groups 71 to 74) of a polyface mesh.
    internal class MeshVertex : Entity
    {
        public double[] Location = { 0.0, 0.0, 0.0 };
        public short Flags = 192;
        public short[] Indices = new short[4];

        public override string DxfName
        {
            get { return "VERTEX"; }
        }

        public bool IsFace
        {
            get { return (Flags & 64) == 0; }
        }

        public override List<Group> DxfOut()
        {
            List<Group> groups = base.DxfOut();
            groups.Add(new Group(10, Location));
            groups.Add(new Group(70, Flags));
            if (IsFace)
            {
                for (int i = 0; i < 4; i++)
                    groups.Add(new Group((short)(71 + i), Indices[i]));
            }
            return groups;
        }

        public override void DxfIn(List<Group> groups)
        {
            base.DxfIn(groups);
            Location = (double[])Dxf.Value(groups, 10, Location);
            Flags = (short)Dxf.Value(groups, 70, (short)192);
            for (int i = 0; i < 4; i++)
                Indices[i] = (short)Dxf.Value(groups, 71 + i, (short)0);
        }
    }

    // An entity of a type the stand-in has no class for (a dimension, say): it keeps the groups it was read with.
    internal class OtherEntity : Entity
    {
        readonly string dxfName;
        List<Group> rest = new List<Group>();

        public OtherEntity(string dxfName)
        {
            this.dxfName = dxfName;
        }

        public override string DxfName
        {
            get { return dxfName; }
        }

        public override List<Group> DxfOut()
        {
            List<Group> groups = base.DxfOut();
            groups.AddRange(rest);
            return groups;
        }

        public override void DxfIn(List<Group> groups)
        {
            base.DxfIn(groups);
            rest = groups.Where(g => g.Code != 0 && g.Code != 5 && g.Code != 330 && g.Code != 8).ToList();
        }
    }
}
