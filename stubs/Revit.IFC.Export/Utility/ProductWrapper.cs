// Stand-in for the host's open IFC exporter library (Revit.IFC.Export.Utility): collects the products created for one element, places them and relates them to their levels.
using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.IFC;
using Revit.IFC.Common.Utility;

namespace Revit.IFC.Export.Utility
{
    public class ProductWrapper : IDisposable
    {
        private readonly List<IFCAnyHandle> m_objects = new List<IFCAnyHandle>();

        private ProductWrapper() { }

        public static ProductWrapper Create(ExporterIFC exporterIFC, bool allowRelateToLevel)
        {
            return new ProductWrapper { AllowRelateToLevel = allowRelateToLevel };
        }

        public bool AllowRelateToLevel { get; private set; }

        public ICollection<IFCAnyHandle> GetAllObjects() { return m_objects.AsReadOnly(); }

        /// <summary>Adds the product with the setter's placement and, when allowed, relates it to the setter's level.</summary>
        public void AddElement(Element element, IFCAnyHandle handle, PlacementSetter setter, IFCExtrusionCreationData data, bool relateToLevel)
        {
            if (!m_objects.Contains(handle))
                m_objects.Add(handle);
            if (setter != null && !IFCAnyHandleUtil.IsNullOrHasNoValue(setter.LocalPlacement))
                IFCAnyHandleUtil.SetAttribute(handle, "ObjectPlacement", setter.LocalPlacement);
            if (relateToLevel && AllowRelateToLevel && setter != null && setter.LevelInfo != null && !setter.LevelInfo.RelatedProducts.Contains(handle))
                setter.LevelInfo.RelatedProducts.Add(handle);
            if (element != null)
                ExporterCacheManager.HandleToElementCache.Register(handle, element.Id);
        }

        public void RegisterHandleWithElementType(ElementType elementType, IFCAnyHandle typeHandle, HashSet<IFCAnyHandle> propertySets)
        {
            ExporterCacheManager.ElementTypeToHandleCache.Register(elementType, typeHandle);
        }

        public void Dispose() { }
    }
}
