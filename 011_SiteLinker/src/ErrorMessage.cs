/*
 * Defines the fixed-GUID warning that Revit posts for points-only surfaces.
 */
using Autodesk.Revit.DB;

namespace SiteLinker
{
    internal class ErrorMessage
    {
        static public FailureDefinitionId PointsOnlyFailure;
        /// <summary>
        /// Revit accepts new failure definitions only during application startup, so call this once
        /// from there.
        /// </summary>
        static public void RegisterFailureIds()
        {
            PointsOnlyFailure = new FailureDefinitionId(new System.Guid("7332405D-AC0E-44DB-9ED9-9EC11C567EF7"));
            FailureDefinition.CreateFailureDefinition(PointsOnlyFailure, FailureSeverity.Warning, SiteLinkerResources.PoinsOnlyPostedWarning);
        }
    }
}
