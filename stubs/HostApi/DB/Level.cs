// Stand-in for the CAD host API: a level (a named elevation).
namespace Autodesk.Revit.DB
{
    public class Level : Element
    {
        private double m_elevation;

        public double Elevation
        {
            get { return m_elevation; }
            set { double old = m_elevation; RecordChange(() => m_elevation = old); m_elevation = value; }
        }

        /// <summary>Elevation from the project base point (the stand-in's project base point is at 0).</summary>
        public double ProjectElevation { get { return m_elevation; } }

        public static Level Create(Document document, double elevation)
        {
            Level level = new Level();
            level.m_elevation = elevation;
            level.Name = "Level " + elevation;
            level.Category = Category.GetCategory(document, BuiltInCategory.OST_Levels);
            document.AddElement(level);
            return level;
        }
    }
}
