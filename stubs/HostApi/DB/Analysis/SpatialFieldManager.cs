// Stand-in for the CAD host API: the analysis results shown in one view (at most one manager per view):
// registered result schemas and primitives (points with values). Changes need an open transaction.
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB.Analysis
{
    public class SpatialFieldManager : Element
    {
        private Dictionary<int, AnalysisResultSchema> m_results = new Dictionary<int, AnalysisResultSchema>();
        private Dictionary<int, int> m_primitives = new Dictionary<int, int>();   // primitive id -> point count
        private List<string> m_names = new List<string>();
        private int m_nextResult, m_nextPrimitive;
        private XYZ m_legendPosition = XYZ.Zero;

        private SpatialFieldManager() { }

        public int NumberOfMeasurements { get; private set; }

        public static SpatialFieldManager GetSpatialFieldManager(View view)
        {
            return view.Document.HostElements.OfType<SpatialFieldManager>().FirstOrDefault(m => m.OwnerViewId == view.Id);
        }

        public static SpatialFieldManager CreateSpatialFieldManager(View view, int numberOfMeasurements)
        {
            if (numberOfMeasurements < 1)
                throw new Autodesk.Revit.Exceptions.ArgumentOutOfRangeException("numberOfMeasurements");
            if (GetSpatialFieldManager(view) != null)
                throw new Autodesk.Revit.Exceptions.ArgumentException("The view already has a SpatialFieldManager.", "view");
            view.Document.CheckModifiable();
            SpatialFieldManager sfm = new SpatialFieldManager { NumberOfMeasurements = numberOfMeasurements, OwnerViewId = view.Id, Name = "SpatialFieldManager" };
            view.Document.AddElement(sfm);
            return sfm;
        }

        private void Snapshot()
        {
            var results = new Dictionary<int, AnalysisResultSchema>(m_results);
            var prims = new Dictionary<int, int>(m_primitives);
            var names = new List<string>(m_names);
            int nr = m_nextResult, np = m_nextPrimitive;
            XYZ legend = m_legendPosition;
            RecordChange(() => { m_results = results; m_primitives = prims; m_names = names; m_nextResult = nr; m_nextPrimitive = np; m_legendPosition = legend; });
        }

        public XYZ LegendPosition
        {
            get { return m_legendPosition; }
            set { Snapshot(); m_legendPosition = value; }
        }

        /// <summary>Removes the primitives (the shown values).</summary>
        public void Clear() { Snapshot(); m_primitives.Clear(); }

        public void SetMeasurementNames(IList<string> names)
        {
            if (names.Count != NumberOfMeasurements)
                throw new Autodesk.Revit.Exceptions.ArgumentException("One name per measurement is needed.", "names");
            Snapshot(); m_names = new List<string>(names);
        }

        public int RegisterResult(AnalysisResultSchema resultSchema)
        {
            Snapshot();
            int index = m_nextResult++;
            m_results[index] = resultSchema;
            return index;
        }

        public IList<int> GetRegisteredResults() { return m_results.Keys.OrderBy(k => k).ToList(); }

        public AnalysisResultSchema GetResultSchema(int resultIndex)
        {
            AnalysisResultSchema s;
            if (!m_results.TryGetValue(resultIndex, out s))
                throw new Autodesk.Revit.Exceptions.ArgumentException("No result is registered with this index.", "resultIndex");
            return s;
        }

        public int AddSpatialFieldPrimitive()
        {
            Snapshot();
            int id = m_nextPrimitive++;
            m_primitives[id] = 0;
            return id;
        }

        /// <summary>
        /// This stub keeps only how many points an update had and drops the values and the result
        /// they belong to, unlike Revit, which stores the values and shows them in the view.
        /// </summary>
        public void UpdateSpatialFieldPrimitive(int idx, FieldDomainPoints fieldDomainPoints, FieldValues fieldValues, int resultIndex)
        {
            if (!m_primitives.ContainsKey(idx))
                throw new Autodesk.Revit.Exceptions.ArgumentException("No primitive has this index.", "idx");
            if (!m_results.ContainsKey(resultIndex))
                throw new Autodesk.Revit.Exceptions.ArgumentException("No result is registered with this index.", "resultIndex");
            if (fieldDomainPoints.Count != fieldValues.Count)
                throw new Autodesk.Revit.Exceptions.ArgumentException("The number of values differs from the number of points.", "fieldValues");
            Snapshot();
            m_primitives[idx] = fieldDomainPoints.Count;
        }

        /// <summary>Host-only: the number of points shown, over all primitives.</summary>
        public int HostShownPointCount { get { return m_primitives.Values.Sum(); } }
    }
}
