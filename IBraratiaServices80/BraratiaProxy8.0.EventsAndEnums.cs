/*
 * Declares the managed types that add-in code uses to talk to a host application: delegate types
 * for host events, enumerations of host option values, and interfaces for host objects. The event
 * delegates marshal host objects as COM interfaces and strings as BSTRs, as their MarshalAs
 * attributes state. Each enumeration and interface has a HostType attribute that pairs it with a
 * host type name. Each interface property accessor or method has a HostMember attribute that names
 * the host member and the reflection binding flags used to reach it. The file holds only type
 * declarations, so it has no state and requires no call order.
 */
namespace LanlaZa
{
	using System;
	using System.Reflection;
	using System.Runtime.InteropServices;
	using System.Runtime.CompilerServices;
	using System.Collections;
	using Microsoft.VisualStudio.Tools.Applications.Runtime;
	
	#region Events
	
	/// <summary>
	/// Represents a method that handles the <see cref="LanlaZa.NewEventHandler"/> event.
	/// </summary>
	
	public delegate void NewEventHandler(
		[MarshalAs(UnmanagedType.Interface)] 
		IBraratiaDocument NewDocument);
	
	/// <summary>
	/// Represents a method that handles the <see cref="LanlaZa.OpenEventHandler"/> event.
	/// </summary>
	
	public delegate void OpenEventHandler(
		[MarshalAs(UnmanagedType.Interface)] 
		IBraratiaDocument Document);
	
	/// <summary>
	/// Represents a method that handles the <see cref="LanlaZa.SaveEventHandler"/> event.
	/// </summary>
	
	public delegate void SaveEventHandler(
		[MarshalAs(UnmanagedType.Interface)] 
		IBraratiaDocument Document);
	
	/// <summary>
	/// Represents a method that handles the <see cref="LanlaZa.SysVarChangedEventHandler"/> event.
	/// </summary>
	
	public delegate void SysVarChangedEventHandler(
		[MarshalAs(UnmanagedType.BStr)] 
		string SysVarName);
	
	/// <summary>
	/// Represents a method that handles the <see cref="LanlaZa.OnActiveDocumentChangedEventHandler"/> event.
	/// </summary>
	
	public delegate void OnActiveDocumentChangedEventHandler(
		[MarshalAs(UnmanagedType.Interface)] 
		IBraratiaDocument pDocument);
	
	/// <summary>
	/// Represents a method that handles the <see cref="LanlaZa.SelectionChangedEventHandler"/> event.
	/// </summary>
	
	public delegate void SelectionChangedEventHandler();
	
	/// <summary>
	/// Represents a method that handles the <see cref="LanlaZa.MouseHoverTooltipEventHandler"/> event.
	/// </summary>
	
	public delegate void MouseHoverTooltipEventHandler(
		[MarshalAs(UnmanagedType.Interface)] 
		IBraratiaDocument Document,
		
		[MarshalAs(UnmanagedType.Interface)] 
		IBraratiaEntity Entity,
		int posX, int posY);
	
	/// <summary>
	/// Represents a method that handles the <see cref="LanlaZa.ModifiedEventHandler"/> event.
	/// </summary>
	
	public delegate void ModifiedEventHandler();
	
	/// <summary>
	/// Represents a method that handles the <see cref="LanlaZa.ReinitializeEventHandler"/> event.
	/// </summary>
	
	public delegate void ReinitializeEventHandler();
	
	/// <summary>
	/// Represents a method that handles the <see cref="LanlaZa.OnCloseEventHandler"/> event.
	/// </summary>
	
	public delegate void OnCloseEventHandler();
	
	/// <summary>
	/// Represents a method that handles the <see cref="LanlaZa.LispCanceledEventHandler"/> event.
	/// </summary>
	
	public delegate void LispCanceledEventHandler();
	
	/// <summary>
	/// Represents a method that handles the <see cref="LanlaZa.OnFloatEventHandler"/> event.
	/// </summary>
	
	public delegate void OnFloatEventHandler();
	
	/// <summary>
	/// Represents a method that handles the <see cref="LanlaZa.OnDockEventHandler"/> event.
	/// </summary>
	
	public delegate void OnDockEventHandler();
	
	/// <summary>
	/// Represents a method that handles the <see cref="LanlaZa.OnHideEventHandler"/> event.
	/// </summary>
	
	public delegate void OnHideEventHandler();
	
	/// <summary>
	/// Represents a method that handles the <see cref="LanlaZa.OnShowEventHandler"/> event.
	/// </summary>
	
	public delegate void OnShowEventHandler();
	
	/// <summary>
	/// Represents a method that handles the <see cref="LanlaZa.OnSizeEventHandler"/> event.
	/// </summary>
	
	public delegate void OnSizeEventHandler(int cx, int cy);
	
	/// <summary>
	/// Represents a method that handles the <see cref="LanlaZa.OnDestroyEventHandler"/> event.
	/// </summary>
	
	public delegate void OnDestroyEventHandler();
	
	/// <summary>
	/// Represents a method that handles the <see cref="LanlaZa.OnActivateEventHandler"/> event.
	/// </summary>
	
	public delegate void OnActivateEventHandler();
	
	/// <summary>
	/// Represents a method that handles the <see cref="LanlaZa.ObjectAddedEventHandler"/> event.
	/// </summary>
	
	public delegate void ObjectAddedEventHandler(
		[MarshalAs(UnmanagedType.Interface)] 
		IBraratiaDbItem Object);
	
	/// <summary>
	/// Represents a method that handles the <see cref="LanlaZa.ObjectModifiedEventHandler"/> event.
	/// </summary>
	
	public delegate void ObjectModifiedEventHandler(
		[MarshalAs(UnmanagedType.Interface)] 
		IBraratiaDbItem Object);
	
	/// <summary>
	/// Represents a method that handles the <see cref="LanlaZa.ObjectErasedEventHandler"/> event.
	/// </summary>
	
	public delegate void ObjectErasedEventHandler(int ObjectID);
	
	/// <summary>
	/// Represents a method that handles the <see cref="LanlaZa.LayoutSwitchedEventHandler"/> event.
	/// </summary>
	
	public delegate void LayoutSwitchedEventHandler(
		[MarshalAs(UnmanagedType.BStr)] 
		string LayoutName);
	
	/// <summary>
	/// Represents a method that handles the <see cref="LanlaZa.NewDrawingEventHandler"/> event.
	/// </summary>
	
	public delegate void NewDrawingEventHandler();
	
	#endregion
	
	#region Enumerations
	
	/// <remarks/>
	[HostType("LanlaZa, LanlaZa.IcColorMethod")]
	public enum IcColorMethod 
	{
		/// <summary>
		/// The values run from 192 to 195 and then jump to 197. No member holds 196, so casting an
		/// int of 196 gives an unnamed value, and Enum.IsDefined returns false for it.
		/// </summary>
		vicColorMethodByLayer = 192,
		vicColorMethodByBlock = 193,
		vicColorMethodByRGB = 194,
		vicColorMethodByACI = 195,
		vicColorMethodForeground = 197
	}
	
	/// <remarks/>
	[HostType("LanlaZa, LanlaZa.IcInsertUnits")]
	public enum IcInsertUnits 
	{
		/// <summary>
		/// The values run from 0 to 20 without gaps, so any int from 0 to 20 casts to a named
		/// member and any other int does not.
		/// </summary>
		vicInsertUnitsUnitless = 0,
		vicInsertUnitsInches = 1,
		vicvicInsertUnitsFeet = 2,
		vicInsertUnitsMiles = 3,
		vicInsertUnitsMillimeters = 4,
		vicInsertUnitsCentimeters = 5,
		vicInsertUnitsMeters = 6,
		vicInsertUnitsKilometers = 7,
		vicInsertUnitsMicroinches = 8,
		vicInsertUnitsMils = 9,
		vicInsertUnitsYards = 10,
		vicInsertUnitsAngstroms = 11,
		vicInsertUnitsNanometers = 12,
		vicInsertUnitsMicrons = 13,
		vicInsertUnitsDecimeters = 14,
		vicInsertUnitsDecameters = 15,
		vicInsertUnitsHectometers = 16,
		vicInsertUnitsGigameters = 17,
		vicInsertUnitsAstronomicalUnits = 18,
		vicInsertUnitsLightYears = 19,
		vicInsertUnitsParsecs = 20
	}
	
	/// <remarks/>
	[HostType("LanlaZa, LanlaZa.IcAlignment")]
	public enum IcAlignment 
	{
		vicAlignmentLeft = 0,
		vicAlignmentCenter = 1,
		vicAlignmentRight = 2,
		vicAlignmentAligned = 3,
		vicAlignmentMiddle = 4,
		vicAlignmentFit = 5,
		/// <summary>
		/// From 6 on, the members form a three-by-three grid where value = 6 + 3 × row + column.
		/// Rows are Top, Middle and Bottom; columns are Left, Center and Right. For example,
		/// MiddleRight is 6 + 3 × 1 + 2 = 11.
		/// </summary>
		vicAlignmentTopLeft = 6,
		vicAlignmentTopCenter = 7,
		vicAlignmentTopRight = 8,
		vicAlignmentMiddleLeft = 9,
		vicAlignmentMiddleCenter = 10,
		vicAlignmentMiddleRight = 11,
		vicAlignmentBottomLeft = 12,
		vicAlignmentBottomCenter = 13,
		vicAlignmentBottomRight = 14
	}
	
	/// <remarks/>
	[HostType("LanlaZa, LanlaZa.IcPlotType")]
	public enum IcPlotType 
	{
		/// <summary>
		/// vicDisplay holds 0, so an IcPlotType field that was never assigned reads as vicDisplay.
		/// </summary>
		vicDisplay = 0,
		vicExtents = 1,
		vicLimits = 2,
		vicView = 3,
		vicWindow = 4,
		vicLayout = 5
	}
	
	/// <remarks/>
	[HostType("LanlaZa, LanlaZa.IcPlotPaperUnits")]
	public enum IcPlotPaperUnits 
	{
		/// <summary>
		/// Only two units are named, and default(IcPlotPaperUnits) is vicInches because vicInches
		/// holds 0.
		/// </summary>
		vicInches = 0,
		vicMillimeters = 1
	}
	
	/// <remarks/>
	[HostType("LanlaZa, LanlaZa.IcPlotRotation")]
	public enum IcPlotRotation 
	{
		/// <summary>
		/// Each value times 90 gives the degrees in its name. For example, vic180degrees is 2, and
		/// 2 × 90 = 180.
		/// </summary>
		vic0degrees = 0,
		vic90degrees = 1,
		vic180degrees = 2,
		vic270degrees = 3
	}
	
	/// <remarks/>
	[HostType("LanlaZa, LanlaZa.IcPlotScale")]
	public enum IcPlotScale 
	{
		/// <summary>
		/// The values are list positions from 0 to 32, not the ratios themselves. For example,
		/// vic1_100 is 26, so code that needs the actual scale must map each member explicitly
		/// instead of computing from the number.
		/// </summary>
		vicToFit = 0,
		vic1_128i = 1,
		vic1_64i = 2,
		vic1_32i = 3,
		vic1_16i = 4,
		vic3_32i = 5,
		vic1_8i = 6,
		vic3_16i = 7,
		vic1_4i = 8,
		vic3_8i = 9,
		vic1_2i = 10,
		vic3_4i = 11,
		vic1_1i = 12,
		vic3_1i = 13,
		vic6_1i = 14,
		vic1i_1i = 15,
		/// <summary>
		/// The members from 16 on are separate values from the ones ending in i. For example,
		/// vic1_1 is 16, while vic1_1i is 12 and vic1i_1i is 15.
		/// </summary>
		vic1_1 = 16,
		vic1_2 = 17,
		vic1_4 = 18,
		vic1_8 = 19,
		vic1_10 = 20,
		vic1_16 = 21,
		vic1_20 = 22,
		vic1_30 = 23,
		vic1_40 = 24,
		vic1_50 = 25,
		vic1_100 = 26,
		vic2_1 = 27,
		vic4_1 = 28,
		vic8_1 = 29,
		vic10_1 = 30,
		vic100_1 = 31,
		vic1000_1 = 32
	}
	
	/// <remarks/>
	[HostType("LanlaZa, LanlaZa.IcShadePlot")]
	public enum IcShadePlot 
	{
		vicShadePlotAsDisplayed = 0,
		vicShadePlotWireframe = 1,
		vicShadePlotHidden = 2,
		vicShadePlotRendered = 3
	}
	
	/// <remarks/>
	[HostType("LanlaZa, LanlaZa.IcOleQuality")]
	public enum IcOleQuality 
	{
		vicOQLineArt = 0,
		vicOQText = 1,
		vicOQGraphics = 2,
		vicOQPhoto = 3
	}
	
	/// <remarks/>
	[HostType("LanlaZa, LanlaZa.IcProxyImage")]
	public enum IcProxyImage 
	{
		/// <summary>
		/// vicProxyNotShow holds 0, so it is the default for this enum.
		/// </summary>
		vicProxyNotShow = 0,
		vicProxyShow = 1,
		vicProxyBoundingBox = 2
	}
	
	/// <remarks/>
	[HostType("LanlaZa, LanlaZa.IcLineWeight")]
	public enum IcLineWeight 
	{
		/// <summary>
		/// Each width's value equals the digits in its name, as in vicLnWt025 = 25, and the
		/// positive values rise in declaration order.
		/// </summary>
		vicLnWt000 = 0,
		vicLnWt005 = 5,
		vicLnWt009 = 9,
		vicLnWt013 = 13,
		vicLnWt015 = 15,
		vicLnWt018 = 18,
		vicLnWt020 = 20,
		vicLnWt025 = 25,
		vicLnWt030 = 30,
		vicLnWt035 = 35,
		vicLnWt040 = 40,
		vicLnWt050 = 50,
		vicLnWt053 = 53,
		vicLnWt060 = 60,
		vicLnWt070 = 70,
		vicLnWt080 = 80,
		vicLnWt090 = 90,
		vicLnWt100 = 100,
		vicLnWt106 = 106,
		vicLnWt120 = 120,
		vicLnWt140 = 140,
		vicLnWt158 = 158,
		vicLnWt200 = 200,
		vicLnWt211 = 211,
		/// <summary>
		/// The three negative values are not widths. Code that compares or sorts line weights
		/// numerically must handle values below 0 before treating a value as a width.
		/// </summary>
		vicLnWtByLayer = -1,
		vicLnWtByBlock = -2,
		vicLnWtByLwDefault = -3
	}
	
	/// <remarks/>
	[HostType("LanlaZa, LanlaZa.IcLineSpacingStyle")]
	public enum IcLineSpacingStyle 
	{
		/// <summary>
		/// The values start at 1, so default(IcLineSpacingStyle), which is 0, matches neither
		/// member. Fields of this type need an explicit initial value.
		/// </summary>
		vicLineSpacingStyleAtLeast = 1,
		vicLineSpacingStyleExactly = 2
	}
	
	/// <remarks/>
	[HostType("LanlaZa, LanlaZa.IcViewportScale")]
	public enum IcViewportScale 
	{
		/// <summary>
		/// Like IcPlotScale, these values are positions, not ratios. For example, vicVp1_100 is 12,
		/// while vic1_100 in IcPlotScale is 26, so values cannot be cast from one of these enums to
		/// the other.
		/// </summary>
		vicVpScaleToFit = 0,
		vicVpCustomScale = 1,
		vicVp1_1 = 2,
		vicVp1_2 = 3,
		vicVp1_4 = 4,
		vicVp1_8 = 5,
		vicVp1_10 = 6,
		vicVp1_16 = 7,
		vicVp1_20 = 8,
		vicVp1_30 = 9,
		vicVp1_40 = 10,
		vicVp1_50 = 11,
		vicVp1_100 = 12,
		vicVp2_1 = 13,
		vicVp4_1 = 14,
		vicVp8_1 = 15,
		vicVp10_1 = 16,
		vicVp100_1 = 17,
		
		//Engineering Ratios
		vicVp1_128in_1ft = 18,
		/// <summary>
		/// The engineering group continues the numbering without gaps and ends at 33 with
		/// vicVp1ft_1ft.
		/// </summary>
		vicVp1_64in_1ft = 19,
		vicVp1_32in_1ft = 20,
		vicVp1_16in_1ft = 21,
		vicVp3_32in_1ft = 22,
		vicVp1_8in_1ft = 23,
		vicVp3_16in_1ft = 24,
		vicVp1_4in_1ft = 25,
		vicVp3_8in_1ft = 26,
		vicVp1_2in_1ft = 27,
		vicVp3_4in_1ft = 28,
		vicVp1in_1ft = 29,
		vicVp1and1_2in_1ft = 30,
		vicVp3in_1ft = 31,
		vicVp6in_1ft = 32,
		vicVp1ft_1ft = 33
	}
	
	/// <remarks/>
	[HostType("LanlaZa, LanlaZa.PolylineType")]
	public enum PolylineType 
	{
		vicSimplePoly = 0,
		vicFitCurvePoly = 1,
		vicQuadSplinePoly = 2,
		vicCubicSplinePoly = 3
	}
	
	/// <remarks/>
	[HostType("LanlaZa, LanlaZa.IcHatchObjectType")]
	public enum IcHatchObjectType 
	{
		vicHatchObject = 0,
		vicGradientObject = 1
	}
	
	/// <remarks/>
	[HostType("LanlaZa, LanlaZa.IntersectOptions")]
	public enum IntersectOptions 
	{
		/// <summary>
		/// vicExtendBoth (3) equals vicExtendThisEntity | vicExtendOtherEntity (1 | 2), so a
		/// bitwise &amp; against 1 or 2 tells whether that side is extended.
		/// </summary>
		vicExtendNone = 0,
		vicExtendThisEntity = 1,
		vicExtendOtherEntity = 2,
		vicExtendBoth = 3
	}
	
	/// <remarks/>
	[HostType("LanlaZa, LanlaZa.MlineJustify")]
	public enum MlineJustify 
	{
		vicMlineJustificationTop = 0,
		vicMlineJustificationZero = 1,
		vicMlineJustificationBottom = 2
	}
	
	/// <remarks/>
	[HostType("LanlaZa, LanlaZa.PMSpace")]
	public enum PMSpace 
	{
		/// <summary>
		/// vicPaperSpace holds 0, so the default PMSpace value is paper space, not model space.
		/// </summary>
		vicPaperSpace = 0,
		vicModelSpace = 1
	}
	
	/// <remarks/>
	[HostType("LanlaZa, LanlaZa.PolygonMeshType")]
	public enum PolygonMeshType 
	{
		/// <summary>
		/// The values are 0, 5, 6 and 8, and 1 to 4 and 7 have no name. A range check such as value
		/// &lt;= 8 therefore also accepts unnamed numbers.
		/// </summary>
		vicSimpleMesh = 0,
		vicQuadSurfaceMesh = 5,
		vicCubicSurfaceMesh = 6,
		vicBezierSurfaceMesh = 8
	}
	
	/// <remarks/>
	[HostType("LanlaZa, LanlaZa.Ic3DPolylineType")]
	public enum Ic3DPolylineType 
	{
		/// <summary>
		/// Here the quadratic spline is 1 and the cubic spline is 2, whereas PolylineType uses 2
		/// and 3 for those kinds. Convert between the two enums by member, not by casting.
		/// </summary>
		vicSimple3DPoly = 0,
		vicQuadSpline3DPoly = 1,
		vicCubicSpline3DPoly = 2
	}
	
	/// <remarks/>
	[HostType("LanlaZa, LanlaZa.PathType")]
	public enum PathType 
	{
		/// <summary>
		/// The values run from 0 to 11 as plain sequential numbers, not bits, so a single value
		/// names exactly one path kind.
		/// </summary>
		vicDrawingPath = 0,
		vicFontPath = 1,
		vicHelpPath = 2,
		vicXRefPath = 3,
		vicMenuPath = 4,
		vicHatchPatternPath = 5,
		vicBloakPath = 6,
		vicTempPath = 7,
		vicPlotStylePath = 8,
		vicPlotOutputPath = 9,
		vicTemplatesPath = 10,
		vicColorBookPath = 11
	}
	
	/// <remarks/>
	[HostType("LanlaZa, LanlaZa.LeaderType")]
	public enum LeaderType 
	{
		/// <summary>
		/// Bit 0 of the value selects spline and bit 1 selects arrow. For example,
		/// vicSplineWithArrow is 3, so both bits are set.
		/// </summary>
		vicLineNoArrow = 0,
		vicSplineNoArrow = 1,
		vicLineWithArrow = 2,
		vicSplineWithArrow = 3
	}
	
	/// <remarks/>
	[HostType("LanlaZa, LanlaZa.IcKeyboardPriority")]
	public enum IcKeyboardPriority 
	{
		vicKeyboardRunningObjSnap = 0,
		vicKeyboardEntry = 1,
		vicKeyboardEntryExceptScripts = 2
	}
	
	/// <remarks/>
	[HostType("LanlaZa, LanlaZa.IcKeyboardAccelerator")]
	public enum IcKeyboardAccelerator 
	{
		vicPreferenceClassic = 0,
		vicPreferenceCustom = 1
	}
	
	/// <remarks/>
	[HostType("LanlaZa, LanlaZa.IcPlotPolicy")]
	public enum IcPlotPolicy 
	{
		/// <summary>
		/// vicPolicyLegacy is listed first but holds 1; the default value, 0, is vicPolicyNamed.
		/// </summary>
		vicPolicyLegacy = 1,
		vicPolicyNamed = 0
	}
	
	/// <remarks/>
	[HostType("LanlaZa, LanlaZa.IcSaveAsType")]
	public enum IcSaveAsType 
	{
		/// <summary>
		/// vicUnknown is -1 and no member holds 0, so default(IcSaveAsType) is an unnamed value
		/// that differs from vicUnknown.
		/// </summary>
		vicUnknown = -1,
		vicR12_dxf = 1,
		vicR13_dwg = 4,
		vicR13_dxf = 5,
		vicR14_dwg = 8,
		vicR14_dxf = 9,
		vicR15_dwg = 12,
		vicR15_dxf = 13,
		vicR15_Template = 14,
		vicR18_dwg = 24,
		vicR18_dxf = 25,
		vicR18_Template = 26,
		/// <summary>
		/// These year-named members reuse the numbers of the R15 and R18 members above (12, 13, 14,
		/// 24, 25 and 26). Because two names share each of these numbers, a switch cannot have case
		/// labels for both names. ToString or Enum.GetName on such a value may also return either
		/// name.
		/// </summary>
		vic2000_dwg = 12,
		vic2000_dxf = 13,
		vic2000_Template = 14,
		vic2004_dwg = 24,
		vic2004_dxf = 25,
		vic2004_Template = 26,
		vic2007_dwg = 36,
		vic2007_dxf = 37,
		vic2007_Template = 38,
		vic2010_dwg = 42,
		vic2010_dxf = 43,
		vic2010_Template = 44,
		vic2013_dwg = 60,
		vic2013_dxf = 61,
		vic2013_Template = 62,
		/// <summary>
		/// vicNative shares 60 with vic2013_dwg, so comparing a value to vicNative is the same test
		/// as comparing it to vic2013_dwg.
		/// </summary>
		vicNative = 60
	}
	
	/// <remarks/>
	[HostType("LanlaZa, LanlaZa.IcISOPenWidth")]
	public enum IcISOPenWidth 
	{
		/// <summary>
		/// Each named width matches the digits in its name, -1 is the unknown width, and no member
		/// holds 0.
		/// </summary>
		vicPenWidthUnk = -1,
		vicPenWidth013 = 13,
		vicPenWidth018 = 18,
		vicPenWidth025 = 25,
		vicPenWidth035 = 35,
		vicPenWidth050 = 50,
		vicPenWidth070 = 70,
		vicPenWidth100 = 100,
		vicPenWidth140 = 140,
		vicPenWidth200 = 200
	}
	
	/// <remarks/>
	[HostType("LanlaZa, LanlaZa.IcXRefDemandLoad")]
	public enum IcXRefDemandLoad 
	{
		/// <summary>
		/// The values run from 0 to 2, and 0, vicDemandLoadDisabled, is the default.
		/// </summary>
		vicDemandLoadDisabled = 0,
		vicDemandLoadEnabled = 1,
		vicDemandLoadEnabledWithCopy = 2
	}
	
	/// <remarks/>
	[HostType("LanlaZa, LanlaZa.IcPrinterSpoolAlert")]
	public enum IcPrinterSpoolAlert 
	{
		/// <summary>
		/// The members are declared out of numeric order. vicPrinterAlwaysAlert holds 0 and is
		/// therefore the default, and 1, 2 and 3 are the other three.
		/// </summary>
		vicPrinterAlertOnce = 1,
		vicPrinterAlwaysAlert = 0,
		vicPrinterNeverAlert = 3,
		vicPrinterNeverAlertLogOnce = 2
	}
	
	/// <remarks/>
	[HostType("LanlaZa, LanlaZa.IcARXDemandLoad")]
	public enum IcARXDemandLoad 
	{
		/// <summary>
		/// The members are declared from 3 down to 0. vicDemanLoadDisable holds 0 and is the
		/// default.
		/// </summary>
		vicDemandLoadCmdInvokeCustom = 3,
		vicDemandLoadCmdInvoke = 2,
		vicDemandLoadOnObjectDetect = 1,
		vicDemanLoadDisable = 0
	}
	
	/// <remarks/>
	[HostType("LanlaZa, LanlaZa.IcAlignmentPointAcquisition")]
	public enum IcAlignmentPointAcquisition 
	{
		vicAlignPntAcquisitionAutomatic = 0,
		vicAlignPntAcquisitionShiftToAcquire = 1
	}
	
	/// <remarks/>
	[HostType("LanlaZa, LanlaZa.IcDrawingAreaSCMDefault")]
	public enum IcDrawingAreaSCMDefault 
	{
		vicRepeatLastCommand = 0,
		vicSCM = 1
	}
	
	/// <remarks/>
	[HostType("LanlaZa, LanlaZa.IcDrawingAreaSCMEdit")]
	public enum IcDrawingAreaSCMEdit 
	{
		/// <summary>
		/// This enum uses the same numbers, 0 and 1, as IcDrawingAreaSCMDefault but with
		/// differently prefixed names. A value of one enum matches the other only through these
		/// numbers.
		/// </summary>
		vicEdRepeatLastCommand = 0,
		vicEdSCM = 1
	}
	
	/// <remarks/>
	[HostType("LanlaZa, LanlaZa.IcDrawingAreaSCMCommand")]
	public enum IcDrawingAreaSCMCommand 
	{
		vicEnter = 0,
		vicEnableSCMOptions = 1,
		vicEnableSCM = 2
	}
	
	/// <remarks/>
	[HostType("LanlaZa, LanlaZa.IcBooleanType")]
	public enum IcBooleanType 
	{
		vicUnion = 0,
		vicIntersection = 1,
		vicSubtraction = 2
	}
	
	/// <remarks/>
	[HostType("LanlaZa, LanlaZa.Orientation")]
	public enum Orientation 
	{
		/// <summary>
		/// Portrait holds 0 and is therefore the default Orientation.
		/// </summary>
		Portrait = 0,
		Landscape = 1
	}
	
	/// <remarks/>
	[HostType("LanlaZa, LanlaZa.ScrollFlagsX")]
	public enum ScrollFlagsX 
	{
		/// <summary>
		/// Values 4, 5 and 8 have no name, and vicScrollNoneX (9) is declared before 6 and 7.
		/// ScrollFlagsY uses the same numbers for its matching members, such as 0 for Left and Up
		/// and 7 for ToRight and ToBottom.
		/// </summary>
		vicScrollLeft = 0,
		vicScrollRight = 1,
		vicScrollLeftPage = 2,
		vicScrollRightPage = 3,
		vicScrollNoneX = 9,
		vicScrollToLeft = 6,
		vicScrollToRight = 7
	}
	
	/// <remarks/>
	[HostType("LanlaZa, LanlaZa.ScrollFlagsY")]
	public enum ScrollFlagsY 
	{
		vicScrollUp = 0,
		vicScrollDown = 1,
		vicScrollUpPage = 2,
		vicScrollDownPage = 3,
		vicScrollNoneY = 9,
		vicScrollToTop = 6,
		vicScrollToBottom = 7
	}
	
	/// <remarks/>
	[HostType("LanlaZa, LanlaZa.TextFlag")]
	public enum TextFlag 
	{
		/// <summary>
		/// The values 0, 2 and 4 are single bits, but the enum has no Flags attribute. Combining
		/// them, as in vicTextFlagBackward | vicTextFlagUpsideDown = 6, gives an unnamed value
		/// whose ToString is the number 6.
		/// </summary>
		vicTextFlagNormal = 0,
		vicTextFlagBackward = 2,
		vicTextFlagUpsideDown = 4
	}
	
	/// <remarks/>
	[HostType("LanlaZa, LanlaZa.LayerStateMask")]
	public enum LayerStateMask 
	{
		/// <summary>
		/// vicLsNone is 0, and each other single state is one bit from 1 to 256. Masks are built
		/// with |, as in vicLsOn | vicLsLocked = 5, and tested with &amp;.
		/// </summary>
		vicLsNone = 0,
		vicLsOn = 1,
		vicLsFrozen = 2,
		vicLsLocked = 4,
		vicLsPlot = 8,
		vicLsNewViewport = 16,
		vicLsColor = 32,
		vicLsLineType = 64,
		vicLsLineWeight = 128,
		vicLsPlotStyle = 256,
		/// <summary>
		/// vicLsAll is 65535, which sets all sixteen low bits. That covers every named bit and also
		/// the bits 512 to 32768, which have no name here. With no Flags attribute, ToString on a
		/// combination such as 5 prints the number.
		/// </summary>
		vicLsAll = 65535
	}
	
	/// <remarks/>
	[HostType("LanlaZa, LanlaZa.SelectionSetType")]
	public enum SelectionSetType 
	{
		/// <summary>
		/// Values 0 to 8 form a grid where value = 3 × shape + mode, with shapes Polygon, Circle
		/// and Window and modes Crossing, Outside and Inside. For example,
		/// vicSelectionSetInsideCircle is 3 × 1 + 2 = 5. Values 9 to 12 are outside this grid.
		/// </summary>
		vicSelectionSetCrossingPolygon = 0,
		vicSelectionSetOutsidePolygon = 1,
		vicSelectionSetInsidePolygon = 2,
		vicSelectionSetCrossingCircle = 3,
		vicSelectionSetOutsideCircle = 4,
		vicSelectionSetInsideCircle = 5,
		vicSelectionSetCrossingWindow = 6,
		vicSelectionSetOutsideWindow = 7,
		vicSelectionSetInsideWindow = 8,
		vicSelectionSetPrevious = 9,
		vicSelectionSetLast = 10,
		vicSelectionSetAll = 11,
		vicSelectionSetFence = 12
	}
	
	/// <remarks/>
	[HostType("LanlaZa, LanlaZa.PrintArea")]
	public enum PrintArea 
	{
		/// <summary>
		/// PrintArea numbers its choices differently from IcPlotType. Window is 4 in both, but
		/// Extents is 2 here and 1 in IcPlotType, so values cannot be cast from one of these enums
		/// to the other.
		/// </summary>
		CurrentView = 0,
		SavedView = 1,
		Extents = 2,
		Limits = 3,
		Window = 4
	}
	
	/// <remarks/>
	[HostType("LanlaZa, LanlaZa.ObjectSnapMode")]
	public enum ObjectSnapMode 
	{
		/// <summary>
		/// vicOsnapNone is 0, and each other mode is one bit from 1 to 4096. Modes combine with |,
		/// as in vicOsnapEnd | vicOsnapMid = 3, and a mode is active when value &amp; mode is
		/// nonzero. There is no Flags attribute, so combined values print as numbers.
		/// </summary>
		vicOsnapNone = 0,
		vicOsnapEnd = 1,
		vicOsnapMid = 2,
		vicOsnapCenter = 4,
		vicOsnapNode = 8,
		vicOsnapQuadrant = 16,
		vicOsnapIntersection = 32,
		vicOsnapInsert = 64,
		vicOsnapPerpendicular = 128,
		vicOsnapTangent = 256,
		vicOsnapNear = 512,
		vicOsnapQuick = 1024,
		vicOsnapApparentIntersection = 2048,
		vicOsnapPoint = 4096
	}
	#endregion
	
	#region Interfaces
	
	/// <remarks/>
	[Guid("8011C1C0-7E36-11D1-BC5A-0060089608A4")]
	[HostType("LanlaZa, LanlaZa.IBraratiaWorkspace")]
	public interface IBraratiaWorkspace
	{
		
		/// <remarks/>
		IBraratiaApplication Application{
			// Each getter names its host member and binds with GetProperty, and the returned
			// object is marshalled as a COM interface.
			[HostMember("Application", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;

		}

		/// <remarks/>
		IBraratiaApplication Parent{
			// Parent has the same declared type as Application but maps to a separate host member,
			// Parent.
			[HostMember("Parent", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;

		}

		/// <remarks/>
		IBraratiaDocument ActiveDocument{
			// ActiveDocument returns the same interface type that the document event delegates
			// pass to their handlers.
			[HostMember("ActiveDocument", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;

		}

		/// <remarks/>
		string Name{
			// The getter and setter both target the host member Name. Reads bind with GetProperty
			// and writes with PutDispProperty, and the string is marshalled as a BSTR in both
			// directions.
			[HostMember("Name", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;

			[HostMember("Name", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.PutDispProperty)]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;

		}

	}

	/// <remarks/>
	[Guid("D4770381-B02D-41D7-99C7-BC085DF2FD6C")]
	[HostType("LanlaZa, LanlaZa.IRetrieveDockContainer")]
	public interface IRetrieveDockContainer
	{
		
		/// <remarks/>
		[HostMember("SetDockContainer", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod)]
		void SetDockContainer([MarshalAs(UnmanagedType.Interface)] IDockContainer newVal);
	}

	/// <remarks/>
	[Guid("8011C104-7E36-11D1-BC5A-0060089608A4")]
	[HostType("LanlaZa, LanlaZa.IBraratiaWindows")]
	public interface IBraratiaWindows : IEnumerable
	{
		
		/// <remarks/>
		IBraratiaApplication Application{
			[HostMember("Application", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;

		}

		/// <remarks/>
		int Count{
			// Count has only a getter, so the collection size cannot be set through this
			// interface.
			[HostMember("Count", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty)]
			get;

		}

		/// <remarks/>
		IBraratiaApplication Parent{
			// On this collection, Application and Parent again return the same type through two
			// distinct host members.
			[HostMember("Parent", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;

		}
		
		/// <remarks/>
		[HostMember("Add", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IBraratiaWindow Add();

		/// <remarks/>
		[HostMember("Arrange", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod)]
		void Arrange(ArrangeStyle Style);

		/// <remarks/>
		[HostMember("CloseAll", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod)]
		void CloseAll();

		/// <remarks/>
		[HostMember("Item", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IBraratiaWindow Item(object Index);
	}

	/// <remarks/>
	[Guid("9A43F9A9-C9DD-4405-BEE4-F686DBAC05F2")]
	[HostType("LanlaZa, LanlaZa.IBraratiaXRecord")]
	public interface IBraratiaXRecord : IBraratiaDbItem
	{

		/// <remarks/>
		string Name{
			// Name on the record follows the same pattern as IBraratiaWorkspace.Name: GetProperty
			// to read, PutDispProperty to write, and a BSTR in both directions.
			[HostMember("Name", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;

			[HostMember("Name", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.PutDispProperty)]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;

		}

		/// <remarks/>
		bool TranslateIDs{
			// TranslateIDs is a bool that is read and written through one host member name, using
			// GetProperty and PutDispProperty, with no MarshalAs attribute on either accessor.
			[HostMember("TranslateIDs", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty)]
			get;

			[HostMember("TranslateIDs", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.PutDispProperty)]
			set;

		}
		
		/// <remarks/>
		[HostMember("GetXRecordData", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod)]
		void GetXRecordData([Out] out object XRecordDataType, [Out] out object XRecordDataValue);

		/// <remarks/>
		[HostMember("SetXRecordData", BindingFlags=BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod)]
		void SetXRecordData(object XRecordDataType, object XRecordDataValue);
	}
	
	#endregion
}
