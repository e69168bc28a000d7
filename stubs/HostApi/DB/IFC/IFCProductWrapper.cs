// Stand-in for the CAD host API (Autodesk.Revit.DB.IFC): collects the products created for an element and relates them to their storeys.
using System;
using System.Collections.Generic;

namespace Autodesk.Revit.DB.IFC
{
    public class IFCProductWrapper : IDisposable
    {
        private readonly Dictionary<IFCAnyHandle, IFCExtrusionCreationData> m_products = new Dictionary<IFCAnyHandle, IFCExtrusionCreationData>();

        private IFCProductWrapper() { }

        /// <summary>
        /// The exporter argument is ignored in this stub; the host's wrapper is created for that
        /// exporter's session.
        /// </summary>
        public static IFCProductWrapper Create(ExporterIFC exporterIFC, bool allowRelateToLevel)
        {
            return new IFCProductWrapper { AllowRelateToLevel = allowRelateToLevel };
        }

        public bool AllowRelateToLevel { get; private set; }

        public void AddElement(IFCAnyHandle handle, IFCLevelInfo levelInfo, IFCExtrusionCreationData data, bool relateToLevel)
        {
            m_products[handle] = data;
            if (relateToLevel && AllowRelateToLevel && levelInfo != null && !levelInfo.RelatedProducts.Contains(handle))
                levelInfo.RelatedProducts.Add(handle);
        }

        public IFCExtrusionCreationData FindExtrusionCreationParameters(IFCAnyHandle handle)
        {
            IFCExtrusionCreationData data;
            return m_products.TryGetValue(handle, out data) ? data : null;
        }

        public void Dispose() { m_products.Clear(); }
    }
}
