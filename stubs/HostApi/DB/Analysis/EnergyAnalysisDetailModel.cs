// Stand-in for the CAD host API: the document's energy analysis model, an element of the document. Create
// needs an open transaction and puts the model in the document; the first one is the main model.
using System.Linq;

namespace Autodesk.Revit.DB.Analysis
{
    public class EnergyAnalysisDetailModel : Element
    {
        private EnergyAnalysisDetailModel(EnergyAnalysisDetailModelOptions options)
        {
            Tier = options.Tier;
            EnergyModelType = options.EnergyModelType;
            Name = "Energy Analysis Model";
        }

        public EnergyAnalysisDetailModelTier Tier { get; private set; }
        public EnergyModelType EnergyModelType { get; private set; }

        public static EnergyAnalysisDetailModel GetMainEnergyAnalysisDetailModel(Document document)
        {
            return document.HostElements.OfType<EnergyAnalysisDetailModel>().FirstOrDefault();
        }

        public static EnergyAnalysisDetailModel Create(Document document, EnergyAnalysisDetailModelOptions options)
        {
            if (document == null)
                throw new Autodesk.Revit.Exceptions.ArgumentNullException("document");
            if (options == null)
                throw new Autodesk.Revit.Exceptions.ArgumentNullException("options");
            document.CheckModifiable();
            EnergyAnalysisDetailModel model = new EnergyAnalysisDetailModel(options);
            document.AddElement(model);
            return model;
        }
    }
}
