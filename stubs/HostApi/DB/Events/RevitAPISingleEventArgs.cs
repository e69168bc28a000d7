// Stand-in for the CAD host API: base of the arguments of events raised once (no pre/post pair).
namespace Autodesk.Revit.DB.Events
{
    public class RevitAPISingleEventArgs : RevitAPIEventArgs
    {
    }
}
