// Stand-in for the CAD host API: ids of the built-in parameters the project names.
namespace Autodesk.Revit.DB
{
    public enum BuiltInParameter
    {
        INVALID = -1,
        ALL_MODEL_INSTANCE_COMMENTS = -1010106,
        ALL_MODEL_MODEL_PATH = -1002507,
        ALL_MODEL_TYPE_NAME = -1002002,
        IFC_GUID = -1019000,
        PHASE_CREATED = -1012101,
        PHASE_DEMOLISHED = -1012102,
        PLAN_VIEW_LEVEL = -1007110,
        VIEW_PHASE = -1012104
    }
}
