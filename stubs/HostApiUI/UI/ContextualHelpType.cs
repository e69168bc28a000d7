// Stand-in for the CAD host API: the kind of target a contextual help item points to.
namespace Autodesk.Revit.UI
{
    public enum ContextualHelpType
    {
        None = 0,
        Url = 1,
        ChmFile = 2,
        ContextId = 3,
        RcpUrl = 4
    }
}
