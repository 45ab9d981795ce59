/*
 * Exercises multiline text entities in a new database inside one transaction on the current space.
 * MTextTest creates seven entities, most of them copied with CopyFrom from an earlier one and then
 * changed, and prints the properties after each change. AddMText appends a new entity and
 * registers it with the transaction. ExplodeFragments calls MTextDelegateFunct once for each
 * fragment, and that method prints the fragment through printMTextFragment and collects it into
 * the list passed as data. All entities are disposed before the transaction commits, and the
 * database is saved after that.
 */
using Teigha.Geometry;
using Teigha.DatabaseServices;
using Teigha.Colors;
using System.Collections.Generic;

namespace TD_MgdTest
{
  partial class Test
  {
    /// <summary>
    /// The data argument must be the List&lt;MTextFragment&gt; given to ExplodeFragments, or the
    /// cast throws; returning Continue lets the enumeration go on to the next fragment.
    /// </summary>
    private MTextFragmentCallbackStatus MTextDelegateFunct(MTextFragment frag, object data)
    {      
      printMTextFragment(frag);
      List<MTextFragment> frags = (List<MTextFragment>)data;
      frags.Add(frag);
      WriteLine("MTextDelegateFunct finished");
      return MTextFragmentCallbackStatus.Continue;
    }
    private void printMTextFragment(MTextFragment fr)
    {
      WriteLine("MTextFragment.BigFont = {0}", fr.BigFont);
      WriteLine("MTextFragment.Bold = {0}", fr.Bold);
      WriteLine("MTextFragment.Color = {0}", fr.Color.ToString());
      WriteLine("MTextFragment.Direction = {0}", fr.Direction.ToString());
      WriteLine("MTextFragment.Italic = {0}", fr.Italic);
      WriteLine("MTextFragment.Location = {0}", fr.Location.ToString());
      WriteLine("MTextFragment.ObliqueAngle = {0}", fr.ObliqueAngle);
      WriteLine("MTextFragment.Normal = {0}", fr.Normal.ToString());
      WriteLine("MTextFragment.Overlined = {0}", fr.Overlined);
      WriteLine("MTextFragment.ShxFont = {0}", fr.ShxFont);
      WriteLine("MTextFragment.StackBottom = {0}", fr.StackBottom);
      WriteLine("MTextFragment.StackTop = {0}", fr.StackTop);
      WriteLine("MTextFragment.Text = {0}", fr.Text);
      WriteLine("MTextFragment.TrackingFactor = {0}", fr.TrackingFactor);
      WriteLine("MTextFragment.TrueTypeFont = {0}", fr.TrueTypeFont);
      WriteLine("MTextFragment.Underlined = {0}", fr.Underlined);
      WriteLine("MTextFragment.WidthFactor = {0}", fr.WidthFactor);
      WriteLine("MTextFragment.LineBreak = {0}", fr.LineBreak);
      WriteLine("MTextFragment.NewParagraph = {0}", fr.NewParagraph);
      Point3d[] ptArr1 = fr.Extents;
      Point3d[] ptArr2 = fr.GetOverLinePoints();
      Point3d[] ptArr3 = fr.GetUnderLinePoints();
    }
    /// <summary>
    /// Needs btr open for write in a transaction started from tm; the entity is appended first and
    /// only then registered with AddNewlyCreatedDBObject, so the commit keeps it. The 3 by 10 size
    /// is only a starting value that callers may overwrite.
    /// </summary>
    private ObjectId AddMText(TransactionManager tm, BlockTableRecord btr, string text)
    {
      MText mText = new MText();
      mText.Contents = text;
      WriteLine("MText.Contents = {0}", mText.Contents);
      mText.Height = 3.0f;
      mText.Width = 10.0f;
      ObjectId mTextId = btr.AppendEntity(mText);
      tm.AddNewlyCreatedDBObject(mText, true);
      return mTextId;
    }
    private void MTextTest()
    {
      using (Database db = CreateDatabase(true, true))
      {
        TransactionManager tm = db.TransactionManager;
        // Objects reached with GetObject belong to this transaction, and nothing added below is
        // kept unless myT.Commit runs.
        using (Transaction myT = tm.StartTransaction())
        {
          using (BlockTableRecord btr = (BlockTableRecord)db.CurrentSpaceId.GetObject(OpenMode.ForWrite))
          {
            WriteLine("Static properties of MText");
            WriteLine("MText.AlignChange = {0}", MText.AlignChange);
            WriteLine("MText.BlockBegin = {0}", MText.BlockBegin);
            WriteLine("MText.BlockEnd = {0}", MText.BlockEnd);
            WriteLine("MText.ColorChange = {0}", MText.ColorChange);
            WriteLine("MText.FontChange = {0}", MText.FontChange);
            WriteLine("MText.HeightChange = {0}", MText.HeightChange);
            WriteLine("MText.LineBreak = {0}", MText.LineBreak);
            WriteLine("MText.NonBreakSpace = {0}", MText.NonBreakSpace);
            WriteLine("MText.ObliqueChange = {0}", MText.ObliqueChange);
            WriteLine("MText.OverlineOff = {0}", MText.OverlineOff);
            WriteLine("MText.OverlineOn = {0}", MText.OverlineOn);
            WriteLine("MText.TrackChange = {0}", MText.TrackChange);
            WriteLine("MText.UnderlineOff = {0}", MText.UnderlineOff);
            WriteLine("MText.WidthChange = {0}", MText.WidthChange);
            WriteLine("MText.ParagraphBreak = {0}", MText.ParagraphBreak);
            WriteLine("MText.StackStart = {0}", MText.StackStart);
            // The contents mix format codes with plain text: a width change to 1.1 for the first
            // part, then underline on and a second width change to 1.5 for the second part, each
            // factor ended by a semicolon.
            ObjectId mTextId = AddMText(tm, btr, (MText.WidthChange + "1.1;First part"+MText.UnderlineOn)+MText.WidthChange+"1.5;Second part");
            MText mText = (MText)mTextId.GetObject(OpenMode.ForWrite);
            // SetDatabaseDefaults runs after AddMText, so the width and height are set again below
            // to make sure they hold 10 whatever the defaults gave.
            mText.SetDatabaseDefaults(db);

            // dimensions
            mText.Width = 10.0;
            mText.Height = 10.0;
            WriteLine("MText.Width = {0}", mText.Width);
            WriteLine("MText.Height = {0}", mText.Height);
            WriteLine("MText.TextStyleId = {0}", mText.TextStyleId);
            WriteLine("MText.TextStyleName = {0}", mText.TextStyleName);
            WriteLine("MText.ActualHeight = {0}", mText.ActualHeight);
            WriteLine("MText.ActualWidth = {0}", mText.ActualWidth);

            int i = 0;
            // The counter i numbers the bounding points in the order the collection returns them.
            Point3dCollection pts = mText.GetBoundingPoints();
            foreach(Point3d pt in pts)
            {
              WriteLine("Point3d pt{0} = {1}", i++, pt.ToString());
            }

            WriteLine("/******************MText PrintAllProps*******************/");
            PrintAllProps(mText);
            WriteLine("/******************MText PrintAllProps*******************/");

            // text - Explode Fragments
            List<MTextFragment> fragments = new List<MTextFragment>();
            // The callback runs once for each fragment, so afterwards the list holds each fragment
            // that was visited.
            mText.ExplodeFragments(MTextDelegateFunct, fragments);            

            // spelling
            WriteLine("MText.CorrectSpelling = {0}", mText.CorrectSpelling());


            WriteLine("/******************Appending mText2 *******************/");
            // mText2 starts with empty contents; CopyFrom then takes over mText's properties, and
            // the contents are replaced right after, so only the settings that are not overwritten
            // come from mText.
            ObjectId mTextId2 = AddMText(tm, btr, "");
            MText mText2 = (MText)mTextId2.GetObject(OpenMode.ForWrite);
            mText2.CopyFrom(mText);
            mText2.Contents = (MText.WidthChange+"2.00;MText2 First part") + MText.ParagraphBreak + "Second part";
            WriteLine("MText.Contents = {0}", mText2.Contents);
            WriteLine("MText.Text = {0}", mText2.Text);
            mText2.Location = new Point3d(10, 10, 0);
            // The fill gets a red color, a scale factor of 2.0 and a transparency value of 180,
            // and BackgroundFill switches it on.
            mText2.BackgroundFillColor = Color.FromRgb(200, 50, 50);
            mText2.BackgroundFill = true;
            mText2.BackgroundScaleFactor = 2.0;
            mText2.BackgroundTransparency = new Transparency(180);
            WriteLine("MText.Location = {0}", mText2.Location.ToString());
            WriteLine("MText.BackgroundFillColor = {0}", mText2.BackgroundFillColor.ToString());
            WriteLine("MText.BackgroundFill = {0}", mText2.BackgroundFill);
            WriteLine("MText.BackgroundScaleFactor = {0}", mText2.BackgroundScaleFactor);
            WriteLine("MText.Normal = {0}", mText2.Normal);
            WriteLine("MText.BackgroundTransparency = {0}", mText2.BackgroundTransparency);
            WriteLine("MText.Width = {0}", mText2.Width);
            WriteLine("MText.ActualWidth = {0}", mText2.ActualWidth);            

            WriteLine("/******************Appending mText3 *******************/");
            // mText3 is appended and registered directly instead of through AddMText, so it keeps
            // plain MText defaults until CopyFrom copies mText2's settings, background included.
            MText mText3 = new MText();
            btr.AppendEntity(mText3);
            tm.AddNewlyCreatedDBObject(mText3, true);
            mText3.CopyFrom(mText2);
            mText3.Contents = "MText3 First part" + MText.ParagraphBreak + "Second part Normal = (0,1,0)";
            mText3.BackgroundScaleFactor = 1.0;
            mText3.Location = new Point3d(10, 25, 0);
            // This switches the background color use back off after it was copied from mText2, and
            // the scale factor is brought down to 1.0 above.
            mText3.UseBackgroundColor = false;
            mText3.LineSpaceDistance = 0.5;
            // A normal of (0,1,0) moves the text plane off the default orientation, and the
            // Direction printed below shows how it changed.
            mText3.Normal = new Vector3d(0, 1, 0);
            mText3.TextHeight = 1.2;
            // LineSpacingFactor is printed before and after it is set to 1.7, so the output shows
            // the change and the LineSpaceDistance that follows it.
            WriteLine("MText.LineSpacingFactor = {0}", mText3.LineSpacingFactor);
            mText3.LineSpacingFactor = 1.7;
            WriteLine("MText.UseBackgroundColor = {0}", mText3.UseBackgroundColor);
            WriteLine("MText.LineSpaceDistance = {0}", mText3.LineSpaceDistance);
            WriteLine("MText.Normal = {0}", mText3.Normal);
            WriteLine("MText.Direction = {0}", mText3.Direction);
            WriteLine("MText.FlowDirection = {0}", mText3.FlowDirection);
            WriteLine("MText.TextHeight = {0}", mText3.TextHeight);
            WriteLine("MText.LineSpacingFactor = {0}", mText3.LineSpacingFactor);
            WriteLine("MText.ActualHeight = {0}", mText3.ActualHeight);
            WriteLine("MText.ActualWidth = {0}", mText3.ActualWidth);

            int j = 0;
            Point3dCollection pts3 = mText3.GetBoundingPoints();
            foreach(Point3d pt in pts3)
            {
              WriteLine("Point3d pt{0} = {1}", j++, pt.ToString());
            }

            WriteLine("/******************Appending mText4 *******************/");
            MText mText4 = new MText();
            btr.AppendEntity(mText4);
            tm.AddNewlyCreatedDBObject(mText4, true);
            mText4.CopyFrom(mText3);
            mText4.Contents = "MText4 First part" + MText.ParagraphBreak + "Second part Normal = (0,-1,0)";
            // The normal is the reverse of mText3's (0,1,0), so the two printed Direction values
            // can be compared.
            mText4.Normal = new Vector3d(0, -1, 0);
            mText4.Location = new Point3d(10,0,0);
            WriteLine("MText.Direction = {0}", mText4.Direction);
            WriteLine("MText.FlowDirection = {0}", mText4.FlowDirection);

            WriteLine("/******************Appending mText5 *******************/");
            MText mText5 = new MText();
            btr.AppendEntity(mText5);
            tm.AddNewlyCreatedDBObject(mText5, true);
            // mText5 copies from the first entity, not from mText2 to mText4, so it gets no
            // background, normal or line spacing from them.
            mText5.CopyFrom(mText);
            mText5.Contents = "MText5 First part" + MText.ParagraphBreak + "Second part";
            // Direction is set and printed first, and Rotation is set afterwards to 1.0 radian on
            // the same entity.
            mText5.Direction = new Vector3d(1, 0, 0);
            WriteLine("MText.Direction = {0}", mText5.Direction);
            mText5.Location = new Point3d(-10, 0, 0);
            mText5.Rotation = 1.0;
            WriteLine("MText.Rotation = {0}", mText5.Rotation);
            mText5.FlowDirection = FlowDirection.LeftToRight;
            mText5.LineSpacingStyle = LineSpacingStyle.Exactly;
            WriteLine("MText.FlowDirection = {0}", mText5.FlowDirection);
            WriteLine("MText.LineSpacingStyle = {0}", mText5.LineSpacingStyle);
            
            WriteLine("/******************Appending mText6 *******************/");
            MText mText6 = new MText();
            btr.AppendEntity(mText6);
            tm.AddNewlyCreatedDBObject(mText6, true);
            mText6.CopyFrom(mText);
            mText6.Contents = "MText6 First part" + MText.ParagraphBreak +
                              "Second part" + MText.ParagraphBreak +
                              "Last part";
            mText6.Location = new Point3d(-25, 0, 0);
            // The count, width and gutter are set one by one, and then SetStaticColumns is called
            // with 20, 0.3 and 5; the values printed below show which settings hold in the end.
            mText6.ColumnType = ColumnType.StaticColumns;
            mText6.ColumnCount = 2;
            mText6.ColumnWidth = 15;
            mText6.ColumnGutterWidth = 0.2;
            mText6.ColumnFlowReversed = true;

            mText6.SetStaticColumns(20, 0.3, 5);

            WriteLine("MText.ActualHeight = {0}", mText6.ActualHeight);
            WriteLine("MText.ActualWidth = {0}", mText6.ActualWidth);

            int k = 0;
            Point3dCollection pts6 = mText6.GetBoundingPoints();
            foreach(Point3d pt in pts6)
            {
              WriteLine("Point3d pt{0} = {1}", k++, pt.ToString());
            }

            WriteLine("MText.ColumnCount = {0}", mText6.ColumnCount);
            WriteLine("MText.ColumnWidth = {0}", mText6.ColumnWidth);
            WriteLine("MText.ColumnType = {0}", mText6.ColumnType);
            WriteLine("MText.ColumnGutterWidth = {0}", mText6.ColumnGutterWidth);
            WriteLine("MText.ColumnFlowReversed = {0}", mText6.ColumnFlowReversed);

            WriteLine("/******************Appending mText7 *******************/");
            MText mText7 = new MText();
       
            btr.AppendEntity(mText7);
            tm.AddNewlyCreatedDBObject(mText7, true);
            mText7.CopyFrom(mText);

            mText7.Contents = "MText7 First part" + MText.ParagraphBreak +
                              "Second part" + MText.ParagraphBreak +
                              "DynamicColumns";
            mText7.Location = new Point3d(-25, 20, 0);
            // ColumnAutoHeight is turned off so that the height of column 0, set to 30, applies
            // before SetDynamicColumns is called with 20 and 0.3.
            mText7.ColumnType = ColumnType.DynamicColumns;
            mText7.ColumnCount = 2;
            mText7.ColumnAutoHeight = false;
            mText7.ColumnWidth = 15;
            mText7.ColumnGutterWidth = 0.2;
            mText7.ColumnFlowReversed = true;
            mText7.SetColumnHeight(0, 30);
            mText7.SetDynamicColumns(20, 0.3, false);
            // The moving location is set to TopLeft before the Attachment is set to TopLeft, and
            // GetColumnHeight(0) below reads back the 30 set above.
            mText7.SetAttachmentMovingLocation(AttachmentPoint.TopLeft);            
            mText7.Attachment = AttachmentPoint.TopLeft;

            WriteLine("MText.ColumnCount = {0}", mText7.ColumnCount);
            WriteLine("MText.ColumnAutoHeight = {0}", mText7.ColumnAutoHeight);
            WriteLine("MText.ColumnWidth = {0}", mText7.ColumnWidth);
            WriteLine("MText.ColumnType = {0}", mText7.ColumnType);
            WriteLine("MText.ColumnGutterWidth = {0}", mText7.ColumnGutterWidth);
            WriteLine("MText.ColumnFlowReversed = {0}", mText7.ColumnFlowReversed);
            WriteLine("MText.Attachment = {0}", mText7.Attachment);
            WriteLine("MText.GetColumnHeight(0) = {0}", mText7.GetColumnHeight(0));
            WriteLine("MText.Ascent = {0}", mText7.Ascent);
            WriteLine("MText.Descent = {0}", mText7.Descent);



            // Each entity is disposed inside the transaction, before Commit, so that it is
            // released before its changes are committed.
            mText.Dispose();
            mText2.Dispose();
            mText3.Dispose();
            mText4.Dispose();
            mText5.Dispose();
            mText6.Dispose();
            mText7.Dispose();
          }
          myT.Commit();
        }
        // The save runs after the transaction has committed and the space record has been closed.
        SaveAs(db, "MText_test_");
      }
    }
  }
}
