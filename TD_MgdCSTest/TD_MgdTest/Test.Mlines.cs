/*
 * Exercises the Teigha drawing-database API as a set of self-checking tests that print values
 * through WriteLine and check them with Assert. MlineTest builds a multiline style with a list of
 * elements and adds it to the style dictionary. It then draws an Mline with that style, plus
 * closed, shortened and re-justified copies, and saves the database. Add_LinetypeTableRecord fills
 * and registers a linetype record with per-dash settings and two new text styles. PointTest runs
 * Point3d and Point2d arithmetic and transforms whose expected results are worked out by hand in
 * the asserts.
 */
using System;
using System.Collections.Generic;
using Teigha.DatabaseServices;
using Teigha.Geometry;
using Teigha.Colors;
using Teigha.BoundaryRepresentation;
using Teigha.Runtime;

namespace TD_MgdTest
{
    partial class Test : TestCore
    {
        /// <summary>
        /// Builds a linetype record with three dashes, prints and checks its per-dash properties,
        /// names it and adds it to the database's linetype table. Returns the id that the table
        /// assigns.
        /// </summary>
        private Teigha.DatabaseServices.ObjectId Add_LinetypeTableRecord(String Name, Teigha.DatabaseServices.Database db)
        {
            Teigha.DatabaseServices.TransactionManager tm = db.TransactionManager;
            // The linetype table is opened for write through the transaction manager because Add
            // further down changes it.
            using (Teigha.DatabaseServices.LinetypeTable ltt = (Teigha.DatabaseServices.LinetypeTable)
                                                         tm.GetObject(db.LinetypeTableId, Teigha.DatabaseServices.OpenMode.ForWrite))
            using (Teigha.DatabaseServices.LinetypeTableRecord ltr = new Teigha.DatabaseServices.LinetypeTableRecord())
            {
                ltr.Comments = "LinetypeTableRecord comments";
                ltr.IsScaledToFit = true;
                // NumDashes is set before any per-dash setter, so indices 0, 1 and 2 used below
                // fall within the three dashes.
                ltr.NumDashes = 3;
                ltr.PatternLength = 2.0;

                WriteLine("LinetypeTableRecord.Comments = {0}", ltr.Comments);
                WriteLine("LinetypeTableRecord.IsScaledToFit = {0}", ltr.IsScaledToFit);
                WriteLine("LinetypeTableRecord.NumDashes = {0}", ltr.NumDashes);
                WriteLine("LinetypeTableRecord.PatternLength = {0}", ltr.PatternLength);

                // Each setter is followed by its getter so the printed value shows the round trip
                // through the record.
                ltr.SetDashLengthAt(2, 1.5);
                WriteLine("LinetypeTableRecord.DashLengthAt(2) = {0}", ltr.DashLengthAt(2));
                ltr.SetShapeIsUcsOrientedAt(1, true);
                ltr.SetShapeNumberAt(1, 2);
                WriteLine("LinetypeTableRecord.ShapeIsUcsOrientedAt(1) = {0}", ltr.ShapeIsUcsOrientedAt(1));
                WriteLine("LinetypeTableRecord.ShapeNumberAt(1) = {0}", ltr.ShapeNumberAt(1));
                ltr.SetShapeOffsetAt(0, new Vector2d(-1, 1));
                ltr.SetShapeRotationAt(0, 0.5);
                WriteLine("LinetypeTableRecord.ShapeOffsetAt(0) = {0}", ltr.ShapeOffsetAt(0).ToString());
                WriteLine("LinetypeTableRecord.ShapeRotationAt(0) = {0}", ltr.ShapeRotationAt(0));
                ltr.SetShapeScaleAt(0, 2.0);
                ltr.SetTextAt(1, "SetTextAt");
                WriteLine("LinetypeTableRecord.ShapeScaleAt(0) = {0}", ltr.ShapeScaleAt(0));
                WriteLine("LinetypeTableRecord.TextAt(1) = {0}", ltr.TextAt(1));

                // Creates two text styles whose ids are then attached to dashes 0 and 1.
                Teigha.DatabaseServices.ObjectId shxTextStyleId = addStyle(db, "QualenixShxStyle", 0.0, 1.0, 0.2, 0, "txt", false, String.Empty, false, false, 0, 0);
                Teigha.DatabaseServices.ObjectId shxStyleId = addStyle(db, "QualenixShxStyle2", 0.0, 1.0, 0.2, 0, "ltypeshp.shx", true, String.Empty, false, false, 0, 0);

                ltr.SetShapeStyleAt(0, shxTextStyleId);
                ltr.SetShapeStyleAt(1, shxStyleId);
                // Only dash 0's style is checked for the round trip; the message shows both ids if
                // they differ.
                Assert(ltr.ShapeStyleAt(0) == shxTextStyleId, String.Format("ltr.ShapeStyleAt(0) == shxTextStyleId,  ltr.ShapeStyleAt(0) - {0}, shxTextStyleId - {1}", ltr.ShapeStyleAt(0), shxTextStyleId));
                WriteLine("LinetypeTableRecord.ShapeScaleAt(0) = {0}", ltr.ShapeScaleAt(0));
                WriteLine("LinetypeTableRecord.TextAt(1) = {0}", ltr.TextAt(1));

                String ad = ltr.AsciiDescription;
                // Checks that Comments and AsciiDescription return the same text once Comments has
                // been set.
                Assert(ltr.Comments == ltr.AsciiDescription);

                // The name is assigned only after all the per-dash data is in place, just before
                // the record goes into the table.
                ltr.Name = Name;
                Teigha.DatabaseServices.ObjectId ltId = ltt.Add(ltr);
                return ltId;
            }
        }

        /// <summary>
        /// Prints every MlineStyle setting on its own line; it is used both for the new style and
        /// for the copied-then-reset style.
        /// </summary>
        private void PrintMlineStyle(MlineStyle mlStyle)
        {
            WriteLine("MlineStyle.Name = {0}", mlStyle.Name);
            WriteLine("MlineStyle.Description = {0}", mlStyle.Description);
            WriteLine("MlineStyle.StartAngle = {0}", mlStyle.StartAngle);
            WriteLine("MlineStyle.EndAngle = {0}", mlStyle.EndAngle);
            WriteLine("MlineStyle.ShowMiters = {0}", mlStyle.ShowMiters);
            WriteLine("MlineStyle.StartSquareCap = {0}", mlStyle.StartSquareCap);
            WriteLine("MlineStyle.EndSquareCap = {0}", mlStyle.EndSquareCap);
            WriteLine("MlineStyle.EndInnerArcs = {0}", mlStyle.EndInnerArcs);
            WriteLine("MlineStyle.EndRoundCap = {0}", mlStyle.EndRoundCap);
            WriteLine("MlineStyle.StartInnerArcs = {0}", mlStyle.StartInnerArcs);
            WriteLine("MlineStyle.StartRoundCap = {0}", mlStyle.StartRoundCap);
            WriteLine("MlineStyle.Filled = {0}", mlStyle.Filled);
            WriteLine("MlineStyle.FillColor = {0}", mlStyle.FillColor.ToString());
        }

        /// <summary>
        /// Prints how many elements the style has, but only when there is at least one, and then
        /// prints each element's offset, color and linetype id.
        /// </summary>
        private void MlineStyleElementTest(MlineStyle mlStyle)
        {
            if (mlStyle.Elements.Count > 0)
            {  
                WriteLine("MlineStyleElement.Elements = {0}", mlStyle.Elements.Count);
            }
            Int32 i = 0;
            foreach (MlineStyleElement elem in mlStyle.Elements)
            {
                // i is post-incremented, so element numbering starts at 0 and follows enumeration
                // order.
                WriteLine("MlineStyleElement {0}", i++);
                WriteLine("MlineStyleElement.ToString {0}", elem.ToString());
                WriteLine("MlineStyleElement.Offset = {0}", elem.Offset);
                WriteLine("MlineStyleElement.Color {0}", elem.Color);
                WriteLine("MlineStyleElement.Linetype {0}", elem.LinetypeId);
            }
        }

        /// <summary>
        /// Runs the whole multiline test inside one transaction. The style and every Mline are
        /// committed together, and the database is then written to a file.
        /// </summary>
        private void MlineTest()
        {
            // Create a MlineStyle entry in the MlineStyle dictionary
            using (Teigha.DatabaseServices.Database db = CreateDatabase(true, true))
            {
                // A transaction must be open for GetObject and AddNewlyCreatedDBObject below to
                // work.
                Teigha.DatabaseServices.TransactionManager tm = db.TransactionManager;
                using (Teigha.DatabaseServices.Transaction tr = tm.StartTransaction())
                {
                    using (Teigha.DatabaseServices.BlockTableRecord ms =
                     (Teigha.DatabaseServices.BlockTableRecord)tm.GetObject(
                         db.CurrentSpaceId,
                         Teigha.DatabaseServices.OpenMode.ForWrite
                     ))
                    using (Teigha.DatabaseServices.DBDictionary mlDict =
                        (Teigha.DatabaseServices.DBDictionary)tm.GetObject(
                          db.MLStyleDictionaryId,
                          Teigha.DatabaseServices.OpenMode.ForWrite
                        ))
                    using (Teigha.DatabaseServices.MlineStyle mlStyle = new Teigha.DatabaseServices.MlineStyle())
                    {
                        // The style is stored in the dictionary under its key and then handed to
                        // the transaction. After that it has a database Id, which the Mline's
                        // Style property needs further down.
                        mlDict["QUALENIX"] = mlStyle;
                        tm.AddNewlyCreatedDBObject(mlStyle, true);
                        // The Name property is set separately from the dictionary key, here to the
                        // same text.
                        mlStyle.Name = "QUALENIX";
                        mlStyle.Description = "123";
                        // 1.57 is in radians, about a quarter turn, so both ends are drawn close
                        // to perpendicular to the segments.
                        mlStyle.StartAngle = 1.57;
                        mlStyle.EndAngle = 1.57;
                        mlStyle.ShowMiters = true;
                        mlStyle.StartSquareCap = true;
                        mlStyle.EndSquareCap = true;
                        mlStyle.EndInnerArcs = false;
                        mlStyle.EndRoundCap = false;
                        mlStyle.StartInnerArcs = false;
                        mlStyle.StartRoundCap = false;
                        mlStyle.Filled = false;
                        mlStyle.FillColor = Color.FromRgb(0, 255, 0);

                        PrintMlineStyle(mlStyle);

                        Teigha.Colors.Color red = Teigha.Colors.Color.FromRgb(255, 0, 0);
                        // Three elements are added with offsets 3, 0.7 and 0.1. RemoveAt(2) then
                        // drops the element at index 2, and the assert confirms that two remain.
                        mlStyle.Elements.Add(new Teigha.DatabaseServices.MlineStyleElement(3, red, db.ByLayerLinetype), true);
                        mlStyle.Elements.Add(new Teigha.DatabaseServices.MlineStyleElement(.7, red, db.ByLayerLinetype), true);
                        mlStyle.Elements.Add(new Teigha.DatabaseServices.MlineStyleElement(.1, red, db.ByLayerLinetype), true);
                        mlStyle.Elements.RemoveAt(2);
                        Assert(2 == mlStyle.Elements.Count);
                        // Five more elements are added, bringing the count to seven.
                        mlStyle.Elements.Add(new Teigha.DatabaseServices.MlineStyleElement(0, red, db.ByLayerLinetype), true);
                        mlStyle.Elements.Add(new Teigha.DatabaseServices.MlineStyleElement(1.1, red, db.ByLayerLinetype), true);
                        mlStyle.Elements.Add(new Teigha.DatabaseServices.MlineStyleElement(1.3, red, db.ByLayerLinetype), true);
                        mlStyle.Elements.Add(new Teigha.DatabaseServices.MlineStyleElement(1.5, red, db.ByLayerLinetype), true);
                        mlStyle.Elements.Add(new Teigha.DatabaseServices.MlineStyleElement(1.7, red, db.ByLayerLinetype), true);

                        // The array has room for eight entries; CopyTo fills the first seven, one
                        // per element.
                        MlineStyleElement[] elems = new MlineStyleElement[8];
                        // Replacing index 3 with an offset-7 element leaves the count at seven.
                        mlStyle.Elements[3] = new Teigha.DatabaseServices.MlineStyleElement(7, red, db.ByLayerLinetype);
                        mlStyle.Elements.CopyTo(elems, 0);
                        MlineStyleElementTest(mlStyle);

                        // Copies mlStyle into a new style that stays outside the database, resets
                        // it and prints the state left after Reset.
                        using (MlineStyle ms2_MlineStyle = new MlineStyle())
                        {
                            ms2_MlineStyle.Set(mlStyle, false);
                            ms2_MlineStyle.Reset();
                            PrintMlineStyle(ms2_MlineStyle);
                        }

                        // The multiline uses the new style, a scale of 2 and the Z axis as its
                        // normal, and gets five vertices: (0,0,0), (10,10,0), (15,5,0), (20,8,0)
                        // and (30,0,0).
                        using (Teigha.DatabaseServices.Mline line = new Teigha.DatabaseServices.Mline())
                        {
                            line.Style = mlStyle.Id;
                            Assert(line.Style == mlStyle.Id);
                            line.Scale = 2.0;
                            line.Normal = Vector3d.ZAxis;
                            Assert(line.Normal == Vector3d.ZAxis);
                            Teigha.Geometry.Point3d pt = new Point3d(15, 5, 0);
                            line.AppendSegment(new Teigha.Geometry.Point3d(0, 0, 0));
                            line.AppendSegment(new Teigha.Geometry.Point3d(10, 10, 0));
                            line.AppendSegment(pt);
                            line.AppendSegment(new Teigha.Geometry.Point3d(20, 8, 0));
                            line.AppendSegment(new Teigha.Geometry.Point3d(30, 0, 0));

                            // The entity is appended to the current space and then registered with
                            // the transaction. Both calls are needed for it to be saved on Commit.
                            ms.AppendEntity(line);
                            tm.AddNewlyCreatedDBObject(line, true);

                            // The test expects Element to return 6 for the second vertex.
                            Assert(6 == line.Element(new Teigha.Geometry.Point3d(10, 10, 0)));

                            // Vertex indices are zero-based, so index 2 is pt, the third appended
                            // point (15,5,0).
                            Int32 ind = 2;
                            Teigha.Geometry.Point3d ptcmp = line.VertexAt(ind);
                            Assert(ptcmp == pt);
                            WriteLine("Mline.VertexAt({0}) = {1}", ind, ptcmp);
                            Assert(line.NumberOfVertices == 5);
                            line.SupressEndCaps = false;
                            line.SupressStartCaps = false;
                            Assert(line.Scale == 2.0);
                            Assert(false == line.SupressEndCaps);
                            Assert(false == line.SupressStartCaps);
                            // Calls every combination of the two flags; the returned points are
                            // not kept, so only the calls themselves are tested.
                            line.GetClosestPointTo(new Teigha.Geometry.Point3d(1, 1, 0), false, false);
                            line.GetClosestPointTo(new Teigha.Geometry.Point3d(1, 1, 0), true, false);
                            line.GetClosestPointTo(new Teigha.Geometry.Point3d(1, 1, 0), true, true);

                            // The second overload also takes a direction, here (0,0,1), the same
                            // as the line's normal.
                            Vector3d vector = new Vector3d(0, 0, 1);
                            line.GetClosestPointTo(new Teigha.Geometry.Point3d(1, 1, 0), vector, false, false);
                            line.GetClosestPointTo(new Teigha.Geometry.Point3d(1, 1, 0), vector, true, false);
                            line.GetClosestPointTo(new Teigha.Geometry.Point3d(1, 1, 0), vector, true, true);

                            // Closed mline
                            using (Teigha.DatabaseServices.Mline lineClosed = new Teigha.DatabaseServices.Mline())
                            {
                                // Each copy is appended and registered first, then filled by
                                // CopyFrom from the original line.
                                ms.AppendEntity(lineClosed);
                                tm.AddNewlyCreatedDBObject(lineClosed, true);
                                lineClosed.CopyFrom(line);
                                lineClosed.IsClosed = true;
                                Assert(lineClosed.IsClosed);
                                // Each copy is displaced along Y, by 20, 50 or 80, so the four
                                // multilines do not overlap in the saved drawing.
                                lineClosed.TransformBy(Matrix3d.Displacement(new Vector3d(0, 20, 0)));
                            }

                            // Removing part of mline
                            using (Teigha.DatabaseServices.Mline lineRemoved = new Teigha.DatabaseServices.Mline())
                            {
                                ms.AppendEntity(lineRemoved);
                                tm.AddNewlyCreatedDBObject(lineRemoved, true);
                                lineRemoved.CopyFrom(line);

                                Teigha.Geometry.Point3d remPoint = new Point3d(0, 2, 2);
                                // The out parameter overwrites the initial (0,2,2). After the last
                                // vertex is removed, four remain.
                                lineRemoved.RemoveLastSegment(out remPoint);
                                lineRemoved.TransformBy(Matrix3d.Displacement(new Vector3d(0, 50, 0)));
                                Assert(lineRemoved.NumberOfVertices == 4);

                                // ind becomes 3, the last index of the four remaining vertices.
                                ind = lineRemoved.NumberOfVertices - 1;
                                WriteLine("Mline.VertexAt({0}) = {1}", ind, line.VertexAt(ind));

                                remPoint = new Point3d(0, 2, 2);
                                // Moves vertex 1 of the shortened copy to (0,2,2).
                                lineRemoved.MoveVertexAt(1, remPoint);
                                ind = 1;
                                ptcmp = line.VertexAt(ind);
                                WriteLine("Mline.VertexAt({0}) = {1}", ind, ptcmp);
                            }

                            // Changing justification in mline
                            using (Teigha.DatabaseServices.Mline lineReverted = new Teigha.DatabaseServices.Mline())
                            {
                                ms.AppendEntity(lineReverted);
                                tm.AddNewlyCreatedDBObject(lineReverted, true);
                                // Scale is set to -2 before CopyFrom; the justification is then
                                // changed to Bottom and checked.
                                lineReverted.Scale = -2.0;
                                lineReverted.CopyFrom(line);
                                lineReverted.Justification = Teigha.DatabaseServices.MlineJustification.Bottom;
                                Assert(Teigha.DatabaseServices.MlineJustification.Bottom == lineReverted.Justification);
                                lineReverted.TransformBy(Matrix3d.Displacement(new Vector3d(0, 80, 0)));
                            }
                        }
                    }
                    // Commit comes after every using block has closed. Disposing the transaction
                    // without it would discard the style and the entities.
                    tr.Commit();
                }
                // The file is written only after the commit, outside the transaction.
                SaveAs(db, "MlineFileTest_");
            }
        }

        /// <summary>
        /// Checks Point3d and Point2d arithmetic against values worked out by hand, and calls plane
        /// and line operations whose results are printed or dropped.
        /// </summary>
        private void PointTest()
        {
            Point3d pt = new Point3d(1, 2, 3);
            PrintAllProps(pt, true);
            foreach (Double val in pt.ToArray())
            {
                WriteLine(val);
            }
            // ToArray and the indexer both return X, Y and Z in that order, as the next asserts
            // check.
            Assert(pt.X == 1 && pt.Y == 2 && pt.Z == 3);
            Point3d pt1 = new Point3d(new double[] { 1, 2, 3 });
            Assert(pt == pt1);
            Assert(pt.IsEqualTo(pt1));
            WriteLine("Point3d.Origin = {0}", Point3d.Origin.ToString());
            Assert(pt.X == pt[0] && pt.Y == pt[1] && pt.Z == pt[2]);
            Vector3d vec = new Vector3d(3, 2, 1);
            // (1,2,3) plus (3,2,1) gives (4,4,4).
            Point3d ptSum = pt.Add(vec);
            WriteLine("Point3d = {0}", ptSum.ToString());
            WriteLine("Point3d.GetHashCode() = {0}", ptSum.GetHashCode());
            Point3d pt2 = new Point3d(2, 3, 4);
            // (2,3,4) minus (1,2,3) gives (1,1,1), which is what ptDiff holds.
            Point3d diff = pt2.Subtract(pt.GetAsVector());
            Point3d ptDiff = new Point3d(1, 1, 1);
            Assert(ptDiff == diff);
            Assert(ptDiff != ptSum);
            Point3d ptSum2 = pt + vec;
            Assert(ptSum2 == ptSum);
            // Dividing (4,4,4) by 4 and multiplying back gives exactly (4,4,4), because dividing
            // by a power of two loses nothing.
            ptSum2 = ptSum2 / 4;
            ptSum2 = ptSum2 * 4;
            Assert(ptSum2 == ptSum);
            ptSum /= 4;
            Assert(ptDiff == ptSum);
            ptSum *= 4;
            Assert(ptSum2 == ptSum);
            ptSum = 4 * ptDiff;
            Assert(ptSum2 == ptSum);
            // From (1,1,1) to (4,4,4) the vector is (3,3,3), and DistanceTo prints sqrt(27), about
            // 5.196.
            Vector3d ptVec = ptDiff.GetVectorTo(ptSum2);
            Assert(ptVec[0] == 3);
            WriteLine("Point3d.DistanceTo() = {0}", ptDiff.DistanceTo(ptSum2));
            Vector3d vec2 = ptSum2 - ptDiff;
            // (1,1,1) minus (3,3,3) gives (-2,-2,-2), so the first and second components are
            // equal.
            Point3d ptDiff2 = ptDiff - vec2;
            Double[] res = ptDiff2.ToArray();
            Assert(res[0] == -2);
            Assert(res[0] == res[1]);
            // The rotated and scaled points are not assigned, so ptDiff stays (1,1,1). The assert
            // below relies on this: (1,1,1) moved by (1,2,3) gives pt2, (2,3,4).
            ptDiff.RotateBy(1, vec2, ptDiff2);
            ptDiff.ScaleBy(2, ptDiff2);
            Matrix3d displ = Matrix3d.Displacement(new Vector3d(1, 2, 3));
            Point3d test1 = ptDiff.TransformBy(displ);
            Point3d test2 = displ * ptDiff;
            Assert(pt2 == test1);
            Point3d ptCenter = new Point3d(4, 8, 3);
            // The arc has center (4,8,3) and normal Z, so the plane it returns is z = 3.
            using (Teigha.Geometry.CircularArc3d arc = new Teigha.Geometry.CircularArc3d(ptCenter, new Vector3d(0, 0, 1), new Vector3d(1, 0, 0), 5, 0, 1))
            using (Teigha.Geometry.Plane plane = arc.GetPlane())
            {
                Point3d point1 = new Point3d(plane, new Point2d(4, 8));
                // The Convert2d result is not stored; only point1, built from plane coordinates
                // (4,8), is printed.
                test2.Convert2d(plane);
                // Against z = 3, (2,3,4) mirrors to (2,3,2) and projects orthogonally to (2,3,3).
                // Projecting along (3,3,3) reaches (1,2,3).
                Point3d mirror = test2.Mirror(plane);
                Point3d ortoProj = test2.OrthoProject(plane);
                Point3d project = test2.Project(plane, vec2);
                WriteLine("Point3d.Convert2d() = {0}, Point3d.Mirror() = {1}", point1.ToString(), mirror.ToString());
                WriteLine("Point3d.OrthoProject() = {0}, Point3d.Project() = {1}", ortoProj.ToString(), project.ToString());
            }

            Point2d pt_2d = new Point2d(1, 2);
            PrintAllProps(pt_2d, true);
            foreach (Double val in pt_2d.ToArray())
            {
                WriteLine(val);
            }
            Assert(pt_2d.X == 1 && pt_2d.Y == 2);
            Point2d pt_2d1 = new Point2d(new double[] { 1, 2 });
            Assert(pt_2d == pt_2d1);
            Assert(pt_2d.IsEqualTo(pt_2d1));
            WriteLine("Point2d.Origin = {0}", Point2d.Origin.ToString());
            Assert(pt_2d.X == pt_2d[0] && pt_2d.Y == pt_2d[1]);
            Vector2d vec_2d = new Vector2d(2, 1);
            // (1,2) plus (2,1) gives (3,3), and (2,3) minus (1,2) gives (1,1).
            Point2d ptSum_2d = pt_2d.Add(vec_2d);
            WriteLine("Point2d = {0}", ptSum_2d.ToString());
            WriteLine("Point2d.GetHashCode() = {0}", ptSum_2d.GetHashCode());
            Point2d pt2_2d = new Point2d(2, 3);
            Point2d diff_2d = pt2_2d.Subtract(pt_2d.GetAsVector());
            Point2d ptDiff_2d = new Point2d(1, 1);
            Assert(ptDiff_2d == diff_2d);
            Assert(ptDiff_2d != ptSum_2d);
            Point2d ptSum2_2d = pt_2d + vec_2d;
            Assert(ptSum2_2d == ptSum_2d);
            // Dividing (3,3) by 3 and multiplying back gives exactly (3,3) here, which the
            // equality assert needs.
            ptSum2_2d = ptSum2_2d / 3;
            ptSum2_2d = ptSum2_2d * 3;
            Assert(ptSum2_2d == ptSum_2d);
            ptSum_2d /= 3;
            Assert(ptDiff_2d == ptSum_2d);
            ptSum_2d *= 3;
            Assert(ptSum2_2d == ptSum_2d);
            ptSum_2d = 3 * ptDiff_2d;
            Assert(ptSum2_2d == ptSum_2d);
            // From (1,1) to (3,3) the vector is (2,2), and GetDistanceTo prints sqrt(8), about
            // 2.828.
            Vector2d ptVec_2d = ptDiff_2d.GetVectorTo(ptSum2_2d);
            Assert(ptVec_2d[0] == 2);
            WriteLine("Point2d.DistanceTo() = {0}", ptDiff_2d.GetDistanceTo(ptSum2_2d));
            Vector2d vec2_2d = ptSum2_2d - ptDiff_2d;
            // (1,1) minus (2,2) gives (-1,-1).
            Point2d ptDiff2_2d = ptDiff_2d - vec2_2d;
            Double[] res_2d = ptDiff2_2d.ToArray();
            Assert(res_2d[0] == -1);
            Assert(res_2d[0] == res_2d[1]);
            // As in the 3D case, the rotated and scaled results are not kept, so (1,1) moved by
            // (1,2) gives (2,3), which equals pt2_2d.
            ptDiff_2d.RotateBy(1, ptDiff2_2d);
            ptDiff_2d.ScaleBy(2, ptDiff2_2d);
            Matrix2d displ_2d = Matrix2d.Displacement(new Vector2d(1, 2));
            Point2d test11 = ptDiff_2d.TransformBy(displ_2d);
            Point2d test22 = displ_2d * ptDiff_2d;
            Assert(pt2_2d == test11);
            using (Line2d line = new Line2d(new Point2d(0, 0), new Point2d(5, 0)))
            {
                // The line runs along the X axis, so (2,3) mirrors to (2,-3). The result is not
                // stored.
                test22.Mirror(line);
            }
        }
    }
}
