/*
 * Builds a new database, prints its properties and those of the dimension style table and each of
 * its style records, then adds dimension entities to the current space in two ways and saves the
 * result. Step 2 appends a single rotated dimension, while step 3 builds one dimension of each of
 * eight kinds in a list, then appends and prints each in turn. Every table and record is opened
 * directly by id for write, and its using block closes it before the next step opens the current
 * space again.
 */
using System;
using Teigha.Geometry;
using Teigha.DatabaseServices;
using System.Collections.Generic;

namespace TD_MgdTest
{
  partial class Test
  {
    private void DimStyleTableTest()
    {      
      WriteLine("************DimStyleTableTest********************");
      using (Database db = CreateDatabase(true, true))
      {
        WriteLine("Database props");
        PrintAllProps(db);

        WriteLine("************Step 1********************");
        // The table is opened without a transaction, so only Dispose at the end of the using block
        // closes it; each record inside is opened and closed before the loop moves on to the next
        // id.
        using (DimStyleTable dst = (DimStyleTable)db.DimStyleTableId.Open(OpenMode.ForWrite))
        {
          WriteLine("DimStyleTable props");
          PrintAllProps(dst);
          WriteLine(dst.ObjectId.Handle.ToString());

          foreach (ObjectId id in dst)
          {
            using (DimStyleTableRecord dstr = (DimStyleTableRecord)id.Open(OpenMode.ForWrite))
            {
              WriteLine("DimStyleTableRecord props");
              PrintAllProps(dstr);
            }
          }
        }
        WriteLine("************Step 2********************");
        using( BlockTableRecord btr = (BlockTableRecord)db.CurrentSpaceId.Open(OpenMode.ForWrite) )
        using( Dimension rdim = new RotatedDimension(Math.PI*0.25, new Point3d(0, 0, 0), new Point3d(15, 0, 0), new Point3d(7.5, 5, 0), "RotatedDimension", ObjectId.Null) )
          btr.AppendEntity(rdim);
        
        WriteLine("************Step 3********************");
        using (BlockTableRecord space = (BlockTableRecord)db.CurrentSpaceId.Open(OpenMode.ForWrite))
        {
          List<Dimension> dims = new List<Dimension>();
          // The list is filled before anything is appended, so the finally loop can dispose every
          // dimension already created if a later constructor or an append throws.
          try
          {
            dims.Add(new RotatedDimension(Math.PI * 0.25, new Point3d(0, 0, 0), new Point3d(15, 0, 0), new Point3d(7.5, 5, 0), "RotatedDimension", ObjectId.Null));
            dims.Add(new AlignedDimension(new Point3d(-10, 0, 0), new Point3d(0, 0, 0), new Point3d(-5, 2, 0), "AlignedDimension", ObjectId.Null));
            dims.Add(new ArcDimension(new Point3d(10, 10, 0), new Point3d(10, 0, 0), new Point3d(10,20,0), new Point3d(20,10,0), "ArcDimension", ObjectId.Null));
            dims.Add(new DiametricDimension(new Point3d(20, 0, 0), new Point3d(30,10,0), 0.1, "DiametricDimension", ObjectId.Null));
            dims.Add(new RadialDimension(new Point3d(35, 5, 0), new Point3d(40,0,0), 0.1, "RadialDimension", ObjectId.Null));
            dims.Add(new LineAngularDimension2(new Point3d(45,5,0), new Point3d(45,10,0), new Point3d(50,0,0), new Point3d(55,0,0), new Point3d(47.5, 2.5, 0), "LineAngularDimension2", ObjectId.Null));
            dims.Add(new Point3AngularDimension(new Point3d(60,0,0), new Point3d(60,10,0), new Point3d(70,0,0), new Point3d(65,5,0), "Point3AngularDimension", ObjectId.Null));
            dims.Add(new OrdinateDimension(true, new Point3d(75,10,0), new Point3d(80,0,0), "OrdinateDimension", ObjectId.Null));
            foreach(Dimension dim in dims)
            {
              space.AppendEntity(dim);
              PrintAllProps(dim);
              dim.Dispose();
            }
          }
          finally
          {
            foreach(Dimension dim in dims)
              if( dim != null)
                dim.Dispose();
          }
        }
        // The file is saved after every using block above has closed its object, so all appended
        // dimensions are written.
        SaveAs(db, string.Format("DimStyleTableTest_"));
      }
      WriteLine("************DimStyleTableTest********************");      
    }

  }
}
