// Stand-in for the CAD host API: the temporary view modes of a view (its customised title and colour).
namespace Autodesk.Revit.DB
{
    public class TemporaryViewModes
    {
        private readonly View m_view;
        private string m_title = "";
        private Color m_color;

        internal TemporaryViewModes(View view) { m_view = view; }

        public string CustomTitle
        {
            get { return m_title; }
            set { string old = m_title; m_view.RecordChange(() => m_title = old); m_title = value ?? ""; }
        }

        public Color CustomColor
        {
            get { return m_color; }
            set { Color old = m_color; m_view.RecordChange(() => m_color = old); m_color = value; }
        }

        public bool IsCustomized() { return m_title.Length > 0 || m_color != null; }

        public void RemoveCustomization()
        {
            string t = m_title; Color c = m_color;
            m_view.RecordChange(() => { m_title = t; m_color = c; });
            m_title = ""; m_color = null;
        }
    }
}
