// Stand-in for the CAD host API: a view of the model. Holds the view's settings (scale, crop, display
// style, hidden categories ...) in memory; changes made through the API are recorded in the transaction.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public class View : Element
    {
        private int m_scale = 100;
        private bool m_cropActive;
        private BoundingBoxXYZ m_cropBox = new BoundingBoxXYZ();
        private DisplayStyle m_displayStyle = DisplayStyle.HLR;
        // The view's own hidden categories and overrides; m_hiddenCategories and m_overrides are these, or the
        // temporary view properties mode's copies while it is on.
        private readonly HashSet<ElementId> m_viewHiddenCategories = new HashSet<ElementId>();
        private readonly Dictionary<ElementId, OverrideGraphicSettings> m_viewOverrides = new Dictionary<ElementId, OverrideGraphicSettings>();
        private HashSet<ElementId> m_hiddenCategories;
        private ViewCropRegionShapeManager m_cropManager;
        private Dictionary<ElementId, OverrideGraphicSettings> m_overrides;
        private ElementId m_analysisDisplayStyleId = ElementId.InvalidElementId;
        private ElementId m_temporaryTemplateId = ElementId.InvalidElementId;

        /// <summary>Host-only: a view of the given type; the host puts it in a document with AddElement.</summary>
        public View(ViewType viewType)
        {
            ViewType = viewType;
            m_hiddenCategories = m_viewHiddenCategories;
            m_overrides = m_viewOverrides;
            m_cropManager = new ViewCropRegionShapeManager(this);
            TemporaryViewModes = new TemporaryViewModes(this);
        }

        public TemporaryViewModes TemporaryViewModes { get; private set; }

        public ElementId AnalysisDisplayStyleId
        {
            get { return m_analysisDisplayStyleId; }
            set { ElementId old = m_analysisDisplayStyleId; RecordChange(() => m_analysisDisplayStyleId = old); m_analysisDisplayStyleId = value; }
        }

        /// <summary>
        /// Switches the temporary view properties mode on (with the template id) or off (invalid id). The mode
        /// starts from copies of the view's hidden categories and overrides, and its changes are dropped when it ends.
        /// </summary>
        public bool EnableTemporaryViewPropertiesMode(ElementId templateId)
        {
            ElementId old = m_temporaryTemplateId;
            HashSet<ElementId> oldHidden = m_hiddenCategories;
            Dictionary<ElementId, OverrideGraphicSettings> oldOverrides = m_overrides;
            RecordChange(() => { m_temporaryTemplateId = old; m_hiddenCategories = oldHidden; m_overrides = oldOverrides; });
            m_temporaryTemplateId = templateId ?? ElementId.InvalidElementId;
            if (!IsTemporaryViewPropertiesModeEnabled())
            {
                m_hiddenCategories = m_viewHiddenCategories;
                m_overrides = m_viewOverrides;
            }
            else if (old == ElementId.InvalidElementId)
            {
                m_hiddenCategories = new HashSet<ElementId>(m_viewHiddenCategories);
                m_overrides = new Dictionary<ElementId, OverrideGraphicSettings>(m_viewOverrides);
            }
            return true;
        }

        public bool IsTemporaryViewPropertiesModeEnabled() { return m_temporaryTemplateId != ElementId.InvalidElementId; }

        /// <summary>Internal categories (e.g. cameras) take no graphic overrides.</summary>
        public bool IsCategoryOverridable(ElementId categoryId)
        {
            Category c = Document != null ? Category.GetCategory(Document, categoryId) : null;
            return c != null && c.CategoryType != CategoryType.Internal;
        }

        public OverrideGraphicSettings GetCategoryOverrides(ElementId categoryId)
        {
            OverrideGraphicSettings o;
            return m_overrides.TryGetValue(categoryId, out o) ? new OverrideGraphicSettings(o) : new OverrideGraphicSettings();
        }

        public void SetCategoryOverrides(ElementId categoryId, OverrideGraphicSettings overrideGraphicSettings)
        {
            OverrideGraphicSettings old;
            bool had = m_overrides.TryGetValue(categoryId, out old);
            RecordChange(() => { if (had) m_overrides[categoryId] = old; else m_overrides.Remove(categoryId); });
            m_overrides[categoryId] = new OverrideGraphicSettings(overrideGraphicSettings);
        }

        public ViewType ViewType { get; private set; }
        /// <summary>Settable by the host only: the level a plan view is associated with.</summary>
        public Level GenLevel { get; set; }
        /// <summary>Settable by the host only.</summary>
        public XYZ ViewDirection { get; set; } = XYZ.BasisZ;
        /// <summary>Settable by the host only.</summary>
        public XYZ Origin { get; set; } = XYZ.Zero;
        public string Title { get { return Name; } }

        public int Scale
        {
            get { return m_scale; }
            set
            {
                if (value < 1 || value > 24000)
                    throw new Autodesk.Revit.Exceptions.ArgumentOutOfRangeException("value");
                int old = m_scale; RecordChange(() => m_scale = old); m_scale = value;
            }
        }

        public bool CropBoxActive
        {
            get { return m_cropActive; }
            set { bool old = m_cropActive; RecordChange(() => m_cropActive = old); m_cropActive = value; }
        }

        public BoundingBoxXYZ CropBox
        {
            get { return new BoundingBoxXYZ { Min = m_cropBox.Min, Max = m_cropBox.Max, Transform = new Transform(m_cropBox.Transform), Enabled = m_cropBox.Enabled }; }
            set { BoundingBoxXYZ old = m_cropBox; RecordChange(() => m_cropBox = old); m_cropBox = value; }
        }

        public DisplayStyle DisplayStyle
        {
            get { return m_displayStyle; }
            set { DisplayStyle old = m_displayStyle; RecordChange(() => m_displayStyle = old); m_displayStyle = value; }
        }

        public ViewCropRegionShapeManager GetCropRegionShapeManager() { return m_cropManager; }

        /// <summary>
        /// The view's extent on the sheet: the crop box when cropping is on, else the box around the plan
        /// drawings of the elements shown, divided by the view scale.
        /// </summary>
        public BoundingBoxUV Outline
        {
            get
            {
                List<XYZ> pts = new List<XYZ>();
                if (m_cropActive)
                {
                    foreach (CurveLoop loop in m_cropManager.GetCropShape())
                        foreach (Curve c in loop)
                            pts.AddRange(c.Tessellate());
                }
                else if (Document != null)
                {
                    foreach (Element e in new FilteredElementCollector(Document, Id))
                        foreach (Curve c in e.HostPlanCurves)
                            pts.AddRange(c.Tessellate());
                }
                if (pts.Count == 0)
                    return null;
                return new BoundingBoxUV(pts.Min(p => p.X) / m_scale, pts.Min(p => p.Y) / m_scale, pts.Max(p => p.X) / m_scale, pts.Max(p => p.Y) / m_scale);
            }
        }

        public ElementId GetPrimaryViewId() { return ElementId.InvalidElementId; }

        public bool CanCategoryBeHidden(ElementId categoryId) { return true; }

        public bool GetCategoryHidden(ElementId categoryId) { return m_hiddenCategories.Contains(categoryId); }

        public void SetCategoryHidden(ElementId categoryId, bool hide)
        {
            bool was = m_hiddenCategories.Contains(categoryId);
            RecordChange(() => { if (was) m_hiddenCategories.Add(categoryId); else m_hiddenCategories.Remove(categoryId); });
            if (hide) m_hiddenCategories.Add(categoryId); else m_hiddenCategories.Remove(categoryId);
        }

        /// <summary>Host-only: whether the element is hidden in this view (by its category).</summary>
        public bool IsElementHidden(Element element)
        {
            if (element.Category == null)
                return false;
            return m_hiddenCategories.Contains(element.Category.Id) || (element.Category.Parent != null && m_hiddenCategories.Contains(element.Category.Parent.Id));
        }
    }
}
