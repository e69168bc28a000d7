// Stand-in for the CAD host API: kinds of failure resolution.
namespace Autodesk.Revit.DB
{
    public enum FailureResolutionType
    {
        Invalid = -1,
        Default = 0,
        CreateElements = 1,
        DeleteElements = 2,
        SkipElements = 3,
        MoveElements = 4,
        FixElements = 5,
        DetachElements = 6,
        QuitEditMode = 7,
        UnlockConstraints = 8,
        SetValue = 9,
        SaveDocument = 10,
        ShowElements = 11,
        Others = 12
    }
}
