/*
 * Runs named test methods of a derived test class by reflection, driven by a table of test
 * settings, and gives those tests shared helpers for databases, input files, assertions, logging
 * and output files. A test is chosen either by its position in the table or by its name. The name
 * must also match an entry whose class string equals this instance's ToString result, and the
 * method with that name is then invoked on this instance. Before a test runs, the entry's number
 * selects the current test directory through TestAux, which the file helpers then read from. The
 * outcome is logged as result 0, 1 or 2, and Assert throws on failure so that the runner's catch
 * block records the test as failed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Diagnostics;
using Teigha.DatabaseServices;
using Teigha.Runtime;
using Teigha.Geometry;
using Teigha.Colors;
using Teigha.GraphicsInterface;
using Teigha.BoundaryRepresentation;
using System.Reflection;

namespace TD_MgdTest
{
	#region TestCore
	/// <summary>
	/// Subclasses hold the test methods. Because matching compares against this.ToString(), each
	/// subclass runs only the entries whose class string equals its own ToString result.
	/// </summary>
	public abstract class TestCore
	{
		/// <summary>
		/// Table of known tests. Entry 0 is an empty placeholder, and position-based selection
		/// starts at 1, so it is never picked by number. Each entry's number is passed to
		/// TestAux.SetCurrentTestDir, and the numbers are not unique: the NurbSurface entries all
		/// share 9779, so they use one test directory. Names must equal method names exactly,
		/// including case, because the lookup does not ignore case.
		/// </summary>
		TestSetting[] testsStgCollection = new TestSetting[] 
		{
			new TestSetting("",0,"","")
			, new TestSetting("MarshalerTest",1, "Marshaler")
			, new TestSetting("TransactionTest",3, "Transaction, TransactionManager")
			, new TestSetting("WorldDrawTest",4, "WorldDrawTest")
			, new TestSetting("ViewportDrawTest",5, "ViewportDraw")
			, new TestSetting("GeoTest",6, "Tolerance, Line2d, LinearEntity2d, Entity2d, Curve2d")
			, new TestSetting("LineSegmentTest",7, "LineSegment3d, LineSegment2d")
			, new TestSetting("SectionTest",9, "Section")
			, new TestSetting("XrecordTest",10, "Xrecord")
			, new TestSetting("GroupTest",11, "Group")
			, new TestSetting("BackGroundTest",12, "GroundPlaneBackground, SolidBackground,ImageBackground, Background")
			, new TestSetting("MInsertBlockTest",13, "BlockTable, MInsertBlock, BlockTableRecord")
			, new TestSetting("FaceTest", 14, "Face")
			, new TestSetting("LeaderTest", 16, "Leader")
			, new TestSetting("XlineTest",18, "Xline")
			, new TestSetting("RasterImageTest",19, "Wipeout, RasterImage, RasterVariables")
			, new TestSetting("HandleTest",22, "Handle")
			, new TestSetting("DatabasePropertiesTest",23, "")
			, new TestSetting("AnnotationTest",24, "Annotation, ObjectContext")
			, new TestSetting("RXClassTest",25, "RXClass")
			, new TestSetting("DatabaseReadTest",26, "")
			, new TestSetting("RayTest",28, "Ray")
			, new TestSetting("SplineTest",29, "Spline NurbsData FitData")
			, new TestSetting("MlineTest",30, "Mline, MlineStyle, MlineStyleElement, MlineStyleElementCollection, MlineStyleElementCollectionEnumerator")
			, new TestSetting("MTextTest",31, "MText, MTextFragment")
			, new TestSetting("DynamicBlockReferenceTest",32, "AttributeDefinition, AttributeReference")
			, new TestSetting("PointTest",33, "Point2d, Point3d")
			, new TestSetting("VectorTest",34, "Vector2d, Vector3d")
			, new TestSetting("DBDictionaryTest",35, "DBDictionary")
			, new TestSetting("DWGFilerTest",36, "DatabaseEvents, DWGFiler")

			, new TestSetting("PlaneTest",37, "Plane")
			, new TestSetting("CircleTest",38, "Circle")
			, new TestSetting("ArcTest",39, "Arc")
			, new TestSetting("EllipseTest",40, "Ellipse")
			, new TestSetting("LineTest",41, "Line")
			, new TestSetting("ShapeTest",42, "Shape")
			, new TestSetting("PolylineTest",43, "")
			, new TestSetting("MaterialTest",45, "Material, MaterialColor, MaterialMap, MaterialTexture, MaterialDiffuseComponent, MaterialNormalMapComponent, MaterialOpacityComponent, MaterialRefractionComponent, MaterialSpecularComponent")
			, new TestSetting("LayoutTest",47, "Layout, LayoutManager")
			, new TestSetting("Polyline3dTest",48, "Polyline3d, PolylineVertex3d")
			, new TestSetting("Polyline2dTest",49, "Polyline2d, Vertex2d")
			, new TestSetting("PolygonMeshTest",50, "PolygonMeshVertex, PolygonMesh")
			, new TestSetting("PolyFaceMeshTest",51, "PolyFaceMesh, PolyFaceMeshVertex, FaceRecord")
			, new TestSetting("DatabaseSummaryInfoTest",53, "DatabaseSummaryInfo")
			, new TestSetting("TraceTest",54, "PlaceHolder, Trace")
			, new TestSetting("SolidTest",55, "Solid")
			, new TestSetting("LayerTableTest",56, "LayerTable, LayerTableRecord, TextStyleTableRecord")
			, new TestSetting("BlockTableRecordEnumerator",57, "BlockTableRecordEnumerator")
			, new TestSetting("DBPointTest",59, "DBPoint")
			, new TestSetting("SubentityPathTest",60, "SubentityPath")
			, new TestSetting("ExtrudedSurfaceTest",62, "TD_MgdTest.TestModelers", "ExtrudedSurface")
			, new TestSetting("SweepSurfaceTest",63, "TD_MgdTest.TestModelers", "SweepOptionsCheckSweepCurveOut, SweepOptions, SweepOptionsBuilder, SweepSurface")
			, new TestSetting("LoftSurfaceTest",64, "TD_MgdTest.TestModelers", "LoftOptionsBuilder, LoftOptions, LoftOptionsCheckCurvesOut, LoftSurface")
			, new TestSetting("RevolvedSurfaceTest",65, "TD_MgdTest.TestModelers", "RevolveOptionsBuilder, RevolveOptions, RevolvedSurface, RevolveOptionsCheckRevolveCurveOut")
			, new TestSetting("PlaneSurfaceTest",66, "TD_MgdTest.TestModelers", "DBObjectCollection, PlaneSurface")
			, new TestSetting("Solid3dTest",67, "TD_MgdTest.TestModelers", "Solid3d")
			, new TestSetting("HelixTest",68, "Helix")
			, new TestSetting("AddMaterialTest",69, "Mapper")
			, new TestSetting("Ole2FrameTest",52, "Ole2Frame, Rectangle3d")
			, new TestSetting("BmpExportTest", 70, "TD_MgdTest.TestExports", "")
			, new TestSetting("DWFExportTest", 71, "TD_MgdTest.TestExports", "mDwfExportParams DWFPageData DWFImageResource DWFFontResource DwfFontResourceCollection DwfPageDataCollection")
			, new TestSetting("PDFExportTest", 72, "TD_MgdTest.TestExports", "mPDFExportParams")
			, new TestSetting("PDFExportAsincTest", 126, "TD_MgdTest.TestExports", "")
			, new TestSetting("DWF3dExportTest", 73, "TD_MgdTest.TestExports", "mDwf3dExportParams")
			, new TestSetting("DWFImportTest", 123, "TD_MgdTest.TestExports", "")
			, new TestSetting("Solid3d_Extrude", 74, "TD_MgdTest.TestModelers", "")
			, new TestSetting("Solid3d_ShellBody_test", 75, "TD_MgdTest.TestModelers", "")
			, new TestSetting("Solid3d_Extrude_nonPlanar", 76, "TD_MgdTest.TestModelers", "")
			, new TestSetting("DBTextTest", 77, "")
			, new TestSetting("FiltersTest", 78, "SpatialFilterDefinition, SpatialFilter, SpatialFilterVolume, Filter, LayerFilter")
			, new TestSetting("Region_test", 79, "TD_MgdTest.TestModelers", "")
			, new TestSetting("Solid3dIntersect_test", 80, "TD_MgdTest.TestModelers", "")
			, new TestSetting("DynBlockPropChangeTest", 82, "")
			, new TestSetting("TableTest", 83, "Table RowsCollection RowsEnumerator ColumnsCollection ColumnsEnumerator")
			, new TestSetting("BlockReferenceColorTest", 84, "")
			, new TestSetting("LightTest", 85, "Light ShadowParameters LightAttenuation")
			, new TestSetting("GIPolyline", 86, "")
			, new TestSetting("ObjectIteratorTest", 87, "ObjectIterator")
			, new TestSetting("ExplodeSphereTest", 88, "")
			, new TestSetting("BlockExplodeTest", 90, "")
			, new TestSetting("BrepTest", 91, "TD_MgdTest.TestBrep", "")
			, new TestSetting("ResultBufferTest", 92, "ResultBuffer ResultBufferEnumerator TypedValue")
			, new TestSetting("DimAssocTest", 93, "OsnapPointRef, PointRef, DimAssoc, XrefFullSubentityPath")
			, new TestSetting("DimensionTest",94, "RadialDimension, AlignedDimension, DiametricDimension, Point3AngularDimension")
			, new TestSetting("InsertBlockReferenceTest",95, "")
			, new TestSetting("MatrixTest",96, "Matrix2d")
			, new TestSetting("ExtTest",97, "TD_MgdTest.TestBrep", "")
			, new TestSetting("GraphTest",98, "Graph, XrefGraph, XrefGraphNode")
			, new TestSetting("ExtCurvesTest",99, "TD_MgdTest.TestBrep", "")
			, new TestSetting("InsertBlockTest",100, "")
			, new TestSetting("WblockCloneObjectsTest",101, "")
			, new TestSetting("PurgeFunctionTest",102, "")
			, new TestSetting("LineAngularDimension2Test",103, "LineAngularDimension2")
			, new TestSetting("ArcDimensionTest",104, "ArcDimension")
			, new TestSetting("OrdinateDimensionTest",105, "OrdinateDimension")
			, new TestSetting("RadialDimensionLargeTest",106, "RadialDimensionLarge")
			, new TestSetting("RotatedDimensionTest",107, "RotatedDimension")
			, new TestSetting("STLExportTest",108, "TD_MgdTest.TestExports", "")
			, new TestSetting("RxVariantTest",110, "RxVariant, DictionaryIterator, Dictionary")
			, new TestSetting("GeLinear3dIntersectTest",109, "")
			, new TestSetting("DXFFilerTest", 111, "DXFFiler")
			, new TestSetting("ExternalBlockTest",112, "")
			, new TestSetting("StdScaleTest",113, "")
			, new TestSetting("TEXTFILLTest",114, "")
			, new TestSetting("PolylineCurve2d_Test",115, "TD_MgdTest.TestGeometry", "")
			, new TestSetting("LayerFilter_Test",116, "AndExpression, RelationalExpression, LayerFilterCollection, LayerFilter, LayerFilterTree, LayerGroup, LayerCollection")
			, new TestSetting("SubDMesh_Material_Test",117, "TD_MgdTest.TestModelers", "")
			, new TestSetting("MoveGripPoints_PlineArc_Test",118, "")
			, new TestSetting("DBVisualStyle_Test",119, "")
			, new TestSetting("SliceByPlane_Test",120, "TD_MgdTest.TestModelers", "")
			, new TestSetting("Solid3d_GetSection_test",121, "TD_MgdTest.TestModelers", "")
			, new TestSetting("Section_Elevation_Test", 122, "")
			, new TestSetting("AcisOut_mesDepend_Test", 123, "TD_MgdTest.TestModelers", "")
			, new TestSetting("Interval_Periodical_Test", 124, "TD_MgdTest.TestGeometry", "")
			, new TestSetting("CheckEntity_Test", 125, "TD_MgdTest.TestBrep", "")
			
			, new TestSetting("SweepOptionsDefaultTest", 127, "TD_MgdTest.TestModelers", "SweepOptions")
			, new TestSetting("NurbSurface_class_9779_Test", 9779, "TD_MgdTest.TestModelers", "")
			, new TestSetting("NurbSurface_class_part2_9779_Test", 9779, "TD_MgdTest.TestModelers", "")
			, new TestSetting("NurbSurface_RemoveControlPoints_9779_Test", 9779, "TD_MgdTest.TestModelers", "")
			, new TestSetting("NurbSurface_Explode_9779_Test", 9779, "TD_MgdTest.TestModelers", "")
			, new TestSetting("BrepByPath_9922_Test", 9922, "TD_MgdTest.TestBrep", "")
			, new TestSetting("TransientManager_10302_Test", 10302, "TransientManager")
			, new TestSetting("SysVars_11152_Test", 11152, "")
			, new TestSetting("OpenCloseTransaction_10863_Test", 10863, "OpenCloseTransaction")
			, new TestSetting("View_GetSnapShot_11285_Test", 11285, "")
			, new TestSetting("Brep_HasTransformation_11634_Test", 11634, "TD_MgdTest.TestBrep", "")
			, new TestSetting("EntityEcs_10584_Test", 10584, "")
			, new TestSetting("Section_generateSectionGeometry_10998_Test", 10998, "")
			, new TestSetting("ThumbnailDb7092Test", 7092, "TD_MgdTest.TestRegression", "")
			, new TestSetting("Events7008Test", 7008)
			, new TestSetting("DatabaseSummaryInfoCustomerTest", 7172, "TD_MgdTest.TestRegression", "")
			, new TestSetting("SurfaceDoubleSidedParametrTest_7209", 7209, "TD_MgdTest.TestRegression", "")
			, new TestSetting("CreateFromCurvesTest_7260", 7260, "TD_MgdTest.TestRegression", "")
			, new TestSetting("HelixNegativeHeightTest_7416", 7416, "TD_MgdTest.TestRegression", "")
			, new TestSetting("CreateWedgeTest_7550", 7550, "TD_MgdTest.TestRegression", "")
			, new TestSetting("DimensionTest_7595", 7595, "TD_MgdTest.TestRegression", "")
			, new TestSetting("DeepCloneObjects_7694", 7694, "TD_MgdTest.TestRegression", "")
			, new TestSetting("SplineRational_7767", 7767, "TD_MgdTest.TestRegression", "")
			, new TestSetting("GetXDataForApplication_8066", 8066, "TD_MgdTest.TestRegression", "")
			, new TestSetting("Extrude_for_Curve_8138", 8138, "TD_MgdTest.TestRegression", "")
			, new TestSetting("DimensionMeasurementTest_8408", 8408, "TD_MgdTest.TestRegression", "")
			, new TestSetting("Extrude_2CircleRegion_8432", 8432, "TD_MgdTest.TestRegression", "")
			, new TestSetting("ResultBuffer_8763_Test", 8763, "TD_MgdTest.TestRegression", "")
			, new TestSetting("ExtrudeAlongPath_9054_Test", 9054, "TD_MgdTest.TestRegression", "")
			, new TestSetting("Splice_9082_Test", 9082, "TD_MgdTest.TestRegression", "")
			, new TestSetting("PlotStyle_9413_Test", 9413, "TD_MgdTest.TestRegression", "")
			, new TestSetting("AcisIn_9453_Test", 9453, "TD_MgdTest.TestRegression", "")
			, new TestSetting("TransactionResidentObjectsNotClosed_9671", 9671, "TD_MgdTest.TestRegression", "")
			, new TestSetting("DatabaseToBeDestroyed_9672_Test", 9672, "TD_MgdTest.TestRegression", "")
			, new TestSetting("Solid3d_getSliceGePlane_9855", 9855, "TD_MgdTest.TestModelers", "")
			, new TestSetting("Wblock_9918_test", 9918, "TD_MgdTest.TestRegression", "")
			, new TestSetting("ObjectIdCollection_9936_Test", 9936, "TD_MgdTest.TestRegression", "")
			, new TestSetting("SurfaceCreateFrom_10003_Test", 10003, "TD_MgdTest.TestModelers", "")
			, new TestSetting("ImageActName_10122_Test", 10122, "TD_MgdTest.TestRegression", "")
			, new TestSetting("DXFGroupCodeAfterENTITIES_10218_Test", 10218, "TD_MgdTest.TestRegression", "")
			, new TestSetting("BrHit_10126_Test", 10126, "TD_MgdTest.TestBrep", "")
			, new TestSetting("Polyline_ReverseCurve_10227_Test", 10227, "TD_MgdTest.TestRegression", "")
			, new TestSetting("PolyFaceMesh_10248_Test", 10248, "TD_MgdTest.TestRegression", "")
			, new TestSetting("MText_SetContentsRtf_10280_Test", 10280, "TD_MgdTest.TestRegression", "")
			, new TestSetting("ElipConeCylinder_10340_Test", 10340, "TD_MgdTest.TestBrep", "")
			, new TestSetting("GripDataCollection_10341_Test", 10341, "TD_MgdTest.TestRegression", "")
			, new TestSetting("Extents3d_10405_Test", 10405, "TD_MgdTest.TestRegression", "")
			, new TestSetting("MlineStyleElement_LinetypeId_10406_Test", 10406, "TD_MgdTest.TestRegression", "")
			, new TestSetting("Hatch_Area_10640_Test", 10640, "TD_MgdTest.TestRegression", "")
			, new TestSetting("BooleanOperation_10647_Test", 10647, "TD_MgdTest.TestRegression", "")
			, new TestSetting("SetDatabaseDefaults_10648_Test", 10648, "TD_MgdTest.TestRegression", "")
			, new TestSetting("Line_Angle_10649_Test", 10649, "TD_MgdTest.TestRegression", "")
			, new TestSetting("Line_getParamAtPoint_10692_Test", 10692, "TD_MgdTest.TestRegression", "")
			, new TestSetting("Marshaler_ViewportDraw_WorldDraw_10701_Test", 5, "")
			, new TestSetting("Test_Vector2d_Angle_10703_Test", 10703, "TD_MgdTest.TestRegression", "")
			, new TestSetting("ExternalBoundedSurface_isOn_10733_Test", 10733, "TD_MgdTest.TestBrep", "")
			, new TestSetting("BooleanOperationColor_10746_Test", 10746, "TD_MgdTest.TestModelers", "")
			, new TestSetting("HelixTest_BaseRadius_10769_Test", 10769, "TD_MgdTest.TestRegression", "")
			, new TestSetting("Surface_CreateSectionObjects_10780_Test", 10780, "TD_MgdTest.TestModelers", "")
			, new TestSetting("DbPolyLineTemplates_10787_Test", 10787, "TD_MgdTest.TestRegression", "")
			, new TestSetting("PolylineStraighten_10820_Test", 10787, "TD_MgdTest.TestRegression", "")
			, new TestSetting("Polyline3D_GetFirstDerivative_10833_Test", 10833, "TD_MgdTest.TestRegression", "")
			, new TestSetting("Polylines_GetParameterAtPoint_10842_Test", 10842, "TD_MgdTest.TestRegression", "")
			, new TestSetting("GetSubentity_10879_Test", 10879, "TD_MgdTest.TestModelers", "")
			, new TestSetting("Polyline2d_GetPointAtParameter_Test", 10842, "TD_MgdTest.TestRegression", "")
			, new TestSetting("Transaction_10899_Test", 10899, "TD_MgdTest.TestRegression", "")
			, new TestSetting("SectionVisualStyle_10954_Test", 10954, "TD_MgdTest.TestRegression", "")
			, new TestSetting("SectionSettings_10997_Test", 10997, "TD_MgdTest.TestRegression", "")
			, new TestSetting("GripOverrule_11158_Test", 11158, "TD_MgdTest.TestRegression", "")
			, new TestSetting("DynamicBlock_ConvertToStaticBlock_11306_Test", 11306, "TD_MgdTest.TestRegression", "")
			, new TestSetting("EllipticalArc_Draw_11333_Test", 11333, "TD_MgdTest.TestRegression", "")
			, new TestSetting("NurbSurface_SaveAs_11426_Test", 11426, "TD_MgdTest.TestRegression", "")
			, new TestSetting("BitmapDevice_HostAppServices_11922_Test", 11922, "TD_MgdTest.TestRegression", "")
			, new TestSetting("RetainOriginalThumbnailBitmap_12137_Test", 12137, "TD_MgdTest.TestRegression", "")
			, new TestSetting("SurfacePerimeter_12147_Test", 12147, "TD_MgdTest.TestModelers", "")
			, new TestSetting("Surface_BooleanSubtract_12199_Test", 12199, "TD_MgdTest.TestModelers", "")
		};

		//tests list
		public TestSetting[] TestsStgCollection()
		{
			// Returns the field itself rather than a copy, so changing an element changes what
			// every DoIt overload sees.
			return testsStgCollection;
		}

		/// <summary>
		/// Attempts every entry in table order, each with an empty argument. Entries that belong to
		/// another test class are not run and only add a result = 2 line to the log. A failing test
		/// does not stop the loop, because DoIt(string, string) catches its exception.
		/// </summary>
		public void DoIt()
		{
			string dummy;
			foreach (TestSetting testSetting in TestsStgCollection())
			{
                dummy = "";
				DoIt(testSetting.sTestName, dummy);
			}
		}

		// aux methods

		internal Database CreateDatabase(bool b1 = false, bool b2 = true)
		{
			// The two flags go straight to the Database constructor. Making the new database the
			// working one means later code that uses HostApplicationServices.WorkingDatabase acts
			// on it until another database replaces it.
			Database db = new Database(b1, b2);
			HostApplicationServices.WorkingDatabase = db;

			return db;
		}

		/// <summary>
		/// Resolves a file name against the current test directory, which DoIt(string, string) sets
		/// from the entry's number before the test runs.
		/// </summary>
		internal string GetFileForRead(string fileForRead)
		{
			//get file from test case's subdirectory
			string sFileName = TestAux.GetCurrentTestDir() + Path.DirectorySeparatorChar + fileForRead;
			// Both an empty name and a missing file end in an exception, which fails the calling
			// test through the runner's catch block.
			if( fileForRead.Length < 1 ||	!File.Exists(sFileName))
			{
				throw new System.Exception(string.Format("File {0} not found", fileForRead));
			}

			return sFileName;
		}

		/// <summary>
		/// Works like the single-argument overload, but when the named file is absent it falls back
		/// to the first file matching searchParrern. It looks first in the current test directory
		/// and then in TestAux.OutputDirectory. For example, with the pattern "*.dwg" and a
		/// misspelt name, a drawing found in the test directory is used and its path is logged.
		/// </summary>
		internal string GetFileForRead(string fileForRead, string searchParrern)
		{
			//get file from test case's subdirectory 
			string sFileName = TestAux.GetCurrentTestDir() + Path.DirectorySeparatorChar + fileForRead;
			if( fileForRead.Length < 1 ||	!File.Exists(sFileName))
			{
				if(Directory.Exists(TestAux.GetCurrentTestDir()))
				{
					// Directory.GetFiles does not promise any order, so which match counts as the
					// first can vary between file systems.
					string[] sfiles = Directory.GetFiles(TestAux.GetCurrentTestDir(), searchParrern);
					if(sfiles.Length > 0)
					{
						if (File.Exists(sfiles[0]))
						{
							WriteToLog("Used " + sfiles[0]);
							sFileName = sfiles[0];
						}
						// Returns as soon as the test directory has any match. The output
						// directory is searched only when the test directory is missing or has no
						// match.
						return sFileName;
					}
				}

				//get file from execution's subdirectory
				string[] sfilesR = Directory.GetFiles(TestAux.OutputDirectory, searchParrern);
				if(sfilesR.Length > 0)
				{
					if (File.Exists(sfilesR[0]))
					{
						WriteToLog("Used " + sfilesR[0]);
						sFileName = sfilesR[0];
					}
				}
				else
				{
					throw new System.Exception(string.Format(
						"File {0} not found and not found any .dwg files in {1} and {2}"
						, fileForRead, TestAux.GetCurrentTestDir(), TestAux.RootDirectory));
				}
			}

			// Reached directly when the named file exists, in which case no search takes place.
			return sFileName;
		}
		
		/// <summary>
		/// Writes to the console only; use WriteToLog to reach the Trace listeners as well.
		/// </summary>
		internal static void WriteLine(string format, params object[] o)
		{
			System.Console.WriteLine(format, o);
		}

		/// <summary>
		/// Writes only to the console, calling ToString on the argument.
		/// </summary>
		internal static void WriteLine(object o)
		{
			Console.WriteLine(o.ToString());
		}

		/// <summary>
		/// Both shorter overloads forward with empty strings, so every assertion ends in the
		/// three-argument form.
		/// </summary>
		internal void Assert(bool b)
		{
			Assert(b, "");
		}

		internal void Assert(bool b, string str1)
		{
			Assert(b, str1, "");
		}

		internal void Assert(bool b, string str1, string str2)
		{

            // Trace.Assert reports a false condition with both messages to the Trace listeners;
            // what the user sees depends on those listeners.
            System.Diagnostics.Trace.Assert(b, str1, str2);

			// Throwing is what makes a test fail: DoIt(string, string) catches this exception,
			// wrapped by the reflection call, and logs FAILED with this message.
			if (!b)
			{
				throw new System.Exception(
					string.Format("Assert - false {0}   {1}"
					, str1, str2));
			}
		}

		/// <summary>
		/// Sends each line to the Trace listeners and to the console, so the runner's result lines
		/// reach both outputs.
		/// </summary>
		internal void WriteToLog(string str)
		{
			System.Diagnostics.Trace.WriteLine(str);
			WriteLine(str);
		}

		#region useful reflection tests
		/// <summary>
		/// For given .NET object prints all properties in Output window
		/// </summary>
		internal void PrintAllProps(object o, bool bPublicOnly = true)
		{
			// A null object prints nothing, not even the start and end markers.
			if (o == null)
			{
				return;
			}
			System.Type objType = o.GetType();
			// With bPublicOnly set, both instance and static public properties are listed.
			PropertyInfo[] infos = objType.GetProperties(
				(bPublicOnly ? BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static : 0));
			WriteToLog("------------------PrintAllProps start-------------------");
			foreach (PropertyInfo info in infos)
			{
				MethodInfo methodGet = info.GetGetMethod();
				if (methodGet != null)
				{
					// Indexers are skipped because the getter is invoked with no arguments.
					if (info.GetIndexParameters().Length > 0)
						continue;
					try
					{
						// Values go only to the console through WriteLine, whereas getter failures
						// below go through WriteToLog.
						object v = methodGet.Invoke(o, null);
						WriteLine(objType.Name + "::" + info.Name + " = " + v);
					}
					catch (System.Exception e)
					{
						// Invoke wraps a throwing getter in a TargetInvocationException whose
						// InnerException holds the getter's own error. That message is logged
						// first, then the wrapper's message.
						if (e.InnerException != null)
							WriteToLog(objType.Name + "::" + info.Name + " = " + e.InnerException.Message);
						WriteToLog(objType.Name + "::" + info.Name + " = " + e.Message);
					}
				}
			}
			WriteToLog("------------------PrintAllProps end-------------------");
		}

		/// <summary>
		/// Writes each public property that has a setter back with the value just read from it, so
		/// a setter that rejects its own getter's value is logged by name. Properties without a
		/// setter are only read.
		/// </summary>
		internal void PulseAllGetSet(object o, bool bPublicOnly)
		{
			System.Type objType = o.GetType();
			// The parameterless GetProperties lists public instance and static properties.
			PropertyInfo[] infos = objType.GetProperties();
			foreach (PropertyInfo info in infos)
			{
				MethodInfo methodGet = info.GetGetMethod();
				if (methodGet != null)
				{
					if (bPublicOnly && ((methodGet.Attributes & MethodAttributes.Public) == 0))
						continue;
					// Getter failures are swallowed silently, unlike setter failures, so a
					// property whose getter throws is simply skipped.
					try
					{
						object v = methodGet.Invoke(o, null);
						MethodInfo methodSet = info.GetSetMethod();
						if (methodSet != null)
						{
							try
							{
								// Writing back the value just read exercises the setter without
								// having to choose a new value.
								methodSet.Invoke(o, new object[] { v });
							}
							catch (System.Exception e)
							{
								if (e.InnerException != null)
									WriteToLog(methodSet.Name + " method fails: " + e.InnerException.Message);
								WriteToLog(methodSet.Name + " method fails: " + e.Message);
							}
						}
					}
					catch { }
				}
			}
		}
		#endregion

		/// <summary>
		/// Saves in the current DWG version to OutputDirectory followed by fileName and .dwg, with
		/// no separator inserted. For example, fileName "Circle" becomes OutputDirectory followed
		/// directly by Circle.dwg.
		/// </summary>
		internal void SaveAsCl(Teigha.DatabaseServices.Database db, string fileName)
		{
			db.SaveAs(TestAux.OutputDirectory + fileName + ".dwg", DwgVersion.Current);
			// When TestAux.isDeleteSaveFiles is set, the file is removed right after saving, so
			// the save is still exercised but nothing is kept.
			if (TestAux.isDeleteSaveFiles)
			{
				File.Delete(TestAux.OutputDirectory + fileName + ".dwg");
			}
		}

        /// <summary>
        /// Uses DwgVersion.AC1024 by default, rather than Current as SaveAsCl and DxfOut do.
        /// </summary>
        internal void SaveAs(Teigha.DatabaseServices.Database db, string fileName)
        {
            SaveAs(db, fileName, DwgVersion.AC1024);
        }

        internal void SaveAs(Teigha.DatabaseServices.Database db, string fileName, Teigha.DatabaseServices.DwgVersion version)
		{
            // The TEIGHA suffix keeps these files apart from SaveAsCl output: fileName "Circle"
            // gives CircleTEIGHA.dwg, while SaveAsCl writes Circle.dwg.
            string nameSaveAsFile = TestAux.OutputDirectory + fileName + "TEIGHA.dwg";
            WriteLine("SaveAs - {0}", nameSaveAsFile);
			db.SaveAs(nameSaveAsFile, version, true);
			if (TestAux.isDeleteSaveFiles)
			{
				// The deleted path is rebuilt from the same parts, so it names the file just
				// saved.
				File.Delete(TestAux.OutputDirectory + fileName + "TEIGHA.dwg");
			}
		}

        /// <summary>
        /// Uses DwgVersion.Current by default, unlike the two-argument SaveAs.
        /// </summary>
        internal void DxfOut(Teigha.DatabaseServices.Database db, string fileName)
        {
            DxfOut(db, fileName, DwgVersion.Current);
        }

        internal void DxfOut(Teigha.DatabaseServices.Database db, string fileName, Teigha.DatabaseServices.DwgVersion version)
        {
            // Writes fileName followed by TEIGHA.dxf in the output directory, passing 7 as the
            // precision argument of Database.DxfOut.
            db.DxfOut(TestAux.OutputDirectory + fileName + "TEIGHA.dxf", 7, version);
            if (TestAux.isDeleteSaveFiles)
            {
                File.Delete(TestAux.OutputDirectory + fileName + "TEIGHA.dxf");
            }
        }

		#region public members
		// Return false only if the selected test was not found, otherwise true
		public bool DoIt(int iTest, string argTest)
		{
			// iTest is a position in the table, not an entry's number: 3 selects WorldDrawTest,
			// whose number is 4.
			int iLimit = (TestsStgCollection()).Length;
			// Zero and negative values fall through to the usage message.
			if (iTest > 0)
			{
				if (iTest < iLimit)
				{
					// The result comes from the name-based overload, so false here means no entry
					// with that name belongs to this class.
					return DoIt(TestsStgCollection()[iTest].sTestName, argTest);
				}
				else
				{
					// Any position at or past the end logs that the list is exhausted and still
					// returns true, so only the log line tells it apart from a test that ran.
					WriteToLog("END_OF_TESTS_REACHED");
					return true;
				}
			}
			WriteToLog("First parameter should be test number (starting with 1) or test name");
			// Also returns true, so a caller cannot tell a bad number from a run test by the
			// return value alone.
			return true;
		}
		#endregion

		// Return true if test was run (succeeded or failed), otherwise false
		public bool DoIt(string mtd, string argTest)
		{
			// Log label; the trailing space is part of the text written on the TESTNAME, success
			// and failure lines.
			string sTestName = string.Format("{0} test ", mtd);
            try
            {
                MethodInfo methodInfo;
                // Only the first entry that matches both name and class runs, because the method
                // returns right after it.
                foreach (TestSetting tsetting in TestsStgCollection())
                {
                    string tsClass = this.ToString();  
                    // Name and class must both match. An entry for another subclass is passed
                    // over, so the same table serves every test class.
                    if (tsetting.sTestName == mtd && tsetting.sTestClass == this.ToString())
                    {
                        WriteToLog("TESTNAME:" + sTestName);
                        // Sets the test directory before invoking, so GetFileForRead inside the
                        // test resolves against this entry's number.
                        TestAux.SetCurrentTestDir(tsetting.iIndex);
						// The lookup is case-sensitive and includes non-public instance methods.
						// If the name is overloaded in the type, GetMethod throws. If no method
						// has the name, methodInfo is null and the next line throws. Either way
						// the catch block reports FAILED.
						methodInfo = GetType().GetMethod(mtd, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.InvokeMethod);
						ParameterInfo[] parms = methodInfo.GetParameters();
						Int32 nCalledParams = parms.Length;
						// A test with parameters gets argTest as its first argument and null for
						// any others. A test without parameters is called with no arguments, and
						// argTest is dropped.
						if(nCalledParams > 0)
						{
							object[] myObjects = new object[nCalledParams];
							myObjects[0] = argTest;

							// InvokeMember wraps any exception the test throws, which is why the
							// catch block logs InnerException first.
							GetType().InvokeMember(mtd, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.InvokeMethod, null, this, myObjects);
						}
						else
						{
							GetType().InvokeMember(mtd, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.InvokeMethod, null, this, null);
						}

                        // Success is logged as result = 0, and the blank line separates this
                        // test's output from the next test's.
                        WriteToLog(sTestName);
                        WriteToLog("SUCCESS");
						WriteToLog("result = 0");
						WriteToLog("");

                        // Reached only when the test returned normally; the catch block below
                        // returns without this call.
                        TestAux.ClearCurrentTestDir();
                        return true;
                    }
                }
            }
            catch (System.Exception e)
            {
				// Any failure, such as an Assert, a missing file or a missing method, is logged as
				// result = 1. The method still returns true because the test was attempted.
				if (e.InnerException != null)
					WriteToLog(mtd + " " + e.InnerException.Message);
				WriteToLog(mtd + " " + e.Message);
				WriteToLog(sTestName);
				WriteToLog("FAILED");
				WriteToLog("result = 1");
                return true;
            }
            // No entry matched both name and class: the runner logs result = 2 and returns false,
            // its only false return.
            WriteToLog("result = 2");
            return false;
		}
	};
	#endregion

}
