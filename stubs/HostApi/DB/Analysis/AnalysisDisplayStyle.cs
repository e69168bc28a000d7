// Stand-in for the CAD host API: a named analysis display style (element). Names are unique per document.
using System.Linq;

namespace Autodesk.Revit.DB.Analysis
{
    public class AnalysisDisplayStyle : Element
    {
        private AnalysisDisplayColorSettings m_colors;

        private AnalysisDisplayStyle() { }

        public AnalysisDisplayVectorSettings VectorSettings { get; private set; }
        public AnalysisDisplayLegendSettings LegendSettings { get; private set; }

        public static AnalysisDisplayStyle CreateAnalysisDisplayStyle(Document document, string name, AnalysisDisplayVectorSettings vectorSettings,
            AnalysisDisplayColorSettings colorSettings, AnalysisDisplayLegendSettings legendSettings)
        {
            if (document.HostElements.OfType<AnalysisDisplayStyle>().Any(s => s.Name == name))
                throw new Autodesk.Revit.Exceptions.ArgumentException("An analysis display style of this name exists.", "name");
            if (!document.IsModifiable)
                throw new Autodesk.Revit.Exceptions.ModificationOutsideTransactionException("Attempt to modify the model outside of transaction.");
            AnalysisDisplayStyle style = new AnalysisDisplayStyle { Name = name, VectorSettings = vectorSettings, m_colors = colorSettings, LegendSettings = legendSettings };
            document.AddElement(style);
            return style;
        }

        public AnalysisDisplayColorSettings GetColorSettings() { return m_colors; }

        public void SetColorSettings(AnalysisDisplayColorSettings colorSettings)
        {
            AnalysisDisplayColorSettings old = m_colors;
            RecordChange(() => m_colors = old);
            m_colors = colorSettings;
        }
    }
}
