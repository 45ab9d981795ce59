/*
 * Checks that a SectionSettings object still holds its default display properties, over the
 * fifteen pairings of the three section types and five geometry kinds named here. The single
 * method is part of the partial TestRegression class. It hands each expected-versus-actual
 * comparison to the Assert it inherits from TestCore. It reads the settings property by property:
 * hatch names, visibility, layer, transparencies, division lines, hatch type, linetype, hatch
 * visibility, hidden lines, line weight and color. In the middle it calls a four-argument overload
 * once per pairing. The caller must pass settings whose defaults have not been changed, since
 * every expected value here is a fixed default.
 */
#region

using System.Windows.Forms;
using Teigha.DatabaseServices;
using Teigha.Geometry;
using Teigha.Runtime;

#endregion

namespace TD_MgdTest
{
  partial class TestRegression : TestCore 
  { 
    /// <summary>
    /// Takes the settings by reference and only reads from them, so it can be called on the same
    /// object more than once. Each comparison is independent, so whether later checks still run
    /// after one fails is decided by TestCore's Assert, not here.
    /// </summary>
    private void checkDefaultParams(SectionSettings secSett)
    {
      // The fill of the cut intersection expects the hatch pattern "SOLID" for all three section
      // types. For a live section, CurveTangencyLines and BackgroundGeometry also expect "SOLID",
      // which the 2D and 3D types do not. C# == on two strings compares their characters, not
      // their references.
      Assert(("SOLID" == secSett.GetHatchPatternName(SectionType.Section2d, SectionGeometry.IntersectionFill)));
      Assert(("SOLID" == secSett.GetHatchPatternName(SectionType.Section3d, SectionGeometry.IntersectionFill)));
      Assert(("SOLID" == secSett.GetHatchPatternName(SectionType.LiveSection, SectionGeometry.IntersectionFill)));
      Assert(("SOLID" == secSett.GetHatchPatternName(SectionType.LiveSection, SectionGeometry.CurveTangencyLines)));
      Assert(("SOLID" == secSett.GetHatchPatternName(SectionType.LiveSection, SectionGeometry.BackgroundGeometry)));

      // All remaining type and geometry pairs expect an empty pattern name rather than "SOLID".
      // Together with the five checks above, this covers all fifteen pairings for the pattern
      // name.
      Assert(("" == secSett.GetHatchPatternName(SectionType.Section2d, SectionGeometry.BackgroundGeometry)));
      Assert(("" == secSett.GetHatchPatternName(SectionType.Section3d, SectionGeometry.BackgroundGeometry)));
      Assert(("" == secSett.GetHatchPatternName(SectionType.Section2d, SectionGeometry.CurveTangencyLines)));
      Assert(("" == secSett.GetHatchPatternName(SectionType.Section3d, SectionGeometry.CurveTangencyLines)));
      Assert(("" == secSett.GetHatchPatternName(SectionType.Section2d, SectionGeometry.ForegroundGeometry)));
      Assert(("" == secSett.GetHatchPatternName(SectionType.Section3d, SectionGeometry.ForegroundGeometry)));
      Assert(("" == secSett.GetHatchPatternName(SectionType.LiveSection, SectionGeometry.ForegroundGeometry)));
      Assert(("" == secSett.GetHatchPatternName(SectionType.Section2d, SectionGeometry.IntersectionBoundary)));
      Assert(("" == secSett.GetHatchPatternName(SectionType.Section3d, SectionGeometry.IntersectionBoundary)));
      Assert(("" == secSett.GetHatchPatternName(SectionType.LiveSection, SectionGeometry.IntersectionBoundary)));

      // Only some defaults are visible. Background geometry and tangency lines are visible only
      // for Section2d. The intersection boundary is visible only for Section3d. The intersection
      // fill is visible for all three types, and foreground geometry for none.
      Assert((secSett.Visibility(SectionType.Section2d, SectionGeometry.BackgroundGeometry)));
      Assert((!secSett.Visibility(SectionType.Section3d, SectionGeometry.BackgroundGeometry)));
      Assert((!secSett.Visibility(SectionType.LiveSection, SectionGeometry.BackgroundGeometry)));
      Assert((secSett.Visibility(SectionType.Section2d, SectionGeometry.CurveTangencyLines)));
      Assert((!secSett.Visibility(SectionType.Section3d, SectionGeometry.CurveTangencyLines)));
      Assert((!secSett.Visibility(SectionType.LiveSection, SectionGeometry.CurveTangencyLines)));
      Assert((!secSett.Visibility(SectionType.Section2d, SectionGeometry.ForegroundGeometry)));
      Assert((!secSett.Visibility(SectionType.Section3d, SectionGeometry.ForegroundGeometry)));
      Assert((!secSett.Visibility(SectionType.LiveSection, SectionGeometry.ForegroundGeometry)));
      Assert((!secSett.Visibility(SectionType.Section2d, SectionGeometry.IntersectionBoundary)));
      Assert((secSett.Visibility(SectionType.Section3d, SectionGeometry.IntersectionBoundary)));
      Assert((!secSett.Visibility(SectionType.LiveSection, SectionGeometry.IntersectionBoundary)));
      Assert((secSett.Visibility(SectionType.Section2d, SectionGeometry.IntersectionFill)));
      Assert((secSett.Visibility(SectionType.Section3d, SectionGeometry.IntersectionFill)));
      Assert((secSett.Visibility(SectionType.LiveSection, SectionGeometry.IntersectionFill)));

      // Every pairing expects the layer named "0", except the three LiveSection entries for
      // ForegroundGeometry, IntersectionBoundary and IntersectionFill. Those expect an empty layer
      // name, so a change that fills in a layer for live sections would fail these checks.
      Assert(("0" == secSett.Layer(SectionType.Section2d, SectionGeometry.BackgroundGeometry)));
      Assert(("0" == secSett.Layer(SectionType.Section3d, SectionGeometry.BackgroundGeometry)));
      Assert(("0" == secSett.Layer(SectionType.LiveSection, SectionGeometry.BackgroundGeometry)));
      Assert(("0" == secSett.Layer(SectionType.Section2d, SectionGeometry.CurveTangencyLines)));
      Assert(("0" == secSett.Layer(SectionType.Section3d, SectionGeometry.CurveTangencyLines)));
      Assert(("0" == secSett.Layer(SectionType.LiveSection, SectionGeometry.CurveTangencyLines)));
      Assert(("0" == secSett.Layer(SectionType.Section2d, SectionGeometry.ForegroundGeometry)));
      Assert(("0" == secSett.Layer(SectionType.Section3d, SectionGeometry.ForegroundGeometry)));
      // This is the first of the three LiveSection exceptions, which expect an empty layer name
      // instead of "0".
      Assert(("" == secSett.Layer(SectionType.LiveSection, SectionGeometry.ForegroundGeometry)));
      Assert(("0" == secSett.Layer(SectionType.Section2d, SectionGeometry.IntersectionBoundary)));
      Assert(("0" == secSett.Layer(SectionType.Section3d, SectionGeometry.IntersectionBoundary)));
      Assert(("" == secSett.Layer(SectionType.LiveSection, SectionGeometry.IntersectionBoundary)));
      Assert(("0" == secSett.Layer(SectionType.Section2d, SectionGeometry.IntersectionFill)));
      Assert(("0" == secSett.Layer(SectionType.Section3d, SectionGeometry.IntersectionFill)));
      Assert(("" == secSett.Layer(SectionType.LiveSection, SectionGeometry.IntersectionFill)));

      // Edge transparency is 0 for fourteen of the fifteen pairings. The one exception is checked
      // last in this group.
      Assert((0 == secSett.EdgeTransparency(SectionType.Section2d, SectionGeometry.BackgroundGeometry)));
      Assert((0 == secSett.EdgeTransparency(SectionType.Section3d, SectionGeometry.BackgroundGeometry)));
      Assert((0 == secSett.EdgeTransparency(SectionType.LiveSection, SectionGeometry.BackgroundGeometry)));
      Assert((0 == secSett.EdgeTransparency(SectionType.Section2d, SectionGeometry.CurveTangencyLines)));
      Assert((0 == secSett.EdgeTransparency(SectionType.Section3d, SectionGeometry.CurveTangencyLines)));
      Assert((0 == secSett.EdgeTransparency(SectionType.LiveSection, SectionGeometry.CurveTangencyLines)));
      Assert((0 == secSett.EdgeTransparency(SectionType.Section2d, SectionGeometry.IntersectionFill)));
      Assert((0 == secSett.EdgeTransparency(SectionType.Section3d, SectionGeometry.IntersectionFill)));
      Assert((0 == secSett.EdgeTransparency(SectionType.LiveSection, SectionGeometry.IntersectionFill)));
      Assert((0 == secSett.EdgeTransparency(SectionType.Section2d, SectionGeometry.IntersectionBoundary)));
      Assert((0 == secSett.EdgeTransparency(SectionType.Section3d, SectionGeometry.IntersectionBoundary)));
      Assert((0 == secSett.EdgeTransparency(SectionType.LiveSection, SectionGeometry.IntersectionBoundary)));
      Assert((0 == secSett.EdgeTransparency(SectionType.Section2d, SectionGeometry.ForegroundGeometry)));
      Assert((0 == secSett.EdgeTransparency(SectionType.Section3d, SectionGeometry.ForegroundGeometry)));
      // LiveSection foreground geometry is the only pairing with a nonzero edge transparency, and
      // it expects 50.
      Assert((50 == secSett.EdgeTransparency(SectionType.LiveSection, SectionGeometry.ForegroundGeometry)));

      // Face transparency mirrors the edge-transparency block exactly: 0 everywhere except
      // LiveSection foreground geometry.
      Assert((0 == secSett.FaceTransparency(SectionType.Section2d, SectionGeometry.BackgroundGeometry)));
      Assert((0 == secSett.FaceTransparency(SectionType.Section3d, SectionGeometry.BackgroundGeometry)));
      Assert((0 == secSett.FaceTransparency(SectionType.LiveSection, SectionGeometry.BackgroundGeometry)));
      Assert((0 == secSett.FaceTransparency(SectionType.Section2d, SectionGeometry.CurveTangencyLines)));
      Assert((0 == secSett.FaceTransparency(SectionType.Section3d, SectionGeometry.CurveTangencyLines)));
      Assert((0 == secSett.FaceTransparency(SectionType.LiveSection, SectionGeometry.CurveTangencyLines)));
      Assert((0 == secSett.FaceTransparency(SectionType.Section2d, SectionGeometry.IntersectionFill)));
      Assert((0 == secSett.FaceTransparency(SectionType.Section3d, SectionGeometry.IntersectionFill)));
      Assert((0 == secSett.FaceTransparency(SectionType.LiveSection, SectionGeometry.IntersectionFill)));
      Assert((0 == secSett.FaceTransparency(SectionType.Section2d, SectionGeometry.IntersectionBoundary)));
      Assert((0 == secSett.FaceTransparency(SectionType.Section3d, SectionGeometry.IntersectionBoundary)));
      Assert((0 == secSett.FaceTransparency(SectionType.LiveSection, SectionGeometry.IntersectionBoundary)));
      Assert((0 == secSett.FaceTransparency(SectionType.Section2d, SectionGeometry.ForegroundGeometry)));
      Assert((0 == secSett.FaceTransparency(SectionType.Section3d, SectionGeometry.ForegroundGeometry)));
      // This is the same single exception as for edge transparency, expecting 50. The two values
      // are checked separately, so changing one default without the other makes only one of these
      // checks fail.
      Assert((50 == secSett.FaceTransparency(SectionType.LiveSection, SectionGeometry.ForegroundGeometry)));

      // Division lines are expected to be off for every pairing except one, which is checked in
      // the middle of this block.
      Assert((!secSett.DivisionLines(SectionType.Section2d, SectionGeometry.BackgroundGeometry)));
      Assert((!secSett.DivisionLines(SectionType.Section3d, SectionGeometry.BackgroundGeometry)));
      Assert((!secSett.DivisionLines(SectionType.LiveSection, SectionGeometry.BackgroundGeometry)));
      Assert((!secSett.DivisionLines(SectionType.Section2d, SectionGeometry.CurveTangencyLines)));
      Assert((!secSett.DivisionLines(SectionType.Section3d, SectionGeometry.CurveTangencyLines)));
      Assert((!secSett.DivisionLines(SectionType.LiveSection, SectionGeometry.CurveTangencyLines)));
      Assert((!secSett.DivisionLines(SectionType.Section2d, SectionGeometry.ForegroundGeometry)));
      Assert((!secSett.DivisionLines(SectionType.Section3d, SectionGeometry.ForegroundGeometry)));
      Assert((!secSett.DivisionLines(SectionType.LiveSection, SectionGeometry.ForegroundGeometry)));
      // The Section2d intersection boundary is the only pairing expected to have division lines
      // on.
      Assert((secSett.DivisionLines(SectionType.Section2d, SectionGeometry.IntersectionBoundary)));
      Assert((!secSett.DivisionLines(SectionType.Section3d, SectionGeometry.IntersectionBoundary)));
      Assert((!secSett.DivisionLines(SectionType.LiveSection, SectionGeometry.IntersectionBoundary)));
      Assert((!secSett.DivisionLines(SectionType.Section2d, SectionGeometry.IntersectionFill)));
      Assert((!secSett.DivisionLines(SectionType.Section3d, SectionGeometry.IntersectionFill)));
      Assert((!secSett.DivisionLines(SectionType.LiveSection, SectionGeometry.IntersectionFill)));

      // The four-argument overload is called for each of the five geometry kinds of Section2d,
      // with true as its last argument. How that flag is used is decided inside the overload.
      checkDefaultParams(secSett, SectionType.Section2d, SectionGeometry.BackgroundGeometry, true);
      checkDefaultParams(secSett, SectionType.Section2d, SectionGeometry.CurveTangencyLines, true);
      checkDefaultParams(secSett, SectionType.Section2d, SectionGeometry.ForegroundGeometry, true);
      checkDefaultParams(secSett, SectionType.Section2d, SectionGeometry.IntersectionBoundary, true);
      checkDefaultParams(secSett, SectionType.Section2d, SectionGeometry.IntersectionFill, true);

      checkDefaultParams(secSett, SectionType.Section3d, SectionGeometry.BackgroundGeometry, true);
      checkDefaultParams(secSett, SectionType.Section3d, SectionGeometry.CurveTangencyLines, true);
      checkDefaultParams(secSett, SectionType.Section3d, SectionGeometry.ForegroundGeometry, true);
      checkDefaultParams(secSett, SectionType.Section3d, SectionGeometry.IntersectionBoundary, true);
      checkDefaultParams(secSett, SectionType.Section3d, SectionGeometry.IntersectionFill, true);

      // Unlike the Section2d and Section3d groups above, the five LiveSection calls pass false.
      checkDefaultParams(secSett, SectionType.LiveSection, SectionGeometry.BackgroundGeometry, false);
      checkDefaultParams(secSett, SectionType.LiveSection, SectionGeometry.CurveTangencyLines, false);
      checkDefaultParams(secSett, SectionType.LiveSection, SectionGeometry.ForegroundGeometry, false);
      checkDefaultParams(secSett, SectionType.LiveSection, SectionGeometry.IntersectionBoundary, false);
      checkDefaultParams(secSett, SectionType.LiveSection, SectionGeometry.IntersectionFill, false);

      // Twelve pairings expect a UserDefined hatch pattern type. This includes LiveSection
      // CurveTangencyLines and BackgroundGeometry, even though those expect the pattern name
      // "SOLID" above.
      Assert((HatchPatternType.UserDefined == secSett.GetHatchPatternType(SectionType.Section2d, SectionGeometry.BackgroundGeometry)));
      Assert((HatchPatternType.UserDefined == secSett.GetHatchPatternType(SectionType.Section3d, SectionGeometry.BackgroundGeometry)));
      Assert((HatchPatternType.UserDefined == secSett.GetHatchPatternType(SectionType.LiveSection, SectionGeometry.BackgroundGeometry)));
      Assert((HatchPatternType.UserDefined == secSett.GetHatchPatternType(SectionType.Section2d, SectionGeometry.CurveTangencyLines)));
      Assert((HatchPatternType.UserDefined == secSett.GetHatchPatternType(SectionType.Section3d, SectionGeometry.CurveTangencyLines)));
      Assert((HatchPatternType.UserDefined == secSett.GetHatchPatternType(SectionType.LiveSection, SectionGeometry.CurveTangencyLines)));
      Assert((HatchPatternType.UserDefined == secSett.GetHatchPatternType(SectionType.Section2d, SectionGeometry.ForegroundGeometry)));
      Assert((HatchPatternType.UserDefined == secSett.GetHatchPatternType(SectionType.Section3d, SectionGeometry.ForegroundGeometry)));
      Assert((HatchPatternType.UserDefined == secSett.GetHatchPatternType(SectionType.LiveSection, SectionGeometry.ForegroundGeometry)));
      Assert((HatchPatternType.UserDefined == secSett.GetHatchPatternType(SectionType.Section2d, SectionGeometry.IntersectionBoundary)));
      Assert((HatchPatternType.UserDefined == secSett.GetHatchPatternType(SectionType.Section3d, SectionGeometry.IntersectionBoundary)));
      Assert((HatchPatternType.UserDefined == secSett.GetHatchPatternType(SectionType.LiveSection, SectionGeometry.IntersectionBoundary)));
      // Only IntersectionFill expects a PreDefined pattern type, for all three section types. This
      // matches the only geometry kind whose hatch is visible by default further down.
      Assert((HatchPatternType.PreDefined == secSett.GetHatchPatternType(SectionType.Section2d, SectionGeometry.IntersectionFill)));
      Assert((HatchPatternType.PreDefined == secSett.GetHatchPatternType(SectionType.Section3d, SectionGeometry.IntersectionFill)));
      Assert((HatchPatternType.PreDefined == secSett.GetHatchPatternType(SectionType.LiveSection, SectionGeometry.IntersectionFill)));

      // Linetypes are listed out of enumeration order. The Continuous checks for Section2d
      // background and for the 3D and live tangency lines come first, and the DASHED group
      // follows.
      Assert(("Continuous" == secSett.Linetype(SectionType.Section2d, SectionGeometry.BackgroundGeometry)));
      Assert(("Continuous" == secSett.Linetype(SectionType.Section3d, SectionGeometry.BackgroundGeometry)));
      Assert(("Continuous" == secSett.Linetype(SectionType.LiveSection, SectionGeometry.BackgroundGeometry)));
      Assert(("Continuous" == secSett.Linetype(SectionType.Section3d, SectionGeometry.CurveTangencyLines)));
      Assert(("Continuous" == secSett.Linetype(SectionType.LiveSection, SectionGeometry.CurveTangencyLines)));
      // The Section2d tangency line is the only tangency-line pairing expecting DASHED. Section3d
      // and LiveSection expect Continuous for the same geometry.
      Assert(("DASHED" == secSett.Linetype(SectionType.Section2d, SectionGeometry.CurveTangencyLines)));
      // Foreground geometry expects DASHED for all three section types. With the line above, this
      // makes four DASHED pairings in total; the other eleven expect Continuous.
      Assert(("DASHED" == secSett.Linetype(SectionType.Section2d, SectionGeometry.ForegroundGeometry)));
      Assert(("DASHED" == secSett.Linetype(SectionType.Section3d, SectionGeometry.ForegroundGeometry)));
      Assert(("DASHED" == secSett.Linetype(SectionType.LiveSection, SectionGeometry.ForegroundGeometry)));
      Assert(("Continuous" == secSett.Linetype(SectionType.Section2d, SectionGeometry.IntersectionBoundary)));
      Assert(("Continuous" == secSett.Linetype(SectionType.Section3d, SectionGeometry.IntersectionBoundary)));
      Assert(("Continuous" == secSett.Linetype(SectionType.LiveSection, SectionGeometry.IntersectionBoundary)));
      Assert(("Continuous" == secSett.Linetype(SectionType.Section2d, SectionGeometry.IntersectionFill)));
      Assert(("Continuous" == secSett.Linetype(SectionType.Section3d, SectionGeometry.IntersectionFill)));
      Assert(("Continuous" == secSett.Linetype(SectionType.LiveSection, SectionGeometry.IntersectionFill)));

      // Hatch visibility is expected to be off for the twelve pairings that are not
      // IntersectionFill.
      Assert((!secSett.HatchVisibility(SectionType.Section2d, SectionGeometry.BackgroundGeometry)));
      Assert((!secSett.HatchVisibility(SectionType.Section3d, SectionGeometry.BackgroundGeometry)));
      Assert((!secSett.HatchVisibility(SectionType.LiveSection, SectionGeometry.BackgroundGeometry)));
      Assert((!secSett.HatchVisibility(SectionType.Section2d, SectionGeometry.CurveTangencyLines)));
      Assert((!secSett.HatchVisibility(SectionType.Section3d, SectionGeometry.CurveTangencyLines)));
      Assert((!secSett.HatchVisibility(SectionType.LiveSection, SectionGeometry.CurveTangencyLines)));
      Assert((!secSett.HatchVisibility(SectionType.Section2d, SectionGeometry.ForegroundGeometry)));
      Assert((!secSett.HatchVisibility(SectionType.Section3d, SectionGeometry.ForegroundGeometry)));
      Assert((!secSett.HatchVisibility(SectionType.LiveSection, SectionGeometry.ForegroundGeometry)));
      Assert((!secSett.HatchVisibility(SectionType.Section2d, SectionGeometry.IntersectionBoundary)));
      Assert((!secSett.HatchVisibility(SectionType.Section3d, SectionGeometry.IntersectionBoundary)));
      Assert((!secSett.HatchVisibility(SectionType.LiveSection, SectionGeometry.IntersectionBoundary)));
      // IntersectionFill is the only geometry kind expected to show its hatch, for all three
      // section types.
      Assert((secSett.HatchVisibility(SectionType.Section2d, SectionGeometry.IntersectionFill)));
      Assert((secSett.HatchVisibility(SectionType.Section3d, SectionGeometry.IntersectionFill)));
      Assert((secSett.HatchVisibility(SectionType.LiveSection, SectionGeometry.IntersectionFill)));

      // Hidden-line processing is expected on only for Section2d BackgroundGeometry and Section2d
      // ForegroundGeometry. The other thirteen pairings expect false.
      Assert((secSett.HiddenLine(SectionType.Section2d, SectionGeometry.BackgroundGeometry)));
      Assert((!secSett.HiddenLine(SectionType.Section3d, SectionGeometry.BackgroundGeometry)));
      Assert((!secSett.HiddenLine(SectionType.LiveSection, SectionGeometry.BackgroundGeometry)));
      Assert((!secSett.HiddenLine(SectionType.Section2d, SectionGeometry.CurveTangencyLines)));
      Assert((!secSett.HiddenLine(SectionType.Section3d, SectionGeometry.CurveTangencyLines)));
      Assert((!secSett.HiddenLine(SectionType.LiveSection, SectionGeometry.CurveTangencyLines)));
      // This is the second and last pairing expected to have hidden lines on. Every Section3d and
      // LiveSection entry stays off.
      Assert((secSett.HiddenLine(SectionType.Section2d, SectionGeometry.ForegroundGeometry)));
      Assert((!secSett.HiddenLine(SectionType.Section3d, SectionGeometry.ForegroundGeometry)));
      Assert((!secSett.HiddenLine(SectionType.LiveSection, SectionGeometry.ForegroundGeometry)));
      Assert((!secSett.HiddenLine(SectionType.Section2d, SectionGeometry.IntersectionBoundary)));
      Assert((!secSett.HiddenLine(SectionType.Section3d, SectionGeometry.IntersectionBoundary)));
      Assert((!secSett.HiddenLine(SectionType.LiveSection, SectionGeometry.IntersectionBoundary)));
      Assert((!secSett.HiddenLine(SectionType.Section2d, SectionGeometry.IntersectionFill)));
      Assert((!secSett.HiddenLine(SectionType.Section3d, SectionGeometry.IntersectionFill)));
      Assert((!secSett.HiddenLine(SectionType.LiveSection, SectionGeometry.IntersectionFill)));

      // Line weight is checked only for LiveSection. Background geometry and tangency lines expect
      // ByLayer.
      Assert((LineWeight.ByLayer == secSett.LineWeight(SectionType.LiveSection, SectionGeometry.BackgroundGeometry)));
      Assert((LineWeight.ByLayer == secSett.LineWeight(SectionType.LiveSection, SectionGeometry.CurveTangencyLines)));
      // The other three LiveSection geometry kinds expect ByLineWeightDefault instead of ByLayer.
      // Section2d and Section3d line weights are not checked by this method.
      Assert((LineWeight.ByLineWeightDefault == secSett.LineWeight(SectionType.LiveSection, SectionGeometry.ForegroundGeometry)));
      Assert((LineWeight.ByLineWeightDefault == secSett.LineWeight(SectionType.LiveSection, SectionGeometry.IntersectionBoundary)));
      Assert((LineWeight.ByLineWeightDefault == secSett.LineWeight(SectionType.LiveSection, SectionGeometry.IntersectionFill)));

      // The fixed comparison color is built from ACI index 8 using the ByAci method. Each color
      // check below compares against this object or against a color read back from the settings.
      Teigha.Colors.Color col3 = Teigha.Colors.Color.FromColorIndex(Teigha.Colors.ColorMethod.ByAci, 8);
      // Six pairings must equal the index-8 color. These are four LiveSection kinds (all except
      // foreground) plus the intersection fill of Section2d and Section3d.
      Assert((col3 == secSett.Color(SectionType.LiveSection, SectionGeometry.BackgroundGeometry)));
      Assert((col3 == secSett.Color(SectionType.LiveSection, SectionGeometry.CurveTangencyLines)));
      Assert((col3 == secSett.Color(SectionType.LiveSection, SectionGeometry.IntersectionBoundary)));
      Assert((col3 == secSett.Color(SectionType.LiveSection, SectionGeometry.IntersectionFill)));
      // Section2d and Section3d are checked against the index-8 color here only for
      // IntersectionFill. Their other geometry kinds are compared in the two groups below.
      Assert((col3 == secSett.Color(SectionType.Section2d, SectionGeometry.IntersectionFill)));
      Assert((col3 == secSett.Color(SectionType.Section3d, SectionGeometry.IntersectionFill)));

      // This group takes the Section2d background color as its reference instead of a fixed value.
      // It only checks that the other four pairings share that color; the value itself is never
      // tested.
      Teigha.Colors.Color col = secSett.Color(SectionType.Section2d, SectionGeometry.BackgroundGeometry);
      // The reference group covers five pairings: Section2d background and boundary, and Section3d
      // background, tangency lines and boundary. If the whole group's default changed together,
      // these checks would still pass.
      Assert((col == secSett.Color(SectionType.Section2d, SectionGeometry.IntersectionBoundary)));
      Assert((col == secSett.Color(SectionType.Section3d, SectionGeometry.BackgroundGeometry)));
      Assert((col == secSett.Color(SectionType.Section3d, SectionGeometry.CurveTangencyLines)));
      Assert((col == secSett.Color(SectionType.Section3d, SectionGeometry.IntersectionBoundary)));

      // A second reference is read from the Section2d tangency-line color. Foreground geometry of
      // all three section types must match it.
      Teigha.Colors.Color col2 = secSett.Color(SectionType.Section2d, SectionGeometry.CurveTangencyLines);
      // With this group, the six index-8 pairings and the five background-reference pairings, all
      // fifteen pairings are covered by exactly one color group.
      Assert((col2 == secSett.Color(SectionType.Section2d, SectionGeometry.ForegroundGeometry)));
      Assert((col2 == secSett.Color(SectionType.Section3d, SectionGeometry.ForegroundGeometry)));
      // LiveSection foreground shares this second group rather than the index-8 color, which
      // matches its other foreground-only defaults above: DASHED linetype, 50 transparency and an
      // empty layer.
      Assert((col2 == secSett.Color(SectionType.LiveSection, SectionGeometry.ForegroundGeometry)));
    }
  }
}
