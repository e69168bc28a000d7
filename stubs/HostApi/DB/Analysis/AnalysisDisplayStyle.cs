// Stand-in for the CAD host API: a named analysis display style (element). Names are unique per document.
using System.Linq;

namespace Autodesk.Revit.DB.Analysis
{
    public class AnalysisDisplayStyle : Element
    {
        private AnalysisDisplayColorSettings m_colors;

        private AnalysisDisplayStyle() { }

        public static AnalysisDisplayStyle CreateAnalysisDisplayStyle(Document document, string name, AnalysisDisplayVectorSettings vectorSettings,
            AnalysisDisplayColorSettings colorSettings, AnalysisDisplayLegendSettings legendSettings)
        {
            if (document.HostElements.OfType<AnalysisDisplayStyle>().Any(s => s.Name == name))
                throw new Autodesk.Revit.Exceptions.ArgumentException("An analysis display style of this name exists.", "name");
            document.CheckModifiable();
            // The style keeps only its name and colours, and this stub ignores vectorSettings and
            // legendSettings, while Revit's style stores both.
            AnalysisDisplayStyle style = new AnalysisDisplayStyle { Name = name, m_colors = colorSettings };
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
