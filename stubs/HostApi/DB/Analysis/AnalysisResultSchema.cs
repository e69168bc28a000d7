// Stand-in for the CAD host API: the description of one analysis result shown by a SpatialFieldManager.
using System.Collections.Generic;

namespace Autodesk.Revit.DB.Analysis
{
    public class AnalysisResultSchema
    {
        private List<string> m_units = new List<string>();
        private List<double> m_multipliers = new List<double>();

        public AnalysisResultSchema(string name, string description) { Name = name; Description = description; }

        public string Name { get; set; }
        public string Description { get; set; }

        public void SetUnits(IList<string> names, IList<double> multipliers)
        {
            if (names.Count != multipliers.Count)
                throw new Autodesk.Revit.Exceptions.ArgumentException("Names and multipliers differ in number.", "multipliers");
            m_units = new List<string>(names); m_multipliers = new List<double>(multipliers);
        }

    }
}
