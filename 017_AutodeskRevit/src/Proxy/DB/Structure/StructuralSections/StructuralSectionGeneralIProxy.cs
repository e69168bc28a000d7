/*
 * Wraps a native StructuralSectionGeneralI as a hot-rolled section proxy. The first two
 * constructors adopt an existing object, with or without an owned flag. The third constructor
 * builds a new native section from dimensions through Module1.hbg and owns it. Dispose runs this
 * class's empty ReleaseUnmanagedResources and then the base disposal.
 */
namespace Autodesk.Revit.Proxy.DB.Structure.StructuralSections;

using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

internal class StructuralSectionGeneralIProxy : StructuralSectionHotRolledProxy
{
  internal unsafe StructuralSectionGeneralIProxy(
    StructuralSectionGeneralI* @object,
    [MarshalAs(UnmanagedType.U1)] bool owned)
    : base((StructuralSectionHotRolled*) @object, owned)
  {
  }

  internal unsafe StructuralSectionGeneralIProxy(StructuralSectionGeneralI* @object)
    : base((StructuralSectionHotRolled*) @object)
  {
  }

  /// <summary>
  /// The twelve doubles and analysisParams go to Module1.hbg in parameter order, so reordering them
  /// would shift every dimension. The result is cast to StructuralSectionHotRolled* and passed with
  /// owned true, making this proxy responsible for it.
  /// </summary>
  internal unsafe StructuralSectionGeneralIProxy(
    double width,
    double height,
    double flangeThickness,
    double flangeThicknessLocation,
    double flangeFillet,
    double flangeToeOfFillet,
    double slopedFlangeAngle,
    double webThickness,
    double webFillet,
    double webToeOfFillet,
    double centroidHorizontal,
    double centroidVertical,
    StructuralSectionAnalysisParamsProxy analysisParams)
    : base((StructuralSectionHotRolled*) Module1.hbg(width, height, flangeThickness, flangeThicknessLocation, flangeFillet, flangeToeOfFillet, slopedFlangeAngle, webThickness, webFillet, webToeOfFillet, centroidHorizontal, centroidVertical, analysisParams), true)
  {
  }

  /// <summary>
  /// base.Dispose sits in finally so the hot-rolled base still disposes if the release step throws.
  /// </summary>
  [HandleProcessCorruptedStateExceptions]
  protected override void Dispose(
    [MarshalAs(UnmanagedType.U1)] bool disposing)
  {
    if (disposing)
    {
      try
      {
        this.ReleaseOnDispose();
      }
      finally
      {
        base.Dispose(true);
      }
    }
    else
    {
      try
      {
        this.ReleaseOnFinalize();
      }
      finally
      {
        base.Dispose(false);
      }
    }
  }

  private void ReleaseOnDispose() => this.ReleaseUnmanagedResources(true);

  private void ReleaseOnFinalize() => this.ReleaseUnmanagedResources(false);

  internal virtual void ReleaseUnmanagedResources(
    [MarshalAs(UnmanagedType.U1)] bool disposing)
  {
  }
}
