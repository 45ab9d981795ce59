/*
 * Builds a small drawing and then drives the plot settings validator against its current layout. A
 * first transaction adds five colored boxes to model space and commits. A second transaction opens
 * the layout of the current space for write, refreshes the validator's device and media lists, and
 * points the layout at a network printer configuration before reading back plot origin, paper
 * units and custom scale. Any exception from the validator is logged instead of rethrown, so the
 * second transaction still commits and the database is saved.
 */
using System;
using System.Collections.Specialized;
using Teigha.Geometry;
using Teigha.DatabaseServices;
using Teigha.Colors;
using Teigha.Runtime;

namespace TD_MgdTest
{
    partial class Test : TestCore
    {
        private void CustomScale_PlotSettingsTest()
        {
            // The validator module is loaded up front because PlotSettingsValidator.Current is
            // used later in the method.
            SystemObjects.DynamicLinker.LoadApp("PlotSettingsValidator", false, false);
            using (Database db = CreateDatabase(true, true))
            {
                TransactionManager tm = db.TransactionManager;
                using (Transaction tr = tm.StartTransaction())
                {
                    BlockTable bt = (BlockTable)tm.GetObject(db.BlockTableId, OpenMode.ForRead, false);
                    BlockTableRecord msSpace = (BlockTableRecord)tm.GetObject(bt[BlockTableRecord.ModelSpace], OpenMode.ForWrite, false);

                    // Each box is 10 units on a side and is moved by i * 12 along Y, so
                    // neighbouring boxes sit 2 units apart; color indexes run from 0 to 4.
                    for (int i = 0; i < 5; i++)
                    {
                        using (Teigha.DatabaseServices.Solid3d solid1 = new Teigha.DatabaseServices.Solid3d())
                        {
                            solid1.CreateBox(10, 10, 10);
                            msSpace.AppendEntity(solid1);
                            solid1.TransformBy(Matrix3d.Displacement(new Vector3d(0, i * 12, 0)));
                            tm.AddNewlyCreatedDBObject(solid1, true);
                            solid1.ColorIndex = i;
                        }
                    }
                    tr.Commit();
                }
                using (Transaction tr = tm.StartTransaction())
                {
                    using (Teigha.DatabaseServices.BlockTableRecord block = (Teigha.DatabaseServices.BlockTableRecord)db.CurrentSpaceId.GetObject(Teigha.DatabaseServices.OpenMode.ForRead))
                    {
                        using (Teigha.DatabaseServices.Layout layout = (Teigha.DatabaseServices.Layout)block.LayoutId.GetObject(Teigha.DatabaseServices.OpenMode.ForWrite))
                        {
                            // Layout derives from PlotSettings, so the validator edits the layout
                            // object opened for write above.
                            PlotSettings plotSettings = layout;
                            PlotSettingsValidator psv = PlotSettingsValidator.Current;
                            // The lists are refreshed before any list query so the device list
                            // reflects the configurations available now.
                            psv.RefreshLists(plotSettings);

                            StringCollection plotDevices = psv.GetPlotDeviceList();
                            string ss = plotSettings.PlotConfigurationName;
                            string ms = plotSettings.CanonicalMediaName;

                            try
                            {
                                // The layout's current canonical media name is passed so that only
                                // the device changes and the same paper is requested.
                                psv.SetPlotConfigurationName(plotSettings, @"\\printserver.example\HP LaserJet P2015 Series PCL 5e", ms);
                                psv.SetPlotCentered(plotSettings, true);
                                Point2d point2d = plotSettings.PlotOrigin;
                                PlotPaperUnit unit = plotSettings.PlotPaperUnits;
                                CustomScale scale = plotSettings.CustomPrintScale;
                            }
                            catch (System.Exception ex)
                            {
                                // When the validator wraps an error, the inner message is logged
                                // first and the outer one after it.
                                if (ex.InnerException != null)
                                    WriteToLog(ex.InnerException.Message);
                                WriteToLog(ex.Message);
                            }
                        }
                    }
                    tr.Commit();
                }
                // The result is saved under a file name starting with this prefix.
                SaveAs(db, string.Format("PlotSettingsTest_"));
            }
        }
    }
}
