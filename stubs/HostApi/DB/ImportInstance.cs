// Stand-in for the CAD host API: an imported or linked CAD drawing placed in the model.
namespace Autodesk.Revit.DB
{
    public class ImportInstance : Element
    {
    }
}
