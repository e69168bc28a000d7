// Declaration of host code: the managed proxy of a section's analysis parameters. The section
// proxies here only pass it on to the host, so it declares no members.
namespace Autodesk.Revit.Proxy.DB.Structure.StructuralSections
{
    internal class StructuralSectionAnalysisParamsProxy
    {
    }
}
