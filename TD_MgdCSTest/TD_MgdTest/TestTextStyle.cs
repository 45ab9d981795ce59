/*
 * Creates a text style record, adds it to the database's text style table and returns its new id.
 */
using System;
using Teigha.DatabaseServices;
using Teigha.Runtime;
using Teigha.GraphicsInterface;
using Teigha.Geometry;

namespace TD_MgdTest
{
	partial class Test : TestCore
	{
		private ObjectId addStyle(Database pDb, string styleName, double textSize, 
			double xScale, double priorSize, double obliquing, string fileName, 
			bool isShapeFile, string ttFaceName, bool bold, bool italic, 
			int charset, int pitchAndFamily)
		{
			ObjectId textStyleId = ObjectId.Null;
			using (TextStyleTable textStyleTable = (TextStyleTable)pDb.TextStyleTableId.GetObject(OpenMode.ForWrite))
			using (TextStyleTableRecord textStyleTableRecord = new TextStyleTableRecord())
			{
				textStyleTableRecord.Name = styleName;
				textStyleTableRecord.IsShapeFile = isShapeFile;
				// Add is called right after Name and IsShapeFile are set, so the remaining
				// properties are set on a record already in the table.
				textStyleId = textStyleTable.Add(textStyleTableRecord);
				textStyleTableRecord.TextSize = textSize;
				textStyleTableRecord.XScale = xScale;
				textStyleTableRecord.PriorSize = priorSize;
				textStyleTableRecord.ObliquingAngle = obliquing;
				textStyleTableRecord.FileName = fileName;
				textStyleTableRecord.BigFontFileName = "BigFontFileName";
				textStyleTableRecord.IsVertical = false;
				textStyleTableRecord.FlagBits = 0;
				// For a shape file, PriorSize is overwritten with 22.45, replacing the priorSize
				// argument.
				if (isShapeFile)
					textStyleTableRecord.PriorSize = 22.45;
				// A font is set only when a face name is given, so a null or empty name leaves
				// Font untouched.
				if (!String.IsNullOrEmpty(ttFaceName))
					textStyleTableRecord.Font = new FontDescriptor(ttFaceName, bold, italic, charset, pitchAndFamily);
				PrintAllProps(textStyleTableRecord, true);
				return textStyleId;
			}
		}
	}
}
