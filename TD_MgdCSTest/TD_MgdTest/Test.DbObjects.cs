/*
 * Exercises the Teigha .NET database and geometry APIs in a test harness, reporting results
 * through WriteLine, WriteToLog, PrintAllProps and Assert from the shared test base. The database
 * tests each start from CreateDatabase(true, true). They open the current space for write and
 * build objects in memory before appending them. ResultBufferTest and DBObjectTest build
 * typed-value lists and attach them as XData to a new text entity. DBDictionaryTest works inside
 * one transaction and hands its transaction manager to the recursive PrintDictionary, while
 * AnnotationTest registers a custom annotation scale and makes it current. The geometry methods
 * compare line segments and arcs through their public properties.
 */
using System;
using System.Collections.Generic;
using Teigha.Geometry;
using Teigha.BoundaryRepresentation;
using Teigha.DatabaseServices;
using Teigha.GraphicsInterface;
using Teigha.Runtime;
using Teigha.GraphicsSystem;
using PlotSettingsValidator = Teigha.DatabaseServices.PlotSettingsValidator;
using ViewportTableRecord = Teigha.DatabaseServices.ViewportTableRecord;
using System.Windows.Forms;

namespace TD_MgdTest
{
  partial class Test : TestCore
  {
    /// <summary>
    /// Builds the same typed-value list twice, once by Add on a ResultBuffer and once as a
    /// TypedValue array with one extra entry, and checks the equality operators on both. It then
    /// assigns the first buffer as XData of a new text entity that is appended to the current
    /// space. Entries with type code 310 hold byte arrays and are printed with byteArrToStr; all
    /// others print through ToString.
    /// </summary>
    private void ResultBufferTest()
    {
      using (Database db = CreateDatabase(true, true))
      {
        WriteLine("CreateDatabase(true, true) done");
        using (BlockTableRecord btr = (BlockTableRecord)db.CurrentSpaceId.Open(OpenMode.ForWrite))
        {
          WriteLine("(BlockTableRecord)db.CurrentSpaceId.Open(OpenMode.ForWrite) done");
          using (DBText text = new DBText())
          {
            ResultBuffer resbuf = new ResultBuffer();
            WriteLine("new ResultBuffer() done");

            // bytes starts null so Array.Resize allocates it; sizing to len + 1 leaves the last
            // byte at zero after the copy loop, e.g. "App111" has 6 chars, giving 7 bytes with
            // bytes[6] == 0. The (byte) cast keeps only the low 8 bits of each char.
            byte[] bytes = null;
            string str = String.Format("App111");
            int i, len = str.ToCharArray().Length;
            Array.Resize<byte>(ref bytes, len + 1);
            for (i = 0; i < len; i++)
              bytes[i] = (byte)str[i];
            resbuf.Add(new TypedValue(Convert.ToInt32(310), bytes));

            str = String.Format("App222");
            len = str.ToCharArray().Length;
            Array.Resize<byte>(ref bytes, len + 1);
            for (i = 0; i < len; i++)
              bytes[i] = (byte)str[i];
            resbuf.Add(new TypedValue(Convert.ToInt32(310), bytes));

            resbuf.Add(new TypedValue(Convert.ToInt32(5001), 1.0));
            resbuf.Add(new TypedValue(Convert.ToInt32(5001), 2.0));
            resbuf.Add(new TypedValue(Convert.ToInt32(5002), new Point2d(1.0, 2.0)));
            resbuf.Add(new TypedValue(Convert.ToInt32(5009), new Point3d(1.0, 2.0, 3.0)));

            WriteLine(resbuf.ToString());

            // Enumerates with MoveNext and Current; the 310 branch casts Value to byte[] because
            // that is the type stored for that code above.
            ResultBufferEnumerator iter = resbuf.GetEnumerator();
            while (iter.MoveNext())
            {
              if (iter.Current.TypeCode == Convert.ToInt32(310))
                WriteLine(byteArrToStr((byte[])iter.Current.Value));
              else
                WriteLine(iter.Current.ToString());
            }

            // data is created from the native pointer of resbuf rather than from its values; the
            // asserts that follow expect data to still compare equal to resbuf after an entry is
            // added through data.
            ResultBuffer data = ResultBuffer.Create(resbuf.UnmanagedObject, true);
            data.GetHashCode();
            ResultBuffer copyResbuf = new ResultBuffer(data.AsArray());

            // Add is given an object here, so the TypedValue goes in boxed.
            object o = new TypedValue(5001, 2.0);
            data.Add(o);
            Assert(data == resbuf);
            Assert(data.Equals(resbuf));

            // Seven slots: the six values added to resbuf, in the same order, plus an App333 entry
            // in tvs[6].
            TypedValue[] tvs = new TypedValue[7];

            bytes = null;
            str = String.Format("App111");
            len = str.ToCharArray().Length;
            Array.Resize<byte>(ref bytes, len + 1);
            for (i = 0; i < len; i++)
              bytes[i] = (byte)str[i];
            tvs[0] = new TypedValue(Convert.ToInt32(310), bytes);

            str = String.Format("App222");
            len = str.ToCharArray().Length;
            Array.Resize<byte>(ref bytes, len + 1);
            for (i = 0; i < len; i++)
              bytes[i] = (byte)str[i];
            tvs[1] = new TypedValue(Convert.ToInt32(310), bytes);

            tvs[2] = new TypedValue(Convert.ToInt32(5001), 1.0);
            tvs[3] = new TypedValue(Convert.ToInt32(5001), 2.0);
            tvs[4] = new TypedValue(Convert.ToInt32(5002), new Point2d(1.0, 2.0));
            tvs[5] = new TypedValue(Convert.ToInt32(5009), new Point3d(1.0, 2.0, 3.0));

            str = String.Format("App333");
            len = str.ToCharArray().Length;
            Array.Resize<byte>(ref bytes, len + 1);
            for (i = 0; i < len; i++)
              bytes[i] = (byte)str[i];
            tvs[6] = new TypedValue(Convert.ToInt32(310), bytes);

            // tvs[2] and tvs[3] share type code 5001 but hold 1.0 and 2.0, so ==, != and Equals
            // must all treat them as different; comparison covers the value, not only the code.
            Assert(tvs[2] != tvs[3]);
            Assert(!(tvs[2] == tvs[3]));
            Assert(!(tvs[2].Equals(tvs[3])));
            TypedValue tv1 = new TypedValue(Convert.ToInt32(5002));
            int hc = tvs[2].GetHashCode();
            // newResBuf has the extra App333 entry, which data lacks, and the assert expects the
            // two buffers to differ.
            ResultBuffer newResBuf = new ResultBuffer(tvs);
            Assert(data != newResBuf);
            ResultBufferEnumerator iter2 = newResBuf.GetEnumerator();
            while (iter2.MoveNext())
            {
              if (iter2.Current.TypeCode == Convert.ToInt32(310))
                WriteLine(byteArrToStr((byte[])iter2.Current.Value));
              else
                WriteLine(iter2.Current.ToString());
            }

            // For Appending the extended data to the text entity
            try
            {
              // A failing XData assignment is logged, inner exception message first, and the text
              // is still appended afterwards.
              text.XData = resbuf;
              WriteLine("text.XData = rb done");
            }
            catch (System.Exception e)
            {
              if (e.InnerException != null)
                WriteToLog(e.InnerException.Message);
              WriteToLog(e.Message);
            }
            btr.AppendEntity(text);

          } // DBText text = new DBText()

          WriteLine("Out of using scope");

        } // using BlockTableRecord btr ...

      } // CreateDatabase(true, true)
    }

    /// <summary>
    /// Throws unconditionally; DBObjectTest attaches it to text2's Goodbye and Unappended and then
    /// detaches it, so an exception here means one of those events fired while it was attached.
    /// </summary>
    private void WrongEvent(Object sender, EventArgs e)
    {
      throw new System.Exception();
    }

    /// <summary>
    /// Subscribes logging handlers to every listed DBText event and then drives the text through
    /// clone, copy, XData, append and field operations. The log therefore shows which notifications
    /// each step raises. A second text entity checks copying between appended entities and event
    /// subscribe/unsubscribe.
    /// </summary>
    private void DBObjectTest()
    {
      using (Database db = CreateDatabase(true, true))
      {
        WriteLine("CreateDatabase(true, true) done");
        using (BlockTableRecord btr = (BlockTableRecord)db.CurrentSpaceId.Open(OpenMode.ForWrite))
        {
          WriteLine("(BlockTableRecord)db.CurrentSpaceId.Open(OpenMode.ForWrite) done");
          using (DBText text = new DBText())
          {
            WriteLine("new DBText() done");

            // Each handler only prints its event name, so the output order shows when the later
            // Clone, CopyFrom, XData, AppendEntity and SetField calls raise notifications.
            text.Cancelled += (object sender, EventArgs e) =>
            {
              WriteLine("Cancelled");
            };
            text.Copied += (object sender, ObjectEventArgs e) =>
            {
              WriteLine("Copied");
            };
            text.Erased += (object sender, ObjectErasedEventArgs e) =>
            {
              WriteLine("Erased");
            };
            text.Goodbye += (object sender, EventArgs e) =>
            {
              WriteLine("Goodbye");
            };
            text.Modified += (object sender, EventArgs e) =>
            {
              WriteLine("Modified");
            };
            text.ModifiedXData += (object sender, EventArgs e) =>
            {
              WriteLine("ModifiedXData");
            };
            text.ModifyUndone += (object sender, EventArgs e) =>
            {
              WriteLine("ModifyUndone");
            };
            text.ObjectClosed += (object sender, ObjectClosedEventArgs e) =>
            {
              WriteLine("ObjectClosed");
            };
            text.OpenedForModify += (object sender, EventArgs e) =>
            {
              WriteLine("OpenedForModify");
            };
            text.Reappended += (object sender, EventArgs e) =>
            {
              WriteLine("Reappended");
            };
            text.SubObjectModified += (object sender, ObjectEventArgs e) =>
            {
              WriteLine("SubObjectModified");
            };
            text.Unappended += (object sender, EventArgs e) =>
            {
              WriteLine("Unappended");
            };

            // Lists the runtime type names of the reactors currently attached to the text.
            List<RXObject> transientReactors = text.GetTransientReactors();
            foreach (RXObject reactor in transientReactors)
            {
              WriteLine(reactor.GetType().FullName);
            }

            // Clone returns an object; it is printed, then copied back onto text through the
            // RXObject overload of CopyFrom.
            object obj = text.Clone();
            WriteLine(obj.GetType().FullName);
            PrintAllProps(obj, true);

            text.CopyFrom((RXObject)obj);

            RXClass drxc1 = text.GetRXClass();
            PrintAllProps(drxc1, true);

            // Prints the class descriptor of the DBObject base type, for comparison with the
            // text's own class printed just before.
            RXClass drxc2 = RXObject.GetClass(typeof(Teigha.DatabaseServices.DBObject));
            PrintAllProps(drxc2, true);

            ResultBuffer resbuf = new ResultBuffer();
            WriteLine("new ResultBuffer() done");

            // Unlike ResultBufferTest, the first entry uses code 1001 with a plain string instead
            // of a byte array.
            resbuf.Add(new TypedValue(1001, "App111"));
            resbuf.Add(new TypedValue(Convert.ToInt32(5001), 1.0));
            resbuf.Add(new TypedValue(Convert.ToInt32(5001), 2.0));
            resbuf.Add(new TypedValue(Convert.ToInt32(5002), new Point2d(1.0, 2.0)));
            resbuf.Add(new TypedValue(Convert.ToInt32(5009), new Point3d(1.0, 2.0, 3.0)));

            WriteLine(resbuf.ToString());

            ResultBufferEnumerator iter = resbuf.GetEnumerator();
            while (iter.MoveNext())
            {
              WriteLine(iter.Current.ToString());
            }

            // Round trip: AsArray flattens the buffer, and resbuf2 is rebuilt from that array so
            // both printouts can be compared.
            TypedValue[] tvs = resbuf.AsArray();
            foreach (TypedValue tv in tvs)
            {
              WriteLine(tv.ToString());
            }

            ResultBuffer resbuf2 = new ResultBuffer(tvs);
            WriteLine(resbuf2.ToString());

            // For Appending the extended data to the text entity
            try
            {
              text.XData = resbuf;
              WriteLine("text.XData = rb done");
            }
            catch (System.Exception e)
            {
              if (e.InnerException != null)
                WriteToLog(e.InnerException.Message);
              WriteToLog(e.Message);
            }

            btr.AppendEntity(text);
            WriteLine("btr.AppendEntity(text) done");

            // Called after AppendEntity, so the text already belongs to the database when its
            // AcadObject and ObjectId are read.
            Teigha.DatabaseServices.DBObject obj2 = Teigha.DatabaseServices.DBObject.FromAcadObject(text.AcadObject);
            ObjectId oid = text.ObjectId;

            // text2 is appended and given a string before text copies from it. The Goodbye and
            // Unappended handlers are then removed using new delegate instances, which works
            // because C# delegates compare equal by target and method.
            using (DBText text2 = new DBText())
            {
              btr.AppendEntity(text2);
              text2.TextString = "Sample";
              text.CopyFrom(text2);

              text2.Goodbye += new EventHandler(WrongEvent);
              text2.Unappended += new EventHandler(WrongEvent);
              text2.Goodbye -= new EventHandler(WrongEvent);
              text2.Unappended -= new EventHandler(WrongEvent);
            }

            // The field gets four kinds of data under separate keys: a string, a 2D point, a 3D
            // point and a nested ResultBuffer, before being attached to text.
            Field field = new Field();
            WriteLine("Field field = new Field() done");
            field.SetFieldCode("SomeCode");
            field.SetData("Key1", "String");
            field.SetData("Key2", new Point2d(1, 2));
            field.SetData("Key3", new Point3d(1, 2, 3));
            ResultBuffer rb = new ResultBuffer();
            rb.Add(new TypedValue(Convert.ToInt32(5001), 1.0));
            field.SetData("Key4", rb);
            WriteLine("field.SetData() done");
            text.SetField(field);
            WriteLine("text.SetField(field) done");
          }

          WriteLine("Out of using scope");
        }
      }
    }

    /// <summary>
    /// Prints each entry name of dict, indented two spaces per level, opens each value through tm
    /// and recurses into nested dictionaries. After a nested dictionary has been printed, a new
    /// empty dictionary is stored in it under "Level" + level; for example, a child of the root
    /// dictionary at level 0 gains "Level0". tm must have an active transaction because every value
    /// comes from GetObject.
    /// </summary>
    private void
    PrintDictionary(
      DBDictionary dict,
      int level,
      TransactionManager tm)
    {
      // Capacity 2 * level matches the two spaces appended per level, e.g. level 2 gives a
      // four-space prefix.
      System.Text.StringBuilder sbd = new System.Text.StringBuilder(2 * level);
      int i;
      for (i = 0; i < level; i++)
        sbd.Append("  ");
      foreach (DBDictionaryEntry entry in dict)
      {
        WriteLine(sbd + "Name = " + entry.Key);

        // Opened ForWrite because a nested dictionary is modified by the SetAt below.
        using (DBObject obj = tm.GetObject(entry.Value, OpenMode.ForWrite, false))
        {
          if (obj is DBDictionary)
          {
            DBDictionary nested_dict = (DBDictionary)obj;

            if (nested_dict == null)
              continue;

            PrintDictionary(nested_dict, level + 1, tm);
            DBDictionary dbd = new DBDictionary();
            // Added only after the recursive call returns, so the new empty dictionary is not
            // itself printed or recursed into.
            nested_dict.SetAt(
              "Level" + level,
              dbd);
            dbd.Dispose();
          }
        }
      }
    }

    /// <summary>
    /// Builds a dictionary under the named objects dictionary, stores one line in it under several
    /// keys, and exercises lookup, rename, removal and properties. It prints the whole tree inside
    /// the same transaction, commits, and saves the database.
    /// </summary>
    private void DBDictionaryTest()
    {
      using (Database db = CreateDatabase(true, true))
      {
        TransactionManager tm = db.TransactionManager;
        using (Transaction tr = tm.StartTransaction())
        {
          using (DBDictionary dict = (DBDictionary)tm.GetObject(db.NamedObjectsDictionaryId, OpenMode.ForWrite, false))
          {
            using (DBDictionary newdic = new DBDictionary())
            {
              dict.SetAt(
              "SimpleNewDictionary",
              newdic);
              // The line goes into the current space and is registered with the transaction before
              // being stored in newdic, so the dictionary holds a database-resident object.
              using (Line ln = new Line(new Point3d(27, 0, -1), new Point3d(24, 0, 0)))
              {
                BlockTableRecord btr =
                  (BlockTableRecord)db.CurrentSpaceId.Open(OpenMode.ForWrite);
                btr.AppendEntity(ln);
                tm.AddNewlyCreatedDBObject(ln, true);
                ObjectId oid;
                // The same line is stored under "ln2" and then "ln"; oid keeps the id returned by
                // the second call, which Contains(oid) then finds.
                oid = newdic.SetAt(
                  "ln2",
                  ln);
                oid = newdic.SetAt(
                  "ln",
                  ln);
                Assert(newdic.Contains(oid));
                Assert(newdic.Contains("ln"));
                Assert(newdic.Count > 0);
                // After the rename, the entry is looked up by its new name; removing "ln2" leaves
                // "ln_new" in place.
                newdic.SetName(
                  "ln",
                  "ln_new");
                oid = newdic.GetAt("ln_new");
                newdic.NameAt(oid);
                newdic.Remove("ln2");

                newdic.TreatElementsAsHard = false;
                WriteLine("TreatElementsAsHard = " + newdic.TreatElementsAsHard);

                // dict2 is a view of newdic that includes erased entries; it is disposed at the
                // end together with btr, which was opened with Open rather than through the
                // transaction.
                DBDictionary dict2 = newdic.IncludingErased;

                DBObject test = newdic["ln_new"];

                DuplicateRecordCloning mstyle = newdic.MergeStyle;
                // The previous merge style is read before being replaced with Ignore.
                newdic.MergeStyle = Teigha.DatabaseServices.DuplicateRecordCloning.Ignore;

                foreach (DBDictionaryEntry entry in newdic)
                  PrintAllProps(entry, true);

                dict2.Dispose();
                btr.Dispose();
              } //Line ln = ...
            }

            // Runs from level 0 over the named objects dictionary after SimpleNewDictionary has
            // been added, so nested dictionaries, including it, receive a "Level0" entry.
            PrintDictionary(dict, 0, tm);

          } // DBDictionary dict ...

          // Committed before SaveAs, so the saved file includes the dictionary changes.
          tr.Commit();
        } //using tr ...

        SaveAs(db, "DBDictionary_test_");
      }

    } // void DBDictionaryTest()

    private void DatabasePropertiesTest()
    {
      Database db = CreateDatabase(true, true);
      PrintAllProps(db, true);
      WriteLine("Current scale: " + db.Cannoscale.Name);
    }

    /// <summary>
    /// Lists every context in the annotation scale collection, looked up by the collection name
    /// "ACDB_ANNOTATIONSCALES".
    /// </summary>
    private void PrintAnnotationScaleList(Database db)
    {
      WriteLine("Annotation scale list:");
      ObjectContextCollection contextCollection = db.ObjectContextManager.GetContextCollection("ACDB_ANNOTATIONSCALES");
      foreach (ObjectContext context in contextCollection)
      {
        WriteLine("CollectionName = " + context.CollectionName);
        WriteLine("UniqueIdentifier = " + context.UniqueIdentifier);
        WriteLine("Name = " + context.Name);
      }
      WriteLine("End annotation scale list.");
    }

    /// <summary>
    /// Prints the current scale and scale list, adds a custom scale to the collection, reads it
    /// back by name and makes it current. An annotative text entity is then expected to carry that
    /// scale's context.
    /// </summary>
    private void AnnotationTest()
    {
      Database db = CreateDatabase(true, true);
      WriteLine("Cannoscale = " + db.Cannoscale.Name);
      PrintAnnotationScaleList(db);

      // Create new scale
      AnnotationScale newAnnoScale = new AnnotationScale();
      // Two drawing units per one paper unit; the name is what GetContext uses to find the scale
      // later.
      newAnnoScale.DrawingUnits = 2.0;
      newAnnoScale.PaperUnits = 1.0;
      newAnnoScale.Name = "My Scale";
      WriteLine("AnnotationScale.DrawingUnits = {0}", newAnnoScale.DrawingUnits);
      WriteLine("AnnotationScale.PaperUnits = {0}", newAnnoScale.PaperUnits);
      WriteLine("AnnotationScale.Name = {0}", newAnnoScale.Name);

      // Save new scale to the scales list
      db.ObjectContextManager.GetContextCollection("ACDB_ANNOTATIONSCALES").AddContext(newAnnoScale);
      PrintAnnotationScaleList(db);

      // Get the scale from the scales list
      AnnotationScale newScaleFromCollection = (AnnotationScale)db.ObjectContextManager.GetContextCollection("ACDB_ANNOTATIONSCALES").GetContext("My Scale");

      // The instance read back from the collection, not newAnnoScale, becomes the current scale.
      db.Cannoscale = newScaleFromCollection;
      WriteLine("AnnotationScale.CollectionName = {0}", newScaleFromCollection.CollectionName);
      WriteLine("AnnotationScale.IsTemporaryScale = {0}", newScaleFromCollection.IsTemporaryScale);
      WriteLine("AnnotationScale.Scale = {0}", newScaleFromCollection.Scale);
      WriteLine("AnnotationScale.UniqueIdentifier = {0}", newScaleFromCollection.UniqueIdentifier);
      WriteLine(db.Cannoscale.Name);

      // Annotative is switched on after AppendEntity, and the Assert expects that this gives the
      // text the current scale's context.
      BlockTableRecord btr = (BlockTableRecord)db.CurrentSpaceId.Open(OpenMode.ForWrite);
      DBText textEntity = new DBText();
      textEntity.TextString = "Annotative Text";
      btr.AppendEntity(textEntity);
      textEntity.Annotative = AnnotativeStates.True;
      Assert(textEntity.HasContext(db.Cannoscale));
    }

    /// <summary>
    /// Checks that each LineSegment3d and LineSegment2d built by Set matches one built by the
    /// constructor with the same arguments. It compares length, start, mid and end points, then
    /// checks BaryComb at 0, 0.5 and 1 against those points.
    /// </summary>
    public void LineSegmentTest()
    {
      LineSegment3d ls3 = new LineSegment3d();
      ls3.Set(new Point3d(1.0, 2.0, 3.0), new Point3d(4.0, 5.0, 6.0));
      LineSegment3d lp31 = new LineSegment3d(new Point3d(1.0, 2.0, 3.0), new Point3d(4.0, 5.0, 6.0));
      LineSegment3d lv31 = new LineSegment3d(new Point3d(4.0, 8.0, 3.0), new Vector3d(4.0, 5.0, 6.0));
      Assert(ls3.Length == lp31.Length);
      Assert(ls3.StartPoint == lp31.StartPoint);
      Assert(ls3.MidPoint == lp31.MidPoint);
      Assert(ls3.EndPoint == lp31.EndPoint);
      // Switches ls3 to the point-and-vector overload so it can be compared with lv31, built from
      // the same point and vector.
      ls3.Set(new Point3d(4.0, 8.0, 3.0), new Vector3d(4.0, 5.0, 6.0));
      Assert(ls3.Length == lv31.Length);
      Assert(ls3.StartPoint == lv31.StartPoint);
      Assert(ls3.MidPoint == lv31.MidPoint);
      Assert(ls3.EndPoint == lv31.EndPoint);
      // BaryComb(t) must give the start point at 0, the midpoint at 0.5 and the end point at 1;
      // for the segment (1,2,3) to (4,5,6), 0.5 gives (2.5,3.5,4.5).
      Assert(ls3.StartPoint == ls3.BaryComb(0.0));
      Assert(ls3.MidPoint == ls3.BaryComb(0.5));
      Assert(ls3.EndPoint == ls3.BaryComb(1.0));
      // Parameters outside 0..1 are evaluated without any assertion on the result.
      ls3.BaryComb(2.0);
      ls3.BaryComb(-1.0);
      Plane plane = ls3.GetBisector();
      PrintAllProps(plane, true);

      LineSegment2d ls2 = new LineSegment2d();
      ls2.Set(new Point2d(1.0, 2.0), new Point2d(4.0, 5.0));
      LineSegment2d lp21 = new LineSegment2d(new Point2d(1.0, 2.0), new Point2d(4.0, 5.0));
      LineSegment2d lv21 = new LineSegment2d(new Point2d(4.0, 8.0), new Vector2d(4.0, 5.0));
      Assert(ls2.Length == lp21.Length);
      Assert(ls2.StartPoint == lp21.StartPoint);
      Assert(ls2.MidPoint == lp21.MidPoint);
      Assert(ls2.EndPoint == lp21.EndPoint);
      ls2.Set(new Point2d(4.0, 8.0), new Vector2d(4.0, 5.0));
      Assert(ls2.Length == lv21.Length);
      Assert(ls2.StartPoint == lv21.StartPoint);
      Assert(ls2.MidPoint == lv21.MidPoint);
      Assert(ls2.EndPoint == lv21.EndPoint);
      // Compares the length over parameters 0 to 1 with and without an explicit tolerance.
      Assert(ls2.GetSegmentLength(0.0, 1.0) == lv21.GetSegmentLength(0.0, 1.0));
      Assert(ls2.GetSegmentLength(0.0, 1.0, Tolerance.Global) == lv21.GetSegmentLength(0.0, 1.0, Tolerance.Global));
      Assert(ls2.StartPoint == ls2.BaryComb(0.0));
      Assert(ls2.MidPoint == ls2.BaryComb(0.5));
      Assert(ls2.EndPoint == ls2.BaryComb(1.0));
      ls2.BaryComb(2.0);
      ls2.BaryComb(-1.0);
      Line2d line2d = ls2.GetBisector();
      PrintAllProps(line2d, true);
      ls2.GetSamplePoints(2);
      Assert(ls2.HasStartPoint);
      Assert(ls2.HasEndPoint);
    }

    /// <summary>
    /// Asserts that two 3D arcs match in normal, reference vector, center, end points, angles and
    /// radius, each by exact ==.
    /// </summary>
    private void CircularArc3d_Compare(CircularArc3d arc1, CircularArc3d arc2)
    {
      Assert(arc1.Normal == arc2.Normal);
      Assert(arc1.ReferenceVector == arc2.ReferenceVector);
      Point3d p1 = arc1.Center;
      Assert(p1 == arc2.Center);
      Point3d p2 = arc1.StartPoint;
      Assert(p2 == arc2.StartPoint);
      Point3d p3 = arc1.EndPoint;
      Assert(p3 == arc2.EndPoint);
      Assert(arc1.StartAngle == arc2.StartAngle);
      Assert(arc1.EndAngle == arc2.EndAngle);
      Assert(arc1.Radius == arc2.Radius);
    }

    /// <summary>
    /// Same checks for 2D arcs, with IsClockWise taking the place of the normal.
    /// </summary>
    private void CircularArc2d_Compare(CircularArc2d arc1, CircularArc2d arc2)
    {
      Assert(arc1.IsClockWise == arc2.IsClockWise);
      Assert(arc1.ReferenceVector == arc2.ReferenceVector);
      Point2d p1 = arc1.Center;
      Assert(p1 == arc2.Center);
      Point2d p2 = arc1.StartPoint;
      Assert(p2 == arc2.StartPoint);
      Point2d p3 = arc1.EndPoint;
      Assert(p3 == arc2.EndPoint);
      Assert(arc1.StartAngle == arc2.StartAngle);
      Assert(arc1.EndAngle == arc2.EndAngle);
      Assert(arc1.Radius == arc2.Radius);
    }
  }
}
