// Stand-in for the CAD host API: a plan view, looking down at its level.
namespace Autodesk.Revit.DB
{
    public class ViewPlan : View
    {
        /// <summary>Host-only: a floor plan of the level; the host puts it in a document with AddElement.</summary>
        public ViewPlan(Level level) : this(level, ViewType.FloorPlan) { }

        /// <summary>Host-only: a plan of the given type.</summary>
        public ViewPlan(Level level, ViewType viewType) : base(viewType)
        {
            GenLevel = level;
            if (level != null)
                Name = level.Name;
            AddParameter("Associated Level", BuiltInParameter.PLAN_VIEW_LEVEL, StorageType.ElementId, level != null ? level.Id : ElementId.InvalidElementId);
            AddParameter("Phase", BuiltInParameter.VIEW_PHASE, StorageType.ElementId, ElementId.InvalidElementId);
        }
    }
}
