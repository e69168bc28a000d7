using Autodesk.Revit.DB;

namespace RvtModeler4AS
{
  /// <summary>
  /// Solid options that stamp a body tag on the faces and edges of the geometry they build.
  /// </summary>
  public class SolidGeometryOptions : SolidOptions
  {
    public SolidGeometryOptions(int bodyTag)
      : base(ElementId.InvalidElementId, ElementId.InvalidElementId)
    {
      ExtraFaceAndEdgeHistoryKey = bodyTag;
    }
  }
}
