// Stand-in for the CAD host API: base class of the resolutions a failure message offers.
namespace Autodesk.Revit.DB
{
    public abstract class FailureResolution
    {
        /// <summary>Host-only: carries out the resolution (the user picked it in the warning).</summary>
        public abstract void HostResolve();
    }
}
