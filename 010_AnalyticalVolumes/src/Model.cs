using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using AnalyticalVolumes.Interfaces;
using AnalyticalVolumes.Geometry;
using AnalyticalVolumes.Visualizers;
using AnalyticalVolumes.Algorithms;

namespace AnalyticalVolumes
{
    /// <summary>
    /// This is the main model class for the new space detection code. It provides functions for importing the model (in the form of a point cloud),
    /// and then identifying spaces.
    /// There are two versions of the point cloud importer.
    /// Curve-based importer - The client calls StartHorizontalBoundingCurve, followed by sequential calls to AddPoint, and finally EndHorizontalBoundingCurve.
    /// This version is useful when the client has horizontal curves and would like to add a series of points along the curve.
    /// Pudgy-element importer - The client calls StartElement, followed by sequential calls to AddPoint, and finally EndElement.
    /// The algorithm asumes that subsequent to EndElement, the client can replace the element with a filled solid of material.
    /// This removes cavities from the model.
    /// </summary>
    public partial class Model : IModel, IModelPointImporter
    {
        /// <summary>
        /// Every side of the model's bounding box is pushed out by this many voxels, so the grid
        /// always has an empty shell around the elements. The space detection and cavity removal
        /// rely on that shell being exterior.
        /// </summary>
        internal static readonly int NumberOfBufferLayers = 2;
        private VoxelizedBoundingSpace _voxelizedBoundingSpace;

        /// <summary>
        /// Indicates whether the Model is currently accepting horizontal bouding curves.
        /// </summary>
        private bool _isAcceptingHorizBoundingCurve;
        /// <summary>
        /// The current horizontal bounding curve being accepted.
        /// </summary>
        private Curve _currHorizontalCurve;
        private const int UnsetAnnotation = -1;
        /// <summary>
        /// Indicates whether the spaces of the model were computed.
        /// </summary>
        private bool _bSpacesWereComputed = false;

        #region Import State
        /// <summary>
        /// Indicates whether the model is accepting pudgy elements.
        /// </summary>
        private bool _isAcceptingPudgyElem = false;
        /// <summary>
        /// The annotation id for the pudgy element being accepted (in case one is being accepted).
        /// </summary>
        private int _cavityAnnotation;
        #endregion

        #region User-specified Debug properties
        private bool m_DBGStoreVoxelIdsInSpaces = false;
        protected HashSet<string> EnabledDebugModes { get; set; }
        #endregion

        /// <summary>
        /// True if thermal zones must be computed after the spaces.
        /// </summary>
        private bool IsThermalZoningEnabled
        {
            get
            {
                // Zoning runs when a core offset is set, when perimeter division is requested, or
                // both. A zero offset without division leaves the model with plain spaces only.
                if (CoreOffset != 0 || IsDividePerimeter)
                {
                    return true;
                }
                return false;
            }
        }

        #region File-scope variables for import

        /// <summary>
        /// Indicates whether the model is still accepting imported points.
        /// </summary>
        private bool _bInImportingState = true;

        /// <summary>
        /// Curves with a single annotation.
        ///
        /// </summary>
        private List<KeyValuePair<Curve, int>> _curvesAndAnnotations = new List<KeyValuePair<Curve, int>>();

        /// <summary>
        /// The annotation of the horizontal bounding curve being accepted.
        /// </summary>
        private int _separationCurveAnnotation = UnsetAnnotation;

        /// <summary>
        /// A set containg the voxel ids of all voxels in a pudgy element.
        /// </summary>
        private HashSet<int> _pudgyElementBoundingVoxelIds = new HashSet<int>();
        /// <summary>
        /// Bounding box of the voxelized space of the current pudgy element being accepted.
        /// </summary>
        private VoxelBoundingBox _voxelBB = new VoxelBoundingBox();
        #endregion

        /// <summary>
        /// The current POI algorithm that is being used to find spaces.
        /// </summary>
        private ISpaceDetectionAlgorithm _algorithm = new FindSpacesAsDisjointSetsAlgorithm();
        /// <summary>
        /// The current Thermal zoning algorithm that is being used to for thermal zoning.
        /// </summary>
        private IThermalZoningAlgorithm _tzAlgorithm = new FloodFillThermalZoningAlgorithm();

        /// <summary>
        /// Environment as a space
        /// </summary>
        private int _environmentSpaceId = AnalyticalVolumes.Spaces.InvalidSpaceId;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="voxelSize">Length of a voxel's edge. Voxels are assumed to be cubic.</param>
        /// <param name="bboxMinCorner">Min corner of the bounding box of the entire model.</param>
        /// <param name="bboxMaxCorner">Max corner of the bounding box of the entire model.</param>
        public Model(double voxelSize, XYZ bboxMinCorner, XYZ bboxMaxCorner, double coreOffset = 0, bool dividePerimeter = false, double solarRadiationDepthLimit = -1, double solarRadiationBreadthLimit = -1)
        {
            if (bboxMinCorner == null || bboxMaxCorner == null)
            {
                DebugMessage.Warn("bboxMinCorner or bboxMaxCorner is null", "Alex Carter", "07/11/12");
                throw new ArgumentNullException("bboxMinCorner or bboxMaxCorner is null");
            }

            // Equal min and max coordinates are accepted. Only a min greater than its max is
            // rejected.
            if (bboxMinCorner.X > bboxMaxCorner.X ||
                bboxMinCorner.Y > bboxMaxCorner.Y ||
                bboxMinCorner.Z > bboxMaxCorner.Z)
            {
                DebugMessage.Warn("Empty Bounding box", "Alex Carter", "07/11/12");
                throw new ArgumentException("Empty Bounding box");
            }

            // A core offset of zero is allowed and means no core is carved out.
            if (coreOffset < 0)
            {
                DebugMessage.Warn("coreOffset is less than 0.0.", "Alex Carter", "03/16/2015");
                throw new ArgumentException("coreOffset value is invalid");
            }

            _bboxMinCorner = new XYZ(bboxMinCorner);
            _bboxMaxCorner = new XYZ(bboxMaxCorner);
            // The voxel store is connected here and released in EndImport's finally block. It is
            // therefore available only between construction and the end of EndImport.
            VoxelDB.Instance.Connect();
            Statistics = new MinStatistics();
            SetVoxelizedBoundingSpace(bboxMinCorner, bboxMaxCorner, voxelSize);
            EnabledDebugModes = new HashSet<string>();
            CoreOffset = coreOffset;
            IsDividePerimeter = dividePerimeter;
            SolarRadiationDepthLimit = solarRadiationDepthLimit;
            SolarRadiationBreadthLimit = solarRadiationBreadthLimit;
        }

        private void SetVoxelizedBoundingSpace(XYZ bboxMinCorner, XYZ bboxMaxCorner, double voxelSize)
        { 
            XYZ adjBboxMinCorner = new XYZ(bboxMinCorner);
            XYZ adjBboxMaxCorner = new XYZ(bboxMaxCorner);

            // For example, a voxel size of 0.5 and a min corner of (0,0,0) give a grid min corner
            // of (-1,-1,-1). The max corner moves out by the same 1.0 on each axis. XYZ.Add
            // changes the copy in place, so the caller's corners are left untouched.
            adjBboxMinCorner.Add(new XYZ(voxelSize, voxelSize, voxelSize).Mult(-NumberOfBufferLayers));
            adjBboxMaxCorner.Add(new XYZ(voxelSize, voxelSize, voxelSize).Mult(NumberOfBufferLayers));

            _voxelizedBoundingSpace = new VoxelizedBoundingSpace(voxelSize, adjBboxMinCorner, adjBboxMaxCorner);
            // The voxel store receives the widened box, not the one the caller passed in, so both
            // views of the grid agree on voxel ids.
            VoxelDB.Instance.Connection.SetVoxelizedBoundingSpace(_voxelizedBoundingSpace.MinXYZ.X, _voxelizedBoundingSpace.MinXYZ.Y, _voxelizedBoundingSpace.MinXYZ.Z,
                                                                  _voxelizedBoundingSpace.MaxXYZ.X, _voxelizedBoundingSpace.MaxXYZ.Y, _voxelizedBoundingSpace.MaxXYZ.Z,
                                                                  voxelSize);
        }

        /// <summary>
        /// This returns the previous setting, so a caller can restore it later. It must be set
        /// before EndImport to affect whether voxel ids are kept.
        /// </summary>
        public bool DBGStoreVoxelIdsInSpaces(bool bValue)
        {
            bool retVal = m_DBGStoreVoxelIdsInSpaces;
            m_DBGStoreVoxelIdsInSpaces = bValue;
            return retVal;
        }

        /// <summary>
        /// Pass in the name of the debug mode, to either enable ("on") or disable (otherwise) the debug mode.
        /// </summary>
        /// <param name="strDebugModeName">The name of debug mode</param>
        /// <param name="bOnOrOff">"on" to enable, or "off"</param>
        public void setDebugMode(string strDebugModeName, bool bOnOrOff)
        {
            bool bFound = EnabledDebugModes.Contains(strDebugModeName);
            // Removing a mode that is not set, or adding one that is already set, does nothing.
            if (!bOnOrOff & bFound)
            {
                EnabledDebugModes.Remove(strDebugModeName);
                return;
            }
            if (bOnOrOff && !bFound)
            {
                EnabledDebugModes.Add(strDebugModeName);
            }
        }

        /// <summary>
        /// To query if a debug mode is enabled
        /// </summary>
        /// <param name="strDebugModeName">The name of debug mode</param>
        /// <returns>Returns true if the debug mode is enabled</returns>
        public bool isDebugModeSet(string strDebugModeName)
        {
            return EnabledDebugModes.Contains(strDebugModeName);
        }

        public void setSystemZoneOutlineEnabled(bool value)
        {
            IsSystemZoneOutlineEnabled = value;
        }

        /// <summary>
        /// Creates an object that can be used for debugging the model.
        /// It provides functions for writing out XAML files that can be used for visualizing the computed spaces.
        /// </summary>
        public ModelVisualizer Visualizer
        {
            get
            {
                return new ModelVisualizer(this);
            }
        }

        /// <summary>
        /// Gets the voxelized bounding space
        /// </summary>
        public IVoxelizedBoundingSpace VoxelizedBoundingSpace
        {
            get
            {
                return _voxelizedBoundingSpace;
            }
        }

        /// <summary>
        /// Gets the voxelized bounding space
        /// </summary>
        public VoxelizedBoundingSpace Vbs
        {
            get
            {
                return _voxelizedBoundingSpace;
            }
        }

        public IStatistics Statistics { get; set; }

        public Spaces Spaces { get; private set; }

        /// <summary>
        /// The length of a voxel's edge. Set to 0 for no voxelization, in which case the module uses an analytical algorithm for finding spaces.
        /// </summary>
        public double VoxelSize { get { return _voxelizedBoundingSpace.VoxelSize; } }

        /// <summary>
        /// Offset distance from the perimeter of a volume to it inner core boundary 
        /// </summary>
        public double CoreOffset { get; private set; }

        /// <summary>
        /// True if we need to separate perimeter zones from thermal zoning map
        /// </summary>
        public bool IsDividePerimeter { get; private set; }

        /// <summary>
        /// Determine Model output draws space outline or not.
        /// </summary>
        public bool IsSystemZoneOutlineEnabled { get; private set; }
        /// <summary>
        /// The limit of solar radiation depth
        /// </summary>
        public double SolarRadiationDepthLimit { get; private set; }
        /// <summary>
        /// The limit of solar radiation breadth
        /// </summary>
        public double SolarRadiationBreadthLimit { get; private set; }

        /// <summary>
        /// Add a 3D point to the model along with its annotation.
        /// If adding points for a pudgy element, the pudgy element must be "closed", i.e. it must be possible to identify
        /// the element interior with a flood-filling algorithm that treats the current voxelization as a bounding voxelization.
        /// </summary>
        /// <param name="annotation">Color annotation to associate with the point. The annotation is used to distinguish between
        /// different building components, for additional processing, but does not play a part in the actual space detection algorithm.</param>
        /// <param name="xyz">Co-ordinates of the point. Must be within the voxelized bounding space.</param>
        public void AddPoint(int annotation, XYZ xyz)
        {
            // Once EndImport has run, points are dropped with a warning and no exception is
            // thrown.
            if (!_bInImportingState)
            {
                Exception ex = new InvalidOperationException("Adding point to an already-fixed model will fail");
                DebugMessage.Warn(ex.Message, "Alex Carter", "12/15/2011");
                return;
            }

            if (_isAcceptingHorizBoundingCurve)
            {
                // Curve points are only collected here. They are voxelized and annotated later by
                // ExtrudeHorizCurveVoxels during EndImport, which is why this returns before any
                // voxel is touched.
                if (_currHorizontalCurve != null)
                {
                    _currHorizontalCurve.Add(xyz);
                }

                return;
            }

            int voxelId = _voxelizedBoundingSpace.GetVoxelIdForPoint(xyz);

            if (_isAcceptingPudgyElem)
            {
                if (_pudgyElementBoundingVoxelIds == null || _voxelBB == null)
                {
                    DebugMessage.Warn("_pudgyElementBoundingVoxelIds or _voxelBB is null in Model::AddPoint().", "Sam Porter", "5/23/2012");
                }
                else
                {
                    // The element's voxels and their box are tracked so that EndElement can
                    // flood-fill around just this element.
                    _pudgyElementBoundingVoxelIds.Add(voxelId);

                    bool bIsEmpty = true;
                    Int3 coord = new Int3();
                    Vbs.VoxelIdToVoxelCoordinates(voxelId, ref coord);
                    if (!_voxelBB.AddVoxel(coord, ref bIsEmpty))
                    {
                        DebugMessage.Warn("VoxelBoundingBox::AddVoxel() failed in Model::AddPoint().", "Sam Porter", "5/23/2012");
                    }
                }
            }

            // Every point outside curve mode is annotated, pudgy element points included. The
            // point must lie inside the grid for its voxel id to be usable.
            _voxelizedBoundingSpace.AddAnnotationToBoundingVoxel(voxelId, annotation, true, false);
        }

        /// <summary>
        /// Add a 3D point to the model along with its annotation and orientation.
        /// If adding points for a pudgy element, the pudgy element must be "closed", i.e. it must be possible to identify
        /// the element interior with a flood-filling algorithm that treats the current voxelization as a bounding voxelization.
        /// </summary>
        /// <param name="annotation">Color annotation to associate with the point. The annotation is used to distinguish between
        /// different building components, for additional processing, but does not play a part in the actual space detection algorithm.</param>
        /// <param name="point">Co-ordinates of the point. Must be within the voxelized bounding space.</param>
        /// <param name="orientation">Orientation from the inside to the outside of the bounding voxel</param>
        public void AddPointWithOrientation(int annotation, XYZ point, XYZ orientation)
        {
            AddPoint(annotation, point);
            // AddPoint annotates the voxel first, and only then is the orientation attached to
            // that same voxel.
            int voxelId = _voxelizedBoundingSpace.GetVoxelIdForPoint(point);
            _voxelizedBoundingSpace.AddOrientationToBoundingVoxel(voxelId, annotation, orientation);
        }

        /// <summary>
        /// Starts accepting a horizontal bounding curve.
        /// This method is applicable only when importing a model using its point cloud.
        /// </summary>
        /// <param name="annotation">
        /// This annotation is applied to the next set of horizontal cuve points
        /// </param>
        public void StartHorizontalBoundingCurve(int annotation)
        {
            _isAcceptingHorizBoundingCurve = true;
            // A second Start call before End discards the curve points gathered so far.
            _separationCurveAnnotation = annotation;
            _currHorizontalCurve = new Curve();
        }

        /// <summary>
        /// Finishes accepting a horizontal bounding curve.
        /// </summary>
        public void EndHorizontalBoundingCurve()
        {
            if (!_isAcceptingHorizBoundingCurve)
            {
                Exception ex = new InvalidOperationException("Calling EndHorizontalBoundingCurve before StartHorizontalBoundingCurve");
                DebugMessage.Warn(ex.Message, "Alex Carter", "04/27/2012");
                return;
            }

            // A clone is stored because the working curve is cleared right after. The annotation
            // is reset so that a stray End call cannot reuse it.
            _curvesAndAnnotations.Add(new KeyValuePair<Curve, int>(_currHorizontalCurve.Clone, _separationCurveAnnotation));

            _separationCurveAnnotation = UnsetAnnotation;

            _currHorizontalCurve = null;

            _isAcceptingHorizBoundingCurve = false;
        }

        /// <summary>
        /// Starts accepting a pudgy element.
        /// </summary>
        /// <param name="nCavityAnnotation">Annotation used for tracking cavities. Any voxels added to the model are
        /// marked as bounding (using the <paramref name="nCavityAnnotation"/> value). Once the element is complete, the algorithm
        /// then identifies components that are no longer connected to the exterior, and marks them with the
        /// <paramref name="nCavityAnnotation"/> value as well, thereby effectively discarding the cavities within the model.</param>
        public void StartElement(int nCavityAnnotation)
        {
            // A nested StartElement is ignored. The earlier element keeps collecting points until
            // EndElement.
            if (_isAcceptingPudgyElem)
            {
                DebugMessage.Warn("StartElement called before EndElement was called for previous element", "Alex Carter", "06/07/2012");
                return;
            }
            _cavityAnnotation = nCavityAnnotation;
            _isAcceptingPudgyElem = true;
            // The voxel set and box are per element. Clearing them here keeps cavities of one
            // element from being computed with another element's voxels.
            _pudgyElementBoundingVoxelIds.Clear();
            _voxelBB.MakeEmpty();
        }

        /// <summary>
        /// Stop accepting a pudgy element.
        /// </summary>
        public void EndElement()
        {
            if (!_isAcceptingPudgyElem)
            {
                DebugMessage.Warn("EndElement called before StartElement", "Alex Carter", "06/07/2012");
                return;
            }

            // The flag is cleared before cavity removal, so a failed removal still leaves the
            // model ready for the next element.
            _isAcceptingPudgyElem = false;
            RemoveCavities();
        }

        /// <summary>
        /// This fills the interior of the element just closed. It marks every voxel that is not on
        /// the element and is not connected to the outside with the cavity annotation, so the
        /// element behaves like a solid.
        /// </summary>
        private void RemoveCavities()
        {

            if (_pudgyElementBoundingVoxelIds == null || _voxelBB == null)
            {
                DebugMessage.Warn("_pudgyElementBoundingVoxelIds or _voxelBB is null in Model::RemoveCavities().", "Sam Porter", "5/23/2012");
                return;
            }

            // An element that added no points has nothing to fill and is skipped.
            if (_pudgyElementBoundingVoxelIds.Count == 0)
            {
                DebugMessage.Warn("_pudgyElementBoundingVoxelIds is empty in RemoveCavities(). This may be because point cloud generation failed, or it may be due to a bug in the Model class.",
                    "Sam Porter", "5/23/2012");
                return;
            }

            if (_voxelBB.IsEmpty())
            {
                DebugMessage.Warn("_voxelBB is empty in RemoveCavities(), but _pudgyElementBoundingVoxelIds is not empty. This must be due to a bug in the Model class.",
                    "Sam Porter", "5/23/2012");
                return;
            }

            VoxelIdIsInSet isInSet = new VoxelIdIsInSet(_pudgyElementBoundingVoxelIds);
            // The flood fill walks only voxels that are not among this element's points. The
            // element's own voxels act as the walls.
            VoxelPredicateNegation vpNot = new VoxelPredicateNegation(new VoxelPredicate(isInSet.IsVoxelInSet));

            // Note: Expanding the VoxelBoundingBox by one voxel is essential for finding the exterior voxel set that is not bounding.
            // This ensures that there is an empty shell (approximately 2 square voxel deep) around the model, which is guaranteed
            // to be exterior.
            _voxelBB.Expand(1);

            // After the expansion, the box must still fit inside the grid. The buffer layers
            // normally provide that room.
            if (!Vbs.VoxelBBoxIsValid(_voxelBB))
            {
                Exception ex = new ArgumentException(String.Format("VoxelBBox is not valid."));
                DebugMessage.Warn(ex.Message, "Alex Carter", "05/08/2012");
                return;
            }

            // Each set is one face-connected region of free voxels within the expanded box.
            // Regions that touch only through an edge or a corner stay separate.
            HashSet<int> [] ccs = Vbs.GetFaceConnectedComponents(new VoxelPredicate(vpNot.GetNegation), _voxelBB);
            Int3 boxMin = new Int3();
            Int3 boxMax = new Int3();
            _voxelBB.GetMinMaxCoords(ref boxMin, ref boxMax);
            // The min corner of the expanded box lies one voxel outside the element's points, so
            // it is always free. The region that contains it is taken as the exterior, and every
            // other region is a cavity.
            int bbMinVoxId = Vbs.VoxelCoordinatesToId(boxMin.X, boxMin.Y, boxMin.Z);
            bool bSpaceVoxelFound = false;
            foreach (HashSet<int> cc in ccs)
            {
                if (cc.Contains(bbMinVoxId))
                {
                    bSpaceVoxelFound = true;
                }
                else // cavity voxel
                {
                    // Mark the cavity with the cavity annotation.
                    foreach (int voxelId in cc)
                    {
                        // Cavity voxels become bounding voxels carrying the cavity annotation, so
                        // space detection treats them as material.
                        Vbs.AddAnnotationToBoundingVoxel(voxelId, _cavityAnnotation, true, false);
                    }
                }
            }

            if (!bSpaceVoxelFound)
            {
                DebugMessage.Warn("No exterior space was identified in RemoveCavities()", "Alex Carter", "05/09/2012");
            }
        }

        /// <summary>
        /// Call this method when the model should be considered complete and spaces within the model should be computed.
        /// </summary>
        public void EndImport()
        {
            try
            {
                if (!_bInImportingState)
                {
                    DebugMessage.Warn("Calling EndImport on an already-fixed model.", "Alex Carter", "12/15/2011");
                }

                if (_isAcceptingPudgyElem)
                {
                    DebugMessage.Warn("EndImport called after StartElement was called, without a matching call to EndElement.", "Sam Porter", "5/23/2012");
                }

                // Extrusion must run while the importing flag is still set. FillAirSurface adds
                // its voxels through AddPoint, which refuses points once the flag is cleared.
                ExtrudeHorizCurveVoxels();

                _bInImportingState = false;

                // Per-voxel ids are kept on the spaces only when zoning, outlines or debugging
                // will need them.
                bool bDetectResult = ComputeSpaces(IsThermalZoningEnabled || IsSystemZoneOutlineEnabled || m_DBGStoreVoxelIdsInSpaces);
                if (!bDetectResult)
                {
                    DebugMessage.Warn("Cannot compute analytic spaces.", "Sam Porter", "4/14/2014");
                }

                if (IsThermalZoningEnabled)
                {
                    bool tzResult = ComputeThermalZones();
                    if (!tzResult)
                    {
                        DebugMessage.Info("Cannot compute thermal zones.", "Lee Morgan", "02/25/2015");
                    }
                }
            }
            catch (InvalidOperationException ex)
            {
                // An InvalidOperationException is passed up without being logged. Any other
                // exception is logged first and then rethrown.
                throw ex;
            }
            catch (Exception e)
            {
                string debugMessage = String.Format("Exception caught in Model.EndImport(): {0}", e.Message);
                // Warn client when the exeption is caused by _algorithm.Compute Spaces

                if (isDebugModeSet("AV_DumpVoxelModelStatistics"))
                {
                    Statistics.Log(debugMessage);
                }

                DebugMessage.Warn(debugMessage, "Alex Carter", "12/15/2011");
                throw e;
            }
            finally
            {
                // The voxel store is released whether computation succeeded or failed. A model can
                // therefore end its import only once.
                VoxelDB.Instance.Dispose();
            }
        }

        private bool ComputeSpaces(bool bStoreVoxelIdsInSpaces)
        {
            if (_algorithm == null)
            {
                DebugMessage.Warn("Model.Algorithm was not initialized. Please file a bug report.", "Sam Porter", "4/16/2014");
                return false;
            }

            try
            {
                int nTimerId = 0;
                if (isDebugModeSet("AV_DumpVoxelModelStatistics"))
                {
                    Statistics.StartMemoryAllocationTracking();
                    nTimerId = Statistics.StartTimer();
                }

                // The algorithm also reports the environment (exterior) space id. Without a valid
                // environment id, the result counts as a failure.
                _bSpacesWereComputed = _algorithm.ComputeSpacesForModel(this, bStoreVoxelIdsInSpaces, out _environmentSpaceId);

                if (!_bSpacesWereComputed)
                {
                    DebugMessage.Warn("Cannot compute analytic spaces.", "Sam Porter", "4/14/2014");
                    return false;
                }

                // Spaces is assigned before the environment check, so it holds the detected spaces
                // even when that check fails.
                this.Spaces = _algorithm.Spaces;
                if (! this.Spaces.IsSpaceIdValid(_environmentSpaceId))
                {
                    DebugMessage.Warn("Environment space id was not determined.", "Sam Porter", "4/14/2014");
                    return false;
                }

                if (isDebugModeSet("AV_DumpVoxelModelStatistics"))
                {
                    TimeSpan ts = Statistics.EndTimer(nTimerId);
                    Statistics.LogAccumulators();
                    Statistics.Log(String.Format("Time For Space identification: {0}", ts));
                }
            }
            catch (InvalidOperationException ex)
            {
                throw ex;
            }
            catch (Exception e)
            {
                string debugMessage = String.Format("Exception caught in Model.ComputeSpaces(): {0}\n {1}", e.Message, e.StackTrace);
                // Warn client when the exeption is caused by _algorithm.Compute Spaces

                if (isDebugModeSet("AV_DumpVoxelModelStatistics"))
                {
                    Statistics.Log(debugMessage);
                }

                DebugMessage.Warn(debugMessage, "BPA team", "10/13/2011");
                throw e;
            }

            return true;
        }
        
        private bool ComputeThermalZones()
        {
            if (_tzAlgorithm == null)
            {
                DebugMessage.Warn("Model.Algorithm was not initialized. Please file a bug report.", "Lee Morgan", "02/27/2015");
                return false;
            }

            try
            {
                int nTimerId = 0;
                if (isDebugModeSet("AV_DumpVoxelModelStatistics"))
                {
                    Statistics.StartMemoryAllocationTracking();
                    nTimerId = Statistics.StartTimer();
                }

                // Zoning starts from the detected spaces, not from this.Spaces.
                if (_algorithm.Spaces == null || _algorithm.Spaces.NumSpaces < 1)
                {
                    DebugMessage.Warn("There is NO space detected or space detection has NOT been done yet.", "Lee Morgan", "02/27/2015");
                    return false;
                }

                int nextEnvSpaceId = _environmentSpaceId;
                // If zoning fails or yields no zones, the model falls back to the plain detected
                // spaces and keeps the old environment id.
                if (!_tzAlgorithm.ComputeThermalZonesForModel(this, _algorithm.Spaces, out nextEnvSpaceId) || _tzAlgorithm.TZSpaces == null || _tzAlgorithm.TZSpaces.NumSpaces < 1)
                {
                    DebugMessage.Info("Thermal zoning failed.", "Lee Morgan", "02/27/2015");
                    this.Spaces = _algorithm.Spaces;
                    return false;
                }
                this.Spaces = _tzAlgorithm.TZSpaces;
                _environmentSpaceId = nextEnvSpaceId;

                // Set up voxel Ids for getting Space Ids from 3-dimensional points later
                VoxelizedBoundingSpace vbs = this.VoxelizedBoundingSpace as VoxelizedBoundingSpace;
                // Every voxel is re-tagged with its zone id, so GetSpaceIdFor3DPoint returns zone
                // ids after zoning. This needs the voxel ids that EndImport asked to keep.
                foreach (Space space in this.Spaces)
                {
                    foreach (int vId in space.VoxelIds)
                    {
                        vbs.SetSpaceId(vId, space.Id, true);
                    }
                }

                if (IsDividePerimeter)
                {
                    DividePerimeterZonesAlgorithm divider = new DividePerimeterZonesAlgorithm(this);
                    // Perimeter division runs after the voxel tagging and before the voxel ids are
                    // dropped, because it works on the zones' voxels.
                    divider.DividePerimeterZones(this.Spaces, _tzAlgorithm.CoreZoneIds);
                }

                // Drop voxel Id info for the sake of memory allocation
                if (!m_DBGStoreVoxelIdsInSpaces)
                {
                    // Either call the set the variable empty or call DBGStoreVoxelIdsInSpaces(false), voxel Ids would be cleared.
                    foreach (Space space in this.Spaces)
                    {
                        // Once these are cleared, GetSpaceBBoxAndCenter finds no voxels and
                        // returns its defaults for every zone.
                        space.VoxelIds.Clear();
                    }
                }

                if (isDebugModeSet("AV_DumpVoxelModelStatistics"))
                {
                    TimeSpan ts = Statistics.EndTimer(nTimerId);
                    Statistics.LogAccumulators();
                    Statistics.Log(String.Format("Total time For Thermal Zoning: {0}", ts));
                }
            }
            catch (Exception e)
            {
                // Unlike space detection, a zoning exception is logged and reported as false
                // rather than rethrown, so the spaces remain usable.
                string debugMessage = String.Format("Exception caught in Model.ComputeThermalZones(): {0}\n {1}", e.Message, e.StackTrace);

                if (isDebugModeSet("AV_DumpVoxelModelStatistics"))
                {
                    Statistics.Log(debugMessage);
                }

                DebugMessage.Warn(debugMessage, "BPA team", "02/27/2015");
                return false;
            }

            return true;
        }

        public int InvalidSpaceId()
        {
            return AnalyticalVolumes.Spaces.InvalidSpaceId;
        }

        public int GetEnvironmentSpaceId()
        {
            return _environmentSpaceId;
        }
        /// <summary>
        /// Horizontal curves must have two additional voxels above / below them to ensure proper segmentation. 
        /// 
        /// This method extrudes horizontal curve voxels, exploring the horizontal and vertical voxel neighborhoods around
        /// every horizontal curve voxel. Once a horizontal curve voxel is extruded, the voxel is added to the point cloud.
        /// </summary>
        private void ExtrudeHorizCurveVoxels()
        {
            // With no curves there is nothing to extrude.
            if (_curvesAndAnnotations.Count == 0)
            {
                return;
            }

            foreach (KeyValuePair<Curve, int> curveAndAnnotation in _curvesAndAnnotations)
            {
                // FillAirSurface reads the curve through this field, so the field must point to
                // the curve being processed.
                _currHorizontalCurve = curveAndAnnotation.Key;
                int loopAnnotation = curveAndAnnotation.Value;

				for (int nCurvIndex = 0; nCurvIndex <= _currHorizontalCurve.Count - 1; nCurvIndex++)
				{
					XYZ ptOrig = _currHorizontalCurve.GetItemAt(nCurvIndex);
					int ptOrigVoxelId = _voxelizedBoundingSpace.GetVoxelIdForPoint(ptOrig);

					if (!Vbs.IsVoxelIdValid(ptOrigVoxelId))
					{
						continue;
					}

					XYZ voxel = Vbs.Center(ptOrigVoxelId);

					// Only curve points whose voxel is already bounding are used as seeds.
					if (!Vbs.VoxelIsBounding(ptOrigVoxelId))
					{
					    continue;
					}

				    XYZ point = voxel.Clone;

				    bool testOne = false; // used to test ptUp twice - get out of infinite loop.
					// XYZ.Add moves the point in place, so each pass climbs one voxel. The climb
					// ends at the top of the grid.
					while (!Vbs.IsPointOutOfRange(point.Add(new XYZ(0, 0, VoxelSize))))
					{
					    int upPointId = Vbs.GetVoxelIdForPoint(point);

						if (!Vbs.IsVoxelIdValid(upPointId))
						{
							DebugMessage.Warn("ExtrudeHorizCurveVoxels: newPtUpVoxelId is invalid even though newPtUp is within the voxel grid.", "Sam Porter", "10/3/2012");
							nCurvIndex++;
							continue;
					    }
                        if (!Vbs.VoxelIsBounding(upPointId))
                        {
                            // Once a free voxel has been passed, the climb has left the curve's
                            // own layer.
                            testOne = true;
                        }

                        // If a voxel is not bounding it means we are out of the plane of the horizontal curve
                        // If we are still in the plane we test to see if there is something above the curve
                        // If there is then above are is out and need to exit the loop.
                        if (Vbs.VoxelIsBounding(upPointId) && testOne)
                        {
                            //create a point
                            // 1 below the ground
                            XYZ newVoxel = point.Clone;
                            newVoxel.Add(new XYZ(0, 0, -VoxelSize));

                            // the horizontal curve is filled down to the ground
                            nCurvIndex = FillAirSurface(newVoxel, nCurvIndex, loopAnnotation);

                            // we have traveled all around the curve.
                            // now lets get out and get the next point ptOrig in the curve.
                            break;
                        }
                        continue;
                    } //while (!Vbs.IsPointOutOfRange(point.Add(new XYZ(0, 0, VoxelSize))))
                } // for (int i = 0; i <= _currHorizontalCurve.Count - 1; i++)
            } // for each curve                       
        }// end ExtrudeHorizCurveVoxels

        /// <summary>
        /// This is a stack-based fill that spreads from a start voxel along the curve, to the
        /// previous and next points, and up and down. Each voxel it visits gets the curve's
        /// annotation. It returns the largest curve index that ended on an already-bounding voxel.
        /// </summary>
        private int FillAirSurface(XYZ ptOrig, int startIdx, int annotation)
        {
            int maxIdx = startIdx;

            // Int keeps track of the original curve index as well as the detection order
            Stack<KeyValuePair<int, XYZ>> voxelStack = new Stack<KeyValuePair<int, XYZ>>();

            // Each stack entry pairs a point with the curve index it came from, so sideways steps
            // know their neighbours along the curve.
            voxelStack.Push(new KeyValuePair<int, XYZ>(startIdx, ptOrig));
            while (voxelStack.Count != 0)
            {
                KeyValuePair<int, XYZ> pairElem = voxelStack.Pop();

                int origCurvIdx = pairElem.Key;
                XYZ ptCurr = pairElem.Value;

                int ptCurrVoxelId = Vbs.GetVoxelIdForPoint(ptCurr);
                if (!Vbs.IsVoxelIdValid(ptCurrVoxelId))
                {
                    continue;
                }

                XYZ currPtVoxel = Vbs.Center(ptCurrVoxelId);
                int currPtUpVoxelId = Vbs.GetVoxelIdForPoint(currPtVoxel);

                // An already-bounding voxel is annotated, and the fill stops spreading from it.
                if (Vbs.VoxelIsBounding(ptCurrVoxelId))
                {
                    AddPoint(annotation, currPtVoxel);

                    if (Vbs.IsVoxelIdValid(currPtUpVoxelId))
                    {
                        if (origCurvIdx > maxIdx)
                        {
                            maxIdx = origCurvIdx;
                        }
                        continue;
                    }
                }

                if (Vbs.IsPointOutOfRange(currPtVoxel) || !Vbs.IsVoxelIdValid(currPtUpVoxelId))
                {
                    DebugMessage.Warn("Space shouldn't expand here", "Alex Carter", "02/24/12");
                    continue;
                } 

                AddPoint(annotation, currPtVoxel);

                // the current voxel is the vertical neighbor
                // of an horiz curve voxel, so the curve already 
                // goes all the way to the ground, because the vertical curve
                // has two voxels extruded.
                double valuePostVoxelExtrusion = 2;

                // The fill moves down only while the voxel is more than two voxels above the grid
                // floor. For example, with a voxel size of 0.5, a floor at -1 and a voxel centre
                // at 0.25, the test gives 0.25 - 1.0 = -0.75 > -1, so the fill steps down to
                // -0.25. The 1e-9 absorbs rounding.
                if (currPtVoxel.Z - valuePostVoxelExtrusion * VoxelSize - 1e-9 > Vbs.MinXYZ.Z)
                {
                    XYZ ptCurrLow = new XYZ(currPtVoxel.X, currPtVoxel.Y, currPtVoxel.Z - VoxelSize);
                    voxelStack.Push(new KeyValuePair<int, XYZ>(origCurvIdx, ptCurrLow));
                }

                if (origCurvIdx < _currHorizontalCurve.Count - 1) // not the last point on the curve
                {
                    int colId = origCurvIdx + 1;
                    XYZ ptNext = _currHorizontalCurve.GetItemAt(colId);
                    XYZ newVoxel = new XYZ(ptNext.X, ptNext.Y, currPtVoxel.Z);

                    int ptNextVoxelId = Vbs.GetVoxelIdForPoint(newVoxel);

                    // Consecutive curve points inside the same voxel are skipped, so the fill
                    // always moves to a different voxel.
                    while (ptNextVoxelId == ptCurrVoxelId && colId < _currHorizontalCurve.Count - 1)
                    {
                        colId += 1;
                        ptNext = _currHorizontalCurve.GetItemAt(colId);
                        newVoxel = new XYZ(ptNext.X, ptNext.Y, currPtVoxel.Z);
                        ptNextVoxelId = Vbs.GetVoxelIdForPoint(newVoxel);
                    }
                    voxelStack.Push(new KeyValuePair<int, XYZ>(colId, newVoxel)); 
                }

                if (origCurvIdx > 0) // not the first point on the curve
                {
                    int colId = origCurvIdx - 1;
                    XYZ ptPrev = _currHorizontalCurve.GetItemAt(colId);
                    XYZ newVoxel = new XYZ(ptPrev.X, ptPrev.Y, currPtVoxel.Z);

                    int ptPrevVoxelId = Vbs.GetVoxelIdForPoint(newVoxel);

                    while (ptPrevVoxelId == ptCurrVoxelId && colId > 0)
                    {
                        colId -= 1;
                        ptPrev = _currHorizontalCurve.GetItemAt(colId);
                        newVoxel = new XYZ(ptPrev.X, ptPrev.Y, currPtVoxel.Z);
                        ptPrevVoxelId = Vbs.GetVoxelIdForPoint(newVoxel);
                    }

                    voxelStack.Push(new KeyValuePair<int, XYZ>(colId, newVoxel));
                }

                // use this if you don't want walls to be too thick.
                double valuePreVoxelExtrusion = 2;

                // The fill moves up only while there is more than a two-voxel margin below the
                // grid ceiling, the mirror of the downward test.
                if (currPtVoxel.Z + valuePreVoxelExtrusion * VoxelSize + 1e-9 < Vbs.MaxXYZ.Z)
                {
                    XYZ ptCurrHigh = new XYZ(currPtVoxel.X, currPtVoxel.Y, currPtVoxel.Z + VoxelSize);
                    voxelStack.Push(new KeyValuePair<int, XYZ>(origCurvIdx, ptCurrHigh));
                }

            } // end while

            return maxIdx;
        } // end FillAirSurface()

        /// <summary>
        /// Check if the given space Id is valid or not.
        /// All space ids are assigned consecutive number from 1 to N. Environment is always 1, the exterior space. 
        /// </summary>
        /// <param name="spaceId">The space id of interest</param>
        /// <returns> If <paramref name="spaceId"/> is accepted</returns> 
        public bool IsSpaceIdValid(int spaceId)
        {
            // Every query below returns a neutral value with a warning until space detection has
            // succeeded.
            if (!_bSpacesWereComputed)
            {
                DebugMessage.Warn("IsSpaceIdValid called before spaces have been computed.", "Sam Porter", "4/11/2014");
                return false;
            }

            return this.Spaces.IsSpaceIdValid(spaceId);
        }

        /// <summary>
        /// Get the total number of identified spaces(disjoint connected components of voxels).
        /// </summary>
        /// <returns>The number of spaces</returns>
        public int GetNumSpaces()
        {
            if (!_bSpacesWereComputed)
            {
                DebugMessage.Warn("GetNumSpaces called before spaces have been computed.", "Sam Porter", "4/11/2014");
                return 0;
            }

            return this.Spaces.NumSpaces;
        }

        /// <summary>
        /// Get the number of voxels in a Space
        /// </summary>
        /// <param name="spaceId">The id of a Space of interest</param>
        /// <returns>The number of voxels in the given space</returns>
        public int GetNumVoxelsInSpace(int spaceId)
        {
            if (!_bSpacesWereComputed)
            {
                DebugMessage.Warn("GetNumVoxelsInSpace called before spaces have been computed.", "Sam Porter", "4/16/2014");
                return 0;
            } 

            if (!IsSpaceIdValid(spaceId))
            {
                DebugMessage.Warn("Invalid input for GetNumVoxelsInSpace: spaceId is out of range.", "Sam Porter", "4/16/2014");
                return 0;
            }

            return this.Spaces[spaceId].NumVoxels;
        }

        /// <summary>
        /// Retrieve the volume of a Space, in the unit of voxelized cubic meter
        /// </summary>
        /// <param name="spaceId">The id of a Space of interest</param>
        public double GetVoxelizedSpaceVolume(int spaceId)
        {
            int numberOfVoxels = GetNumVoxelsInSpace(spaceId);
            double voxelSize = this.VoxelizedBoundingSpace.VoxelSize;
            // The volume counts whole voxels. For example, 1000 voxels of 0.5 give 1000 × 0.125 =
            // 125.
            return numberOfVoxels * voxelSize * voxelSize * voxelSize;
        }
        /// <summary>
        /// Get the bounding box (in meter) and the centroid (in meter) for a Space
        /// </summary>
        /// <param name="spaceId">The id of a Space of interest</param>
        /// <param name="bboxMin">Bounding box min corner</param>
        /// <param name="bboxMax">Bounding box max corner</param>
        /// <param name="center">The centroid of the Space</param>
        public void GetSpaceBBoxAndCenter(int spaceId, out XYZ bboxMin, out XYZ bboxMax, out XYZ center)
        {
            // These defaults have max below min, which marks an empty or unavailable result.
            bboxMin = new XYZ(0.0, 0.0, 0.0);
            bboxMax = new XYZ(-1.0, -1.0, -1.0);
            center = new XYZ(0.0, 0.0, 0.0);
            if (!_bSpacesWereComputed)
            {
                DebugMessage.Warn("GetSpaceBBoxAndCenter called before spaces have been computed.", "Robin Hale", "4/11/2018");
                return;
            }

            if (!IsSpaceIdValid(spaceId))
            {
                DebugMessage.Warn("Invalid input for GetSpaceBBoxAndCenter: spaceId is out of range.", "Robin Hale", "4/11/2018");
                return;
            }

            HashSet<int> voxelIds = this.Spaces[spaceId].VoxelIds;
            if (voxelIds == null || voxelIds.Count == 0)
            {
                DebugMessage.Warn("The space has no voxel when accessing the bounding box and the centroid.", "Robin Hale", "4/11/2018");
                return;
            }

            // compute the bonding box
            VoxelBoundingBox vbb = Vbs.GetBoundingBoxForVoxels(voxelIds);
            Int3 bbMin = new Int3();
            Int3 bbMax = new Int3();
            vbb.GetMinMaxCoords(ref bbMin, ref bbMax);
            XYZ modelMin = Vbs.MinXYZ;
            double voxelSize = Vbs.VoxelSize;
            // Corners are taken from voxel coordinates with the grid origin at the widened min
            // corner. For example, a coordinate of 4 with a voxel size of 0.5 and an origin of -1
            // gives 1.0. The max corner is the max voxel's far face, not its lower corner.
            bboxMin = new XYZ(modelMin.X + bbMin.X * voxelSize, modelMin.Y + bbMin.Y * voxelSize, modelMin.Z + bbMin.Z * voxelSize);
            bboxMax = new XYZ(modelMin.X + (bbMax.X + 1) * voxelSize, modelMin.Y + (bbMax.Y + 1) * voxelSize, modelMin.Z + (bbMax.Z + 1) * voxelSize);

            // compute the centroid
            foreach (int vId in voxelIds)
            {
                XYZ vCenter = Vbs.Center(vId);
                center.Add(vCenter);
            }
            // The centroid is the plain mean of the voxel centres. For example, centres at x = 1
            // and x = 3 give x = 2.
            center.Divide(voxelIds.Count);
        }

        /// <summary>
        /// Is a 3-dimensional point outside of the Voxelized Bounding Space.<br />
        /// Here the Voxelized Bounding Space is broaden with the Analytical Volume's surrounding buffer.
        /// </summary>
        /// <param name="point">The 3-dimensional point of interest</param>
        /// <returns>If point is out of the Voxelized Bounding Space</returns>
        public bool IsPointOutOfRange(XYZ point)
        {
            if (!_bSpacesWereComputed)
            {
                DebugMessage.Warn("IsPointOutOfRange called before spaces have been computed.", "Sam Porter", "4/11/2014");
                return true;
            }

            return Vbs.IsPointOutOfRange(point);
        }

        /// <summary>
        /// Figure out Id of the Space where the given 3-dimensional falls into.
        /// </summary>
        /// <param name="point">The 3-dimensional point of interest</param>
        /// <returns>The ids of the space that <paramref name="point"/> falls into</returns>
        public int GetSpaceIdFor3DPoint(XYZ point)
        {
            if (!_bSpacesWereComputed)
            {
                DebugMessage.Warn("GetSpaceIdFor3DPoint called before spaces have been computed.", "Sam Porter", "4/11/2014");
                return InvalidSpaceId();
            }

            int voxelIdForPt = Vbs.GetVoxelIdForPoint(point);
            if (!Vbs.IsVoxelIdValid(voxelIdForPt))
            {
                return InvalidSpaceId();
            }
            return Vbs.GetSpaceId(voxelIdForPt); 
        }

        /// <summary>
        /// Figure out the group of thermal zones of which the given 3-dimensional point falls into.
        /// </summary>
        /// <param name="point">The 3-dimensional point of interest</param>
        /// <returns>The ids of the thermal zone that contains <paramref name="point"/></returns>
        /// <note>It can not figure out the against ground thermal zones (id 0), of which voxels are eroded inwardly.</note>
        public List<int> GetThermalZonesFor3DPoint(XYZ point)
        {
            int spaceId = GetSpaceIdFor3DPoint(point);
            if (spaceId != InvalidSpaceId())
            {
                Space space = Spaces[spaceId];
                if (space is ThermalZone)
                {
                    return ((ThermalZone)space).Group;
                }
            }
            // Outside a zone, the result is a single id, which is the invalid id for a point off
            // the grid or before spaces are computed.
            return new List<int> {spaceId};
        }
        /// <summary>
        /// Get the total number of voxels that cover the model
        /// </summary>
        public int nTotalVoxels
        {
            get
            {
                return VoxelizedBoundingSpace.VoxelCount;
            }
        }

        public ISet<int> IdentifyInterSpaceStructure(XYZ startPoint, XYZ direction, int annotation, out int spaceId1, out int spaceId2)
        {
            spaceId1 = AnalyticalVolumes.Spaces.InvalidSpaceId;
            spaceId2 = AnalyticalVolumes.Spaces.InvalidSpaceId;

            if (!_bSpacesWereComputed)
            {
                DebugMessage.Warn("IdentifyInterSpaceStructure called before spaces have been computed.", "Sam Porter", "4/11/2014");
                return new SortedSet<int>();
            }

            // Negative annotations are rejected because the annotation is added to the result set.
            if (startPoint == null || direction == null || annotation < 0)
            {
                DebugMessage.Warn("IdentifyInterSpaceStructure has Invalid input(s).", "Lee Morgan", "02/13/2012");
                return new SortedSet<int>();
            }

            try
            {
                bool ignoreFirst = true;
                ISet<int> backwardResults = 
                IdentifyOrderedVoxelAnnotationsSetReturn(startPoint, direction.ReverseCopy, ref ignoreFirst, out spaceId1);
                if (AnalyticalVolumes.Spaces.InvalidSpaceId == spaceId1)
                {
                    throw new InvalidOperationException("IdentifyOrderedVoxelAnnotations returns invalid spaceId(s).");
                }
                ISet<int> forwardResults =
                IdentifyOrderedVoxelAnnotationsSetReturn(startPoint, direction, ref ignoreFirst, out spaceId2);
                if (AnalyticalVolumes.Spaces.InvalidSpaceId == spaceId2)
                {
                    throw new InvalidOperationException("IdentifyOrderedVoxelAnnotations returns invalid spaceId(s).");
                }
                // The union adds to the backward pass's own set.
                backwardResults.UnionWith(forwardResults);
                // The annotation of the element at the start point is always included in the
                // result.
                backwardResults.Add(annotation);
                return backwardResults;
            }
            catch (ArgumentException e1)
            {
                DebugMessage.Warn(e1.Message, "Lee Morgan", "03/16/2013");
                return new SortedSet<int>();
            }
            catch (InvalidOperationException e2)
            {
                DebugMessage.Warn(e2.Message, "Lee Morgan", "03/16/2013");
                return new SortedSet<int>();
            }
        }

        /// <summary>
        /// Return an ordered list of annotations for bounding voxels along a given line.
        /// [The name might be confusing at first, but the "OrederedVoxelAnnotations" retains meaningful]
        /// </summary>
        /// <param name="startPoint">The starting point of the line</param>
        /// <param name="direction">The direction along the line</param>
        /// <param name="setSizes">The size of set of annotations from each voxel, in the order accordingly</param>
        /// <param name="spaceId">The space Id, if the line can reach one voxel belonging to one identified space</param>
        /// <returns>The collection of annotations from the bounding voxels in that order</returns>
        public IList<int> IdentifyOrderedVoxelAnnotations(XYZ startPoint, XYZ direction, out IList<int> setSizes, out int spaceId)
        {
            spaceId = AnalyticalVolumes.Spaces.InvalidSpaceId;
            setSizes = new List<int>();

            if (!_bSpacesWereComputed)
            {
                DebugMessage.Warn("IdentifyOrderedVoxelAnnotations called before spaces have been computed.", "Sam Porter", "4/11/2014");
                return new List<int>();
            }

            if (startPoint == null || direction == null)
            {
                DebugMessage.Warn("IdentifyOrderedVoxelAnnotations has Invalid input(s).", "Lee Morgan", "02/13/2012");
                return new List<int>();
            }

            IVoxelizedBoundingSpace vbs = this.VoxelizedBoundingSpace;

            try
            {
                VoxelsAlongLineCollection voxelCollection = new VoxelsAlongLineCollection(vbs,
                    startPoint, new UnitVector3D(direction));
                List<int> results = new List<int>();
                bool bFirstElement = true;
                bool bFirstFreeSpaceVoxel = false;
                // The walk stops at the first free voxel after the start voxel. Every bounding
                // voxel before it contributes all of its annotations.
                foreach (int voxelId in voxelCollection)
                {

                    ISet<int> bds;
                    bool bIsBounding = vbs.VoxelIsBounding(voxelId, out bds);
                    if (bIsBounding)
                    {
                        if (bds == null)
                        {
                            throw new InvalidOperationException("A bounding voxel should have at least 1 annotation inside.");
                        }
                        // The set sizes let a caller split the flat list back into per-voxel
                        // groups.
                        setSizes.Add(bds.Count);
                        results.AddRange(bds);
                    }

                    if (bFirstElement)
                    {
                        bFirstElement = false;
                        // Whether the start voxel itself is free decides the fallback below. A
                        // free start voxel never ends the walk on its own.
                        bFirstFreeSpaceVoxel = !bIsBounding;
                    }
                    else if (!bIsBounding)
                    {
                        spaceId = vbs.GetSpaceId(voxelId); // of course, this could be an environment space !
                        break;
                    }
                } // end foreach (int voxelId in voxelCollection) 

                // An empty walk means the start point lies off the grid.
                if (bFirstElement)
                {
                    throw new ArgumentException("voxelCollection is empty which may result from the start"
                        + " point lies outside the Voxelized Bounding Space.");                
                }
                if (AnalyticalVolumes.Spaces.InvalidSpaceId == spaceId)
                {
                    // A line that starts in free space and then meets only bounding voxels is
                    // treated as reaching the environment.
                    if (bFirstFreeSpaceVoxel)
                    {
                        spaceId = GetEnvironmentSpaceId();
                    }
                    else
                    {
                        throw new InvalidOperationException("A space voxel is not reached.");
                    }
                }

                return results;
            }
            catch (ArgumentException e1)
            {
                DebugMessage.Warn(e1.Message, "Lee Morgan", "03/16/2013");
                return new List<int>();
            }
            catch (InvalidOperationException e2)
            {
                DebugMessage.Warn(e2.Message, "Lee Morgan", "03/16/2013");
                return new List<int>();
            }
        }

        /// <summary>
        /// This works like IdentifyOrderedVoxelAnnotations but returns a sorted set without
        /// per-voxel sizes. If ignoreFirst is true, the first bounding voxel's annotations are
        /// skipped and the flag is cleared for the caller.
        /// </summary>
        public ISet<int> IdentifyOrderedVoxelAnnotationsSetReturn(XYZ startPoint, XYZ direction, ref bool ignoreFirst, out int spaceId)
        {
            spaceId = AnalyticalVolumes.Spaces.InvalidSpaceId;

            if (!_bSpacesWereComputed)
            {
                DebugMessage.Warn("IdentifyOrderedVoxelAnnotationsSetReturn called before spaces have been computed.", "Sam Porter", "4/11/2014");
                return new SortedSet<int>();
            }

            if (startPoint == null || direction == null)
            {
                DebugMessage.Warn("IdentifyOrderedVoxelAnnotations has Invalid input(s).", "Lee Morgan", "02/13/2012");
                return new SortedSet<int>();
            }

            IVoxelizedBoundingSpace vbs = this.VoxelizedBoundingSpace;

            try
            {
                SortedSet<int> results = new SortedSet<int>();
                VoxelsAlongLineCollection voxelCollection = new VoxelsAlongLineCollection(vbs,
                    startPoint, new UnitVector3D(direction));
                bool bFirstElement = true;
                bool bFirstFreeSpaceVoxel = false;
                foreach (int voxelId in voxelCollection)
                {

                    ISet<int> bds;
                    bool bIsBounding = vbs.VoxelIsBounding(voxelId, out bds);
                    if (bIsBounding)
                    {
                        if (bds == null)
                        {
                            throw new InvalidOperationException("A bounding voxel should have at least 1 annotation inside.");
                        }

                        // The first bounding voxel is skipped only once. Later calls that share
                        // the flag then include every voxel.
                        if (ignoreFirst)
                        {
                            ignoreFirst = false;
                        }
                        else
                        {
                            results.UnionWith(bds);
                        }
                    }

                    if (bFirstElement)
                    {
                        bFirstElement = false;
                        bFirstFreeSpaceVoxel = !bIsBounding;
                    }
                    else if (!bIsBounding)
                    {
                        spaceId = vbs.GetSpaceId(voxelId); // of course, this could be an environment space !
                        break;
                    }
                }

                if (bFirstElement)
                {
                    throw new ArgumentException("voxelCollection is empty which may result from the start"
                        + " point lies outside the Voxelized Bounding Space.");
                }
                // The fallback rules match IdentifyOrderedVoxelAnnotations: a free start voxel
                // means the environment, and otherwise the result is empty.
                if (AnalyticalVolumes.Spaces.InvalidSpaceId == spaceId)
                {
                    if (bFirstFreeSpaceVoxel)
                    {
                        spaceId = GetEnvironmentSpaceId();
                    }
                    else
                    {
                        throw new InvalidOperationException("A space voxel is not reached.");
                    }
                }

                return results;
            }
            catch (ArgumentException e1)
            {
                DebugMessage.Warn(e1.Message, "Lee Morgan", "03/16/2013");
                return new SortedSet<int>();
            }
            catch (InvalidOperationException e2)
            {
                DebugMessage.Warn(e2.Message, "Lee Morgan", "03/16/2013");
                return new SortedSet<int>();
            }
        }
    }
}
