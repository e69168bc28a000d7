// Stand-in for the CAD host API: the document's energy settings element (one per document, made when first
// asked for). AnalysisType says what the energy model is built from.
using System.Linq;

namespace Autodesk.Revit.DB.Analysis
{
    public class EnergyDataSettings : Element
    {
        private AnalysisMode m_analysisType = AnalysisMode.BuildingElements;

        private EnergyDataSettings()
        {
            Name = "Energy Settings";
        }

        public AnalysisMode AnalysisType
        {
            get { return m_analysisType; }
            set
            {
                AnalysisMode old = m_analysisType;
                if (Document != null)
                    RecordChange(() => m_analysisType = old);
                m_analysisType = value;
            }
        }

        public static EnergyDataSettings GetFromDocument(Document cda)
        {
            if (cda == null)
                throw new Autodesk.Revit.Exceptions.ArgumentNullException("cda");
            EnergyDataSettings settings = cda.HostElements.OfType<EnergyDataSettings>().FirstOrDefault();
            if (settings == null)
            {
                settings = new EnergyDataSettings();
                cda.AddElement(settings);
            }
            return settings;
        }
    }
}
