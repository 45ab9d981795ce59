#region Namespaces

using System;
using System.IO;
using Teigha;
using Teigha.Runtime;
using Teigha.DatabaseServices;
using Teigha.Geometry;
using Teigha.BoundaryRepresentation;
using Teigha.GraphicsInterface;
using Teigha.GraphicsSystem;
using Teigha.Colors;

#endregion

namespace TD_MgdTest
{
	partial class Test : TestCore
	{
		#region Test Cases
		
		private void InsertBlockReferenceTest()
		{
			string sFile = GetFileForRead("block1.dwg", "*.dwg");

			using (Database db = CreateDatabase(false, true))
			{
				db.ReadDwgFile(sFile, FileShare.Read, false
#if ACAD2008
					, ""
#endif
					);
				
				// Insert blocks with attributes and without attributes
				InsertBlockRefTest(db, "1", Point3d.Origin);
				ObjectId br2Id = InsertBlockRefTest(db, "1", new Point3d(10.0, 0.0, 0.0));
				ObjectId br3Id = InsertBlockRefTest(db, "1", new Point3d(50.0, 0.0, 0.0));

				TransactionManager tm = db.TransactionManager;

				using (Transaction trans = tm.StartTransaction())
				{
					// Scale the third block up by 2
					using (BlockReference br3 = 
							  (BlockReference)trans.GetObject(br3Id, OpenMode.ForWrite))
					{
						Scale3d scale = new Scale3d(2.0, 2.0, 2.0);
						Matrix3d mat = scale.GetMatrix();
						br3.TransformBy(mat);
					}
					
					Scale3d scaleTest = new Scale3d(0.5, 4.0, 1.0);

					// Scale the first block
					using (BlockReference br1 = 
							  (BlockReference)tm.GetObject(db.GetObjectId(false, new Handle(0x1db), 0), OpenMode.ForWrite))
					{
						br1.ScaleFactors = scaleTest;
					}

					// Scale the second block
					using (BlockReference br2 = (BlockReference)trans.GetObject(br2Id, OpenMode.ForWrite))
					{
						br2.ScaleFactors = scaleTest;
						AttributeCollection atc = br2.AttributeCollection;
						// Check attributes positions after block scale
						if (atc.Count > 0)
						{
							using (BlockTableRecord btr = 
									  (BlockTableRecord)tm.GetObject(br2.BlockTableRecord, OpenMode.ForWrite))
							{
								foreach (ObjectId objId1 in atc)
								{
									using (AttributeReference br2a = 
											   (AttributeReference)tm.GetObject(objId1, OpenMode.ForWrite))
									{
										foreach (ObjectId objId2 in btr)
										{
											using (DBObject obj = tm.GetObject(objId2, OpenMode.ForRead))
											{
												if (obj is AttributeDefinition)
												{
													AttributeDefinition ad = (AttributeDefinition)obj;
													if (br2a.Tag == ad.Tag)
														br2a.SetAttributeFromBlock(ad, br2.BlockTransform);
												}
											}
										}
									}
								}
							}
						}
					}

					// Copy created block reference, move it and insert into the model space as non-layout
					using (BlockTableRecord curSpace = 
							  (BlockTableRecord)db.CurrentSpaceId.GetObject(OpenMode.ForWrite))
					{
						// Copy created block reference and append it into the model space
						using (BlockReference br1 = (BlockReference)tm.GetObject(
													    db.GetObjectId(false, new Handle(0x1db), 0), OpenMode.ForWrite))
						{
							Point3d position = new Point3d(100.0, 100.0, 0.0);
							// Create the second block reference with the same BlockTableRecord, but as non-layout
							using (BlockReference br = new BlockReference(position, br1.BlockTableRecord))
							{
								curSpace.AppendEntity(br);
								tm.AddNewlyCreatedDBObject(br, true);

								br.BlockTableRecord = br1.BlockTableRecord;
								Assert(br.BlockTableRecord == br1.BlockTableRecord);
								br.GeometryExtentsBestFit();
								br.GeometryExtentsBestFit(Matrix3d.Identity);
								br.Position = position;
								Assert(br.Position == position);
								br.Rotation = 1.0;
								Assert(1.0 == br.Rotation);
								double unitFactor = br.UnitFactor;
								bool treatAsBlockRefForExplode = br.TreatAsBlockRefForExplode;
								Vector3d norm = new Vector3d(0.0, 0.0, 1.0);
								br.Normal = norm;
								Assert(norm == br.Normal);
								Scale3d scale = new Scale3d(2.0);
								br.ScaleFactors = scale;
								Assert(scale == br.ScaleFactors);
								string brName = br.Name;
								AttributeCollection atrCol = br.AttributeCollection;
								Assert(0 == atrCol.Count);
								Matrix3d matrix = Matrix3d.Scaling(2.0, new Point3d(1.0, 1.0, 0.0));
								br.BlockTransform = matrix;
								Assert(matrix == br.BlockTransform);
								Teigha.DatabaseServices.
								UnitsValue uv = UnitsValue.Inches;
								br.BlockUnit = uv;
								Assert(UnitsValue.Inches == br.BlockUnit);
								DynamicBlockTableRecord dbtr = br.DynamicBlockTableRecord;
								DynamicBlockReferencePropertyCollection dbrpCol = br.DynamicBlockReferencePropertyCollection;
								ObjectId anonymousBTR = br.AnonymousBlockTableRecord;
								br.ResetBlock();
								br.ExplodeToOwnerSpace();
							}
						}
					}
					trans.Commit();
				}
				SaveAs(db, String.Format("InsertBlockReference_test_"));
			}
		}

		private void WblockCloneObjectsTest(string fileForRead)
		{
			string sFile = GetFileForRead("TestInsert.dwg");

			using (Database tdb = CreateDatabase(false, true))
			{
				tdb.ReadDwgFile(sFile, FileOpenMode.OpenTryForReadShare, false
#if ACAD2008
					, ""
#endif
					);

				using (Database db = CreateDatabase(true, true)) // Create database with default block
				{
					TransactionManager tmdb = db.TransactionManager;

					using (Transaction transDb = tmdb.StartTransaction())
					{
						using (BlockTableRecord blkTblRecDb = 
								   (BlockTableRecord)transDb.GetObject(db.CurrentSpaceId, OpenMode.ForWrite))
						{
							TransactionManager ttdb = tdb.TransactionManager;

							using (Transaction trans = ttdb.StartTransaction())
							{
								using (BlockTable blkTbl = (BlockTable)trans.GetObject(tdb.BlockTableId, OpenMode.ForRead))
								{
									// Copy a vector of objects with references using deep
									// clone into the current database
									ObjectIdCollection idBuffer = new ObjectIdCollection();
									ObjectId id1 = blkTbl["testBlock"];
									idBuffer.Add(id1);
									using (IdMapping idmap = new IdMapping())
									{
										tdb.WblockCloneObjects(idBuffer, db.BlockTableId, idmap, DuplicateRecordCloning.Ignore, false);
									}
								}
								trans.Commit();
							}
						}
						transDb.Commit();
					}

					SaveAs(db, String.Format("WblockCloneObjectsTest_"));
				}
			}
		}

		private void InsertBlockTest(string fileForRead)
		{
			string sFile = GetFileForRead("TestInsert.dwg");

			using (Database tdb = CreateDatabase(false, true))
			{
				tdb.ReadDwgFile(sFile, FileOpenMode.OpenForReadAndAllShare, false
#if ACAD2008
					, ""
#endif
					);

				using (Database db = CreateDatabase(true, true)) // Create database with default block
				{
					TransactionManager tmdb = db.TransactionManager;

					using (Transaction transDb = tmdb.StartTransaction())
					{
						using (BlockTableRecord blkTblRecDb = 
								   (BlockTableRecord)db.CurrentSpaceId.GetObject(OpenMode.ForWrite))
						{
							BlockTable blkTbl = 
							(BlockTable)db.BlockTableId.GetObject(OpenMode.ForRead);

							Point3d p = new Point3d(2.0, 2.0, 0.0);
							Matrix3d mat = Matrix3d.Displacement(p.GetAsVector());
							// Insert tdb into db with blockDef named "testBlock1"
							db.Insert("testBlock", "testBlock1", tdb, true);
							ObjectId btrId = blkTbl["testBlock1"];
							using (BlockReference br = new BlockReference(Point3d.Origin, btrId))
							{
								blkTblRecDb.AppendEntity(br);
								tmdb.AddNewlyCreatedDBObject(br, true);
								
								using (BlockReference br1 = (BlockReference)transDb.GetObject(br.ObjectId,
																							OpenMode.ForWrite))
								{
									br1.TransformBy(mat);
									using (BlockTableRecord btr = 
											   (BlockTableRecord)transDb.GetObject(btrId, OpenMode.ForRead))
									{
										if (btr.HasAttributeDefinitions)
										{
											foreach (ObjectId objId in btr)
											{
												using (DBObject obj = objId.GetObject(OpenMode.ForRead))
												{
													if (obj is AttributeDefinition)
													{
														AttributeDefinition ad = (AttributeDefinition)obj;
														using (AttributeReference ar = new AttributeReference())
														{
															ar.SetDatabaseDefaults(db);
															br1.AttributeCollection.AppendAttribute(ar);
															tmdb.AddNewlyCreatedDBObject(ar, true);
															ar.SetPropertiesFrom(ad);

															ar.AlignmentPoint = ad.AlignmentPoint;
															ar.Height = ad.Height;
															ar.HorizontalMode = ad.HorizontalMode;
															ar.VerticalMode = ad.VerticalMode;
															ar.Normal = ad.Normal;
															ar.Oblique = ad.Oblique;
															ar.Position = ad.Position;
															ar.Rotation = ad.Rotation;
															ar.IsMTextAttribute = ad.IsMTextAttributeDefinition;
															ar.TextStyleId = ad.TextStyleId;
															ar.WidthFactor = ad.WidthFactor;

															ar.Tag = ad.Tag;
															ar.Invisible = ad.Invisible;
															ar.LockPositionInBlock = ad.LockPositionInBlock;

															ar.TransformBy(mat);
														}
													}

												}
											}
										}
									}
								}
							}
						}
						transDb.Commit();
					}
					SaveAs(db, String.Format("InsertBlock_test_"));
				}
			}
		}
		
		private void PurgeAddDictRecords(DBDictionary pDict, ObjectIdCollection ids)
		{
			foreach (DBDictionaryEntry entry in pDict)
			{
				ids.Add(entry.Value);
			}
		}
		
		private void PurgeAddTableRecords(SymbolTable pTable, ObjectIdCollection ids)
		{
			foreach (ObjectId id in pTable)
			{
				ids.Add(id);
			}	
		}
		private ObjectId addInsert(BlockTableRecord bBTR, ObjectId btrId,
								  double xscale, double yscale)
		{
			using (BlockReference e = 
					   new BlockReference(Point3d.Origin, bBTR.ObjectId))
			{
				//Adjust the entity's properties to match the ones used
				//by the database by default
				e.SetDatabaseDefaults(bBTR.Database);

				//Add reference to the specified block
				ObjectId insObjId = bBTR.AppendEntity(e);
		
				e.BlockTableRecord = btrId;

				e.ScaleFactors = new Scale3d(xscale, yscale, 1.0);

				return (insObjId);
			}
		}


		private void DatabaseFunctionsTest(string fileForRead)
		{
			string sFile = GetFileForRead(fileForRead, "*.dwg");
			using (Teigha.DatabaseServices.Database db = 
					   CreateDatabase(false, false))
			{
				TransactionManager tm = db.TransactionManager;

				using (Transaction trans = tm.StartTransaction())
				{
					db.ReadDwgFile(sFile, FileOpenMode.OpenForReadAndAllShare, false
#if ACAD2008
				, ""
#endif
					);
					db.CloseInput(true);

					using (BlockTable pBlockTbl = 
							   (BlockTable)tm.GetObject(db.BlockTableId, OpenMode.ForRead))
					using (BlockTableRecord pSpace = 
							   (BlockTableRecord)trans.GetObject(pBlockTbl[BlockTableRecord.ModelSpace], 
								   OpenMode.ForWrite))
					{
						// Add a line
						Line l1 = new Line(new Point3d(0.0, 0.0, 0.0), new Point3d(1.0, 1.0, 0.0));
						ObjectId lineId1 = pSpace.AppendEntity(l1);
						tm.AddNewlyCreatedDBObject(l1, true);

						Line l2 = new Line(new Point3d(0.0, 0.0, 0.0), new Point3d(1.0, 2.0, 0.0));
						ObjectId lineId2 = pSpace.AppendEntity(l2);
						tm.AddNewlyCreatedDBObject(l2, true);

						Assert(db.ClassDxfName(((RXObject)l1).GetRXClass()) == "LINE");

						// Test DeepCloneObjects
						ObjectIdCollection ids = new ObjectIdCollection(new ObjectId[] { lineId1 });
						ids.Add(lineId2);
                        using (IdMapping newidmap = new IdMapping())
                        {
						    db.DeepCloneObjects(ids, pSpace.ObjectId, newidmap, false);
						    IdPair idp = newidmap.Lookup(lineId1);
						    ObjectId cline1 = idp.Value;
						    ObjectId cline2 = newidmap.Lookup(lineId2).Value;
                        }

						// Dimstyle modification
						DimStyleTableRecord dsd = db.GetDimstyleData();
						dsd.Dimadec = dsd.Dimadec + 1;
						db.SetDimstyleData(dsd);

						// TestGetObjectId

						Assert(db.GetObjectId(false, lineId1.Handle, 0) == lineId1);
	
						// LoadLineTypeFile
						string acadInstall = "C:\\Program Files\\AutoCAD 2009\\backup\\acad.lin";
						if (File.Exists(acadInstall))
						{
							db.LoadLineTypeFile("BORDER", acadInstall);
							using (LinetypeTable pLTT = 
									   (LinetypeTable)trans.GetObject(db.LinetypeTableId, OpenMode.ForRead))
							{
								Assert(pLTT.Has("BORDER"));
							}
						}

						// Purge

						ObjectIdCollection purgeOids = new ObjectIdCollection();
						// Add all table records ids to the purge collection
						PurgeAddTableRecords((SymbolTable)db.BlockTableId.GetObject(OpenMode.ForRead), purgeOids);
						PurgeAddTableRecords((SymbolTable)db.DimStyleTableId.GetObject(OpenMode.ForRead), purgeOids);
						PurgeAddTableRecords((SymbolTable)db.LayerTableId.GetObject(OpenMode.ForRead), purgeOids);
						PurgeAddTableRecords((SymbolTable)db.LinetypeTableId.GetObject(OpenMode.ForRead), purgeOids);
						PurgeAddTableRecords((SymbolTable)db.TextStyleTableId.GetObject(OpenMode.ForRead), purgeOids);

						db.Purge(purgeOids);
						
					   foreach (ObjectId id in purgeOids)
					   {
							DBObject obj = id.GetObject(OpenMode.ForRead);
							TestCore.WriteLine("Purged: {0} name - {1}", id.Handle, 
								((SymbolTableRecord)obj).Name);
					   }

						db.UpdateExt(false);

						using (Database doss = db.Wblock(ids, Point3d.Origin))
						{
							doss.SaveAs(TestAux.OutputDirectory + "TestXref.dwg", DwgVersion.Current);
						}
					}

					trans.Commit();
				}

				SaveAs(db, String.Format("DatabaseFunctionsTest_before_"));
				XrefTest(db);
				SaveAs(db, String.Format("DatabaseFunctionsTest_after_"));

				// Test for Export from Teigha.Exports.dll
				TestExports.DWFExport(db);
			}
		}

		/// <summary>
		/// Test Database.AttachXref, Database.UnloadXrefs and Database.ReloadXrefs
		/// </summary>
		private void XrefTest(Database host)
		{
			TransactionManager tm = host.TransactionManager;
			using (Transaction trans = tm.StartTransaction())
			{
				ObjectId xrefId = 
						host.AttachXref("c:\\test\\Polyline3d_test_mod_ACAD.dwg", "TestXref");
				using (BlockTable blkTbl = (BlockTable)tm.GetObject(host.BlockTableId, OpenMode.ForRead))
				using (BlockTableRecord msBlkRec = (BlockTableRecord)trans.GetObject(blkTbl[BlockTableRecord.ModelSpace],
																					OpenMode.ForWrite))
				{
					addInsert(msBlkRec, xrefId, 1.0, 1.0);
				}
				ObjectIdCollection ids = new ObjectIdCollection(new ObjectId[] { xrefId });
				host.UnloadXrefs(ids);

				BlockTableRecord pRec = (BlockTableRecord)tm.GetObject(xrefId, OpenMode.ForRead);
				Assert(pRec.IsUnloaded);

				host.ReloadXrefs(ids);
				Assert(!pRec.IsUnloaded);
				pRec.Dispose();
				trans.Commit();
			}
		}
		

		/// <summary>
		/// Test Database.AttachXref, BlockTableRecord.GetXrefDatabase
		/// </summary>
		private void ExternalBlockTest()
		{
			using (Database db = CreateDatabase(true, true))
			{
				TransactionManager tm = db.TransactionManager;
				using (Transaction trans = tm.StartTransaction())
				{
					string path = GetFileForRead("Circles.dwg");
					string xrefName = "ExtBlock";
					ObjectId xrefId = db.AttachXref(path, xrefName);
					using (BlockTable blkTbl =
							   (BlockTable)tm.GetObject(db.BlockTableId, OpenMode.ForRead))
					using (BlockTableRecord msBlkRec = (BlockTableRecord)trans.GetObject(blkTbl[BlockTableRecord.ModelSpace],
																						OpenMode.ForWrite))
					{
						addInsert(msBlkRec, xrefId, 1.0, 1.0);
					}
					ObjectIdCollection xrefIds = new ObjectIdCollection(new ObjectId[] { xrefId });
					db.ReloadXrefs(xrefIds);

					using (BlockTableRecord btr = (BlockTableRecord)tm.GetObject(xrefId, OpenMode.ForWrite))
					{
						Assert(path == btr.PathName);
						Assert(xrefName == btr.Name);

						BlockTableRecord includeErased = btr.IncludingErased;
						btr.GetXrefDatabase(false);

						Assert(!btr.IsLayout);
						Assert(!btr.IsAnonymous);
						Assert(!btr.IsDynamicBlock);
						Assert(btr.IsFromExternalReference);
						Assert(!btr.HasAttributeDefinitions);
						Assert(!btr.HasPreviewIcon);
						Assert(!btr.IsFromOverlayReference);

						Point3d origin = new Point3d(1.0, 2.0, 3.0);
						btr.Origin = origin;
						Assert(origin == btr.Origin);

						ObjectId beginId = btr.BlockBeginId;
						ObjectId endId = btr.BlockEndId;

						XrefStatus status = btr.XrefStatus;
						Assert(XrefStatus.Resolved == btr.XrefStatus);

						UnitsValue unit = UnitsValue.Inches;
						btr.Units = unit;
						Assert(UnitsValue.Inches == btr.Units);

						string comments = "Comments string";
						btr.Comments = comments;
						Assert(comments == btr.Comments);

						btr.BlockScaling = BlockScaling.Any;
						Assert(BlockScaling.Any == btr.BlockScaling);

						btr.Explodable = true;
						Assert(btr.Explodable);

						btr.IsUnloaded = false;
						Assert(!btr.IsUnloaded);

						object previewIcon = btr.PreviewIcon;

						ObjectId layoutId = btr.LayoutId;
					}
					trans.Commit();
				}
				SaveAs(db, String.Format("ExternalBlock_test_"));
			}
		}


		private ObjectId BlockInsert(Database pDb, TransactionManager tm,
									 string name,  Entity[] entArr)
		{
			using (Teigha.DatabaseServices.BlockTable bt = (Teigha.DatabaseServices.BlockTable)
								pDb.BlockTableId.GetObject(OpenMode.ForWrite))
			using (BlockTableRecord btr = new BlockTableRecord())
			{
				btr.Name = name;
				ObjectId lineObjId = bt.Add(btr);

				foreach (Entity ent in entArr)
				{
					btr.AppendEntity(ent);
					tm.AddNewlyCreatedDBObject(ent, true);

				}
				return lineObjId;
			}
		}

		#endregion
	}
}
