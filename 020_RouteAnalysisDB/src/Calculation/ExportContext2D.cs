using System;
using System.Collections.Generic;
using System.Linq;
using SimulexNet;
using Autodesk.Revit.DB;
using RouteAnalysisDB.Utilities;
using Autodesk.Revit.DB.Analysis;

namespace RouteAnalysisDB.Calculation
{
	class ExportContext2D : IExportContext2D
	{
		private static readonly int s_maxAllowedPoints = 400000;
		private Transform m_linkTrf = null;
		private Transform m_instanceTrf = null;

		/// <summary>
		/// Bulldozer pattern kill switch. If non-solid line found and the element is of one of these categories, 
		/// skip all non-solid lines.
		/// </summary>
		private static ICollection<int> s_catsToProcessOnlySolidLines =
			new List<int> { (int)BuiltInCategory.OST_CurtainWallPanels, (int)BuiltInCategory.OST_Doors };

		private readonly double m_shortCurveTolerance;
		private readonly ViewPlan m_viewPlan;
		private int m_elementsCount = 0;
		private bool m_settingsQueried = false;
		private bool m_canceled = false;

		readonly bool IgnoreNonOrthogonalLinesForDoors = true;
		readonly bool OnlySolidLinesHack = true;
		/// <summary>
		/// Applies processing when the element is higher than the analysis zone top or smaller than analysis zone bottom
		/// </summary>
		readonly bool PreprocessProtrudingElements = true;
		readonly bool IgnoreShortSegmentsInFamilyInstance = true;
		readonly int MinNumberOfShortLinesToOptimize = 25;
		readonly double SizableFamilyInstanceMinSize = 2.0;
		readonly double SizableFamilyInstanceMaxSize = 6.0; // don't allow for individually large family instances

		List<XYZ> m_points;
		private List<IList<XYZ>> m_oneProtrudingElementPoints;
		private int m_oneElementCategory;
		private int m_oneElementSubCategory;
		private double m_analysisZoneTop;
		private double m_analysisZoneBottom;
		private double m_viewElevation;
		readonly double m_shortestSegmentSqr = 1.0 / 36.0; // (2 inches)^2 in square feet
		readonly double m_shortestSegmentSqrMin = .000000000000000001; // (1E-9)^2
		private bool m_floorPreprocessing = false;
		private bool m_protrudingElementPreprocessing = false;
		private List<XYZ> m_oneElementPoints = null;
		private List<Tuple<Element, List<XYZ>>> m_floors = null;
		private List<Tuple<ElementId, List<XYZ>>> m_floorFaceSplitters = null;
		private bool m_sizableFamilyInstance = false;
		private bool m_onlySolidLines = false;
		private List<XYZ> m_oneElementShortLines;
		private XYZ m_doorNormal = null;
		Autodesk.Revit.DB.Outline m_oneElementShortLinesOutline = null;
		private Element m_currentElement = null;
		private Document m_currentElementDoc = null;
		private ElementId m_viewPhase = ElementId.InvalidElementId;
		private bool m_ignoreImportInstances = false;
		private List<UV> m_viewCropLines;

		/// <summary>
		/// Defines what categories are ignored in a view. Populated from Csv file once per 2D export.
		/// </summary>
		private HashSet<int> m_catsToIgnore = new HashSet<int>();

		//
		// determine if line at least partially falls into the crop region
		// 
		private bool LineIntersectsCrop(XYZ p0, XYZ p1)
		{
			UV q0 = new UV(p0.X, p0.Y);
			UV q1 = new UV(p1.X, p1.Y);

			return	GeomUtils.PntInsidePolygon(m_viewCropLines, q0) ||
					GeomUtils.PntInsidePolygon(m_viewCropLines, q1) ||
					GeomUtils.SegmentIntersectsPolygon(m_viewCropLines, q0, q1);
		}

		private static void AddRawPoints(List<IList<XYZ>> to, IList<XYZ> list)
		{
			to.Add(list);
		}

		/// <summary>
		/// Takes the list of points 'from' which are just points from draw before, 
		/// makes pairs of points (which form line segments) and pushes them to list 'to'
		/// while discarding all line segments that partially fall below the given 
		/// bottom limit.
		/// </summary>
		/// <param name="to">to list</param>
		/// <param name="from">from list</param>
		/// <param name="topLimit">segments above this level are not processed (are discarded)</param>
		/// <param name="bottomLimit">segments below this level are not processed (are discarded)</param>
		private void AddPoints(List<XYZ> to, IList<XYZ> from, double topLimit, double bottomLimit)
		{
			int num = from.Count;
			for (int i = 0; i < (num - 1); i++)
			{
				XYZ p0 = from[i];
				XYZ p1 = from[i + 1];
				// Without an active crop box, m_viewCropLines is null and every segment passes
				// this test.
				if ((m_viewCropLines != null) && (!LineIntersectsCrop(p0,p1)))
				{
					continue;
				}
				// This is the planar length squared, so a vertical segment counts as degenerate
				// and is skipped. The minimum of 1e-18 corresponds to a length of 1e-9 feet.
				double distSqr = (p0.X - p1.X) * (p0.X - p1.X) + (p0.Y - p1.Y) * (p0.Y - p1.Y);
				// skip degenerate segments
				if (distSqr < m_shortestSegmentSqrMin)
				{
					continue;
				}

				// A segment is dropped when both ends are above topLimit, or both are at or below
				// bottomLimit. Bottom is exclusive and top is inclusive.
				if (p0.Z > topLimit && p1.Z > topLimit)
				{
					continue;
				}

				if (p0.Z <= bottomLimit && p1.Z <= bottomLimit)
				{
					continue;
				}

				// Short segments of a sizable family instance are not emitted here. They are
				// collected, along with their bounding outline, and ProcessShortLines later
				// replaces them with a box or re-adds them one by one.
				if (m_sizableFamilyInstance && distSqr < m_shortestSegmentSqr)
				{
					// accumulate these for a list of L-shaped (short) segments
					m_oneElementShortLines.Add(p0);
					m_oneElementShortLines.Add(p1);

					if (m_oneElementShortLinesOutline == null)
					{
						m_oneElementShortLinesOutline = new Outline(p0, p0);
					}
					m_oneElementShortLinesOutline.AddPoint(p0);
					m_oneElementShortLinesOutline.AddPoint(p1);
				}
				else
				{
					if (!GeomUtils.AlmostEqual(p0.Z, p1.Z))
					{
						Plane planeTop = Plane.CreateByNormalAndOrigin(m_viewPlan.ViewDirection, new XYZ(0, 0, topLimit));
						Plane planeBottom = Plane.CreateByNormalAndOrigin(m_viewPlan.ViewDirection, new XYZ(0, 0, bottomLimit));

						if (p0.Z < bottomLimit)
						{
							// The end below the band is moved onto the bottom plane. The else-if
							// means only one end is clipped per plane, which is enough because the
							// earlier checks already rejected segments lying fully above or fully
							// below the band.
							p0 = GetIntersectionPoint(p0, p1, planeBottom, bottomLimit);
						}
						else if (p1.Z < bottomLimit)
						{
							p1 = GetIntersectionPoint(p1, p0, planeBottom, bottomLimit);
						}
						if (p0.Z > topLimit)
						{
							p0 = GetIntersectionPoint(p0, p1, planeTop, topLimit);
						}
						else if (p1.Z > topLimit)
						{
							p1 = GetIntersectionPoint(p1, p0, planeTop, topLimit);
						}
					}

					// Once the point limit is exceeded and large geometry is not allowed, adding
					// stops. Points already collected are kept.
					if (IsCanceled())
					{
						return;
					}

					// add the segment if it passes all checks so far
					to.Add(p0);
					to.Add(p1);
				}
			}
		}

		//
		// get the intersection point when the line crosses the given elevation
		//
		private XYZ GetIntersectionPoint(XYZ p0, XYZ p1, Plane plane, double elev)
		{
			// If the segment or its projection is shorter than the short-curve tolerance, or the
			// lines do not overlap, the original p0 is returned without clipping.
			XYZ poi = p0;

			double tweight;
			UV uv0;
			plane.Project(p0, out uv0, out tweight);
			UV uvOne;
			plane.Project(p1, out uvOne, out tweight);

			// The projection of p0 and p1 onto the horizontal plane at elev gives a horizontal
			// line. Intersecting that with the original segment yields the point at height elev.
			XYZ newp0 = new XYZ(uv0.U, uv0.V, elev);
			XYZ newp1 = new XYZ(uvOne.U, uvOne.V, elev);

			if ((p0.DistanceTo(p1) > m_shortCurveTolerance) &&
				(newp0.DistanceTo(newp1) > m_shortCurveTolerance))
			{
				Line l0 = Line.CreateBound(p0, p1);
				Line l1 = Line.CreateBound(newp0, newp1);

				IntersectionResultArray resultArray;
				if (l0.Intersect(l1, out resultArray) == SetComparisonResult.Overlap)
				{
					foreach (IntersectionResult ir in resultArray)
					{
						poi = ir.XYZPoint;
						break;
					}
				}
			}
			return poi;
		}

		/// <summary>
		/// Takes the points from the temporary list (that contains line segments) and
		/// adds those that "are above the model elements" meaning that all entire segments with the 
		/// all vertices higher than analysis zone crop height can simply be discarded and do not 
		/// need to be processed, example: ceiling, lights, pendant lights, etc that are
		/// projected as line segments.
		/// </summary>
		private void PreProcessProtrudingElement()
		{
			bool aboveAnalysisZone = true;

			if (m_oneElementCategory != (int)BuiltInCategory.OST_Doors)
			{
				for (int i = 0; i < m_oneProtrudingElementPoints.Count; i++)
				{
					for (int j = 0; j < m_oneProtrudingElementPoints[i].Count; j++)
					{
						if (m_oneProtrudingElementPoints[i][j].Z <= m_analysisZoneTop &&
							m_oneProtrudingElementPoints[i][j].Z > m_analysisZoneBottom)
						{
							aboveAnalysisZone = false;
							break;
						}
					}
					if (!aboveAnalysisZone)
					{
						break;
					}
				}
			}

			// If a vertex of a non-door element falls in the band, the limits are widened by
			// 10000 so that all of its segments pass the Z tests. Doors and elements with no
			// vertex in the band keep the real band limits.
			double top = m_analysisZoneTop + (aboveAnalysisZone ? 0 : 10000);
			double bottom = m_analysisZoneBottom - (aboveAnalysisZone ? 0 : 10000);

			// add what's left from the list of raw points that are cleared from those that
			// lie above the analysis zone box
			for (int n = 0; n < m_oneProtrudingElementPoints.Count; n++)
			{
				AddPoints(m_points, m_oneProtrudingElementPoints[n], top, bottom);
			}
		}

		/// <summary>
		/// Process the short line segments found for one element so that it either gets added to points 
		/// and that is sent to simulex or it doesn't get added if the bounding box is too small.
		/// </summary>
		private void ProcessShortLines()
		{
			List<XYZ> bucket = new List<XYZ>();
			// This flag is reset before AddPoints so the rectangle edges and re-added lines are
			// emitted instead of being collected as short lines again.
			m_sizableFamilyInstance = false;

			// There are two points per segment, so fewer than 25 short segments (50 points) are
			// re-added individually. With 25 or more, the whole cluster is replaced by the
			// rectangle of its outline. For example, 30 short segments become 4 edges.
			if (m_oneElementShortLines.Count < MinNumberOfShortLinesToOptimize * 2)
			{
				for (int i = 0; i < m_oneElementShortLines.Count; i++)
				{
					bucket.Clear();
					bucket.Add(m_oneElementShortLines[i]);
					// The ++i consumes the second point of each pair. Pairs are always appended
					// together, so the count is even.
					bucket.Add(m_oneElementShortLines[++i]);
					AddPoints(m_points, bucket, m_analysisZoneTop, m_analysisZoneBottom);
				}
				return;
			}

			// The rectangle uses the minimum Z for a and b and the maximum Z for c and d, so its
			// edges can slope. AddPoints then clips them to the band.
			XYZ p0 = m_oneElementShortLinesOutline.MinimumPoint;
			XYZ p1 = m_oneElementShortLinesOutline.MaximumPoint;

			XYZ a = p0;
			// Corner order is a, b, c, d, then a again, which closes the rectangle. AddPoints
			// turns these five points into four edges.
			XYZ b = new XYZ(p0.X, p1.Y, p0.Z);
			XYZ c = p1;
			XYZ d = new XYZ(p1.X, p0.Y, p1.Z);

			bucket.Add(a);
			bucket.Add(b);
			bucket.Add(c);
			bucket.Add(d);
			bucket.Add(a);

			AddPoints(m_points, bucket, m_analysisZoneTop, m_analysisZoneBottom);
		}

		/// <summary>
		/// This method detects floors and any specific elements for which custom processing is
		/// applied, such as from the 'stump toes' for wide and tall elements that would create 
		/// a stump that is too high to walk over (in reality it's not a stump at all. those 
		/// lines that create stumps must get skipped.
		/// </summary>
		/// <returns>whether the element is processed or skipped</returns>
		private RenderNodeAction evaluateElement(ElementId id, Document doc)
		{
			// Setting this non-null makes OnInstanceBegin stop updating m_instanceTrf until
			// OnElementEnd2D clears it. As a result, only an instance transform that was met
			// before the element began is applied.
			m_currentElementDoc = doc;
			m_oneElementShortLines = new List<XYZ>();

			m_sizableFamilyInstance = false;
			m_oneElementShortLinesOutline = null;

			m_onlySolidLines = false;
			m_floorPreprocessing = false;
			m_protrudingElementPreprocessing = false;
			m_doorNormal = null;
			m_currentElement = doc.GetElement(id);

			BoundingBoxXYZ boundxyz;
			if (ViewUtils.QuickReject(m_currentElement, m_ignoreImportInstances, m_catsToIgnore, m_viewPhase, 
				m_analysisZoneTop, m_analysisZoneBottom,
				out m_oneElementCategory, out m_oneElementSubCategory,
				out boundxyz))
			{
				return RenderNodeAction.Skip;
			}

			// inject this for performance (no idea for visual fidelity)
			if (OnlySolidLinesHack)
			{
				// Doors and curtain wall panels, matched by category or subcategory, have their
				// non-solid pattern lines dropped in OnLineSegment and OnPolylineSegments.
				if (s_catsToProcessOnlySolidLines.Contains(m_oneElementSubCategory)
					|| s_catsToProcessOnlySolidLines.Contains(m_oneElementCategory))
				{
					m_onlySolidLines = true;
				}
			}

			//
			// Floors
			//
			if (m_currentElement is Floor)
			{
				m_oneElementPoints = new List<XYZ>();
				m_floorPreprocessing = true;

				// floors are collected here and processed at the end of the view
				return RenderNodeAction.Proceed;
			}

			//
			// skip other elements of the floors category
			//
			if (m_oneElementCategory == (int)BuiltInCategory.OST_Floors)
			{
				return RenderNodeAction.Skip;
			}
			
			//
			// face splitters of floors: collect their boundaries so that the
			// split edges can be excluded from the floor later
			//
			if (m_currentElement is FaceSplitter)
			{
				FaceSplitter fs = m_currentElement as FaceSplitter;
				Element splitElement = doc.GetElement(fs.SplitElementId);
				if(splitElement != null && (splitElement is Floor))
				{
					m_oneElementPoints = new List<XYZ>();
					m_floorPreprocessing = true;

					IList<CurveLoop> curveArray = fs.GetBoundaries();
					foreach (CurveLoop curveLoop in curveArray)
					{
						CurveLoopIterator iter = curveLoop.GetCurveLoopIterator();

						while (iter.MoveNext())
						{
							Curve curve = iter.Current;
							addCurveSegments(curve);
						}
					}
					// Splitter boundaries are read directly here, so the splitter's own drawn
					// geometry is skipped.
					return RenderNodeAction.Skip;
				}
			}

			//
			// continue processing other elements
			//
			if (boundxyz != null)
			{
				// whether this element has any 'tiny segments' that form a 'stump' during traversal
				if (IgnoreShortSegmentsInFamilyInstance && m_oneElementCategory != (int)BuiltInCategory.OST_Doors)
				{
					double xDiff = boundxyz.Max.X - boundxyz.Min.X;
					double yDiff = boundxyz.Max.Y - boundxyz.Min.Y;
					// Only family instances with a plan footprint strictly between 2 and 6 feet on
					// both axes get short-segment handling. Doors never do.
					m_sizableFamilyInstance =
						(m_currentElement is FamilyInstance) &&
						xDiff > SizableFamilyInstanceMinSize &&
						yDiff > SizableFamilyInstanceMinSize &&
						xDiff < SizableFamilyInstanceMaxSize && yDiff < SizableFamilyInstanceMaxSize;
				}

				// prepare to bulk-remove elements in PreProcessProtrudingElement method
				// that are high above the analysis zone top as senseless to process
				// excluding doors
				if (PreprocessProtrudingElements)
				{
					// An element that reaches outside the band has its segments buffered raw. It
					// is then decided whether to pass them through after the element ends.
					if (boundxyz.Max.Z > m_analysisZoneTop || boundxyz.Min.Z < m_analysisZoneBottom)
					{
						m_oneProtrudingElementPoints = new List<IList<XYZ>>();
						m_protrudingElementPreprocessing = true;
					}
				}

				// tricky part to (hopefully) eliminate thresholds in doors while not leaving and actual doors behind
				if (IgnoreNonOrthogonalLinesForDoors && m_oneElementCategory == (int)BuiltInCategory.OST_Doors)
				{
					FamilyInstance doorInstance = m_currentElement as FamilyInstance;
					if (doorInstance != null)
					{
						// FacingOrientation is in the link's coordinates, so it is rotated into
						// host coordinates when a link is active. The instance transform is not
						// applied.
						m_doorNormal = doorInstance.FacingOrientation;

						if (m_linkTrf != null)
						{
							m_doorNormal = m_linkTrf.OfVector(m_doorNormal);
						}
					}
				}
			}
			return RenderNodeAction.Proceed;
		}

		/// <summary>
		/// Walks the geometry of the given curve and adds all the points found into the
		/// points storage of the current element.
		/// </summary>
		/// <param name="c">curve to process</param>
		private void addCurveSegments(Curve c)
		{
			// The link transform is applied first, then the instance transform.
			if (m_linkTrf != null)
			{
				c = c.CreateTransformed(m_linkTrf);
			}

			if(m_instanceTrf != null)
			{
				c = c.CreateTransformed(m_instanceTrf);
			}

			IList<XYZ> arr = new List<XYZ>();

			if (c is Line)
			{
				Line l = c as Line;
				arr.Add(l.GetEndPoint(0));
				arr.Add(l.GetEndPoint(1));
			}
			else
			{
				arr = c.Tessellate();
			}

			// remove the floor geometry that is below the plan view elevation becasue it is on the level 
			// below the analysis level
			AddPoints(m_oneElementPoints, arr, m_analysisZoneTop, m_viewElevation - 1e-9);

		}

		private void AddElementSegmentsForFloorProcessing(List<XYZ> points)
		{
			if (m_currentElement is Floor)
			{
				m_floors.Add(new Tuple<Element, List<XYZ>>(m_currentElement, points));
			}
			else if (m_currentElement is FaceSplitter)
			{
				FaceSplitter fs = m_currentElement as FaceSplitter;
				ElementId splitId = fs.SplitElementId;
				m_floorFaceSplitters.Add(new Tuple<ElementId, List<XYZ>>(splitId, points));
			}
		}
				
		/// <summary>
		/// ExportContext2D constructor.
		/// </summary>
		public ExportContext2D(ViewPlan viewPlan)
		{
			// All length values here, such as the 2-inch and 2 to 6 foot thresholds, are in Revit
			// internal feet.
			m_shortCurveTolerance = viewPlan.Document.Application.ShortCurveTolerance;
			m_viewPlan = viewPlan;
			m_viewElevation = viewPlan.GenLevel.ProjectElevation;
			m_viewPhase = m_viewPlan.get_Parameter(BuiltInParameter.VIEW_PHASE).AsElementId();

			m_viewCropLines = null;
			if (m_viewPlan.CropBoxActive)
			{
				m_viewCropLines = ViewUtils.GetViewCropPolygon(m_viewPlan);	
			}

			m_points = new List<XYZ>();
			m_floors = new List<Tuple<Element, List<XYZ>>>();
			m_floorFaceSplitters = new List<Tuple<ElementId, List<XYZ>>>();

			RouteAnalysisSettings settings = RouteAnalysisSettings.GetRouteAnalysisSettings(viewPlan.Document);
			m_analysisZoneTop = settings.AnalysisZoneTopOffset + m_viewElevation;
			m_analysisZoneBottom = settings.AnalysisZoneBottomOffset + m_viewElevation;

			// sanity check
			if (m_analysisZoneTop - m_analysisZoneBottom < 1e-9)
			{
				// The export still continues after this report, even when the band is empty or
				// inverted.
				ViewUtils.ReportException("ExportContext2D: The zone top offset must be larger than the zone bottom offset.");
			}
			
			ViewUtils.GetIgnoredSettings(settings, out m_catsToIgnore, out m_ignoreImportInstances);
		}

		public bool export(View view)
		{
			// A cached view is never re-exported, so points collected by this instance only come
			// from a fresh export.
			bool inCache = ExportedViewsCache.Contains(view.Document, view.Id);

			// is this view already exported?
			if (inCache)
			{
				RouteAnalysisDBApplication.AddJournalComment("PoT cached export data used: "
					+ ExportedViewsCache.GetCache(view.Document, view.Id).GetLines().Count + " lines");
			}
			else
			{
				CustomExporter export = new CustomExporter(view.Document, this);
				export.IncludeGeometricObjects = true;
				export.ShouldStopOnError = true;
				export.Export2DForceDisplayStyle = DisplayStyle.Wireframe;
				export.Export(view);

				// end of export pass, convert points to lines
				List<LINE> lines = new List<LINE>();
				Outline outline = null;
				if(m_points.Count > 0)
				{
					// When no points were collected, outline stays null and the lines list is
					// empty, and that null outline is cached.
					outline = new Outline(m_points[0], m_points[0]);
				}

				// calculate the outline and fill the cache for next time
				for (int i = 0; i < m_points.Count; i++ )
				{
					XYZ p0 = m_points[i];
					// m_points always grows in pairs, so the ++i reads each segment's end point.
					XYZ p1 = m_points[++i];

					outline.AddPoint(p0);
					outline.AddPoint(p1);

					lines.Add(GeomUtils.MakeLine(new UV(p0.X, p0.Y), new UV(p1.X, p1.Y)));
				}
				m_points.Clear();

				ExportedViewsCache.AddCache(view, new ExportedViewsCache(view, lines, outline));
			}

			// causes a performance penalty if do not clean up once in a while
			if (false == inCache)
			{
				// A fresh 2D export clears any stale Simulex cache for the view. A cached export
				// leaves it in place.
				SimulexCache.RemoveCache(view.Document, view.Id);
			}

			// The return value is true when cached data was used, not whether the export
			// succeeded.
			return inCache;
		}

		public List<LINE> GetLines(View view)
		{
			if (false == ExportedViewsCache.Contains(view.Document, view.Id))
			{
				return null;
			}

			return ExportedViewsCache.GetCache(view.Document, view.Id).GetLines();
		}

		public Autodesk.Revit.DB.Outline GetOutline(View view)
		{
			if (false == ExportedViewsCache.Contains(view.Document, view.Id))
			{
				return null;
			}

			return ExportedViewsCache.GetCache(view.Document, view.Id).GetOutline();
		}

		/// <summary>
		/// Called before export initialization.
		/// </summary>
		public bool Start()
		{
			RouteAnalysisDBApplication.AddJournalComment("PoT start 2D view export");
			return true;
		}

		/// <summary>
		/// Called after export with 'proceed after closing transaction' predicate
		/// </summary>
		public void Finish()
		{
			RouteAnalysisDBApplication.AddJournalComment("PoT end 2D view export: " + m_points.Count / 2 + " lines");
		}

		/// <summary>
		/// Is export canceled.
		/// </summary>
		public bool IsCanceled()
		{
			// The settings are asked at most once. After that, the same answer is returned even if
			// the point count changes.
			if (m_settingsQueried)
			{
				return m_canceled;
			}

			//	do not allowed large geometry unless confirmed
			if (m_points.Count > s_maxAllowedPoints)
			{
				RouteAnalysisSettings settings = RouteAnalysisSettings.GetRouteAnalysisSettings(m_viewPlan.Document);

				m_settingsQueried = true;
				m_canceled = !settings.IsLargeGeometryAllowed();

				return m_canceled;
			}

			return false;
		}

		/// <summary>
		/// Returns whether the export was canceled
		/// </summary>
		public bool ExportCanceled()
		{
			return m_canceled;
		}

		/// <summary>
		/// Called on the start of specified view.
		/// </summary>
		public RenderNodeAction OnViewBegin(ViewNode node)
		{
			m_elementsCount = 0;
			RouteAnalysisDBApplication.AddJournalComment("PoT export start pass");
			return RenderNodeAction.Proceed;
		}

		/// <summary>
		/// Called on the end of specified view.
		/// </summary>
		public void OnViewEnd(ElementId elementId)
		{
			doFloorProcessing();
			RouteAnalysisDBApplication.AddJournalComment("PoT export end pass: " + m_elementsCount + " elements");
		}

		/// <summary>
		/// Called before the specified instance is exported.
		/// </summary>
		public RenderNodeAction OnInstanceBegin(InstanceNode node)
		{
			if(null == m_currentElementDoc)
			{
				// This only applies while no element is being evaluated.
				m_instanceTrf = node.GetTransform();
			}
			return RenderNodeAction.Proceed;
		}

		/// <summary>
		/// Called after the specified instance is exported.
		/// </summary>
		public void OnInstanceEnd(InstanceNode node)
		{
			m_instanceTrf = null;
		}

		/// <summary>
		/// Called before the specified link is exported.
		/// </summary>
		public RenderNodeAction OnLinkBegin(LinkNode node)
		{
			m_linkTrf = node.GetTransform();
			return RenderNodeAction.Proceed;
		}

		/// <summary>
		/// Called after the specified link is exported.
		/// </summary>
		public void OnLinkEnd(LinkNode node)
		{
			m_linkTrf = null;
		}

		/// <summary>
		/// Called before the specified model element is exported.
		/// </summary>
		public RenderNodeAction OnElementBegin(ElementId elementId)
		{
			// 3D model elements are skipped. Only the 2D callbacks gather geometry.
			return RenderNodeAction.Skip;
		}

		/// <summary>
		/// Called after the specified model element is exported.
		/// </summary>
		public void OnElementEnd(ElementId elementId)
		{

		}

		/// <summary>
		/// Called before the specified 2D element is exported.
		/// </summary>
		public RenderNodeAction OnElementBegin2D(ElementNode node)
		{
			m_elementsCount++;
			return evaluateElement(node.ElementId, node.Document);
		}

		/// <summary>
		/// Called after the specified 2D element is exported.
		/// </summary>
		/// <param name="node">Tesselated element geometry.</param>
		public void OnElementEnd2D(ElementNode node)
		{
			// The per-element buffers are flushed in a fixed order: floors, then protruding
			// elements, then the short-line cluster. The element state is then cleared for the
			// next element.
			if (m_floorPreprocessing)
			{
				AddElementSegmentsForFloorProcessing(m_oneElementPoints);
			}

			if (m_protrudingElementPreprocessing)
			{
				PreProcessProtrudingElement();
			}

			if (m_oneElementShortLinesOutline != null)
			{
				ProcessShortLines();
			}

			m_currentElement = null;
			m_currentElementDoc = null;
		}

		/// <summary>
		/// Called before the specified face is exported.
		/// </summary>
		public RenderNodeAction OnFaceBegin(FaceNode node)
		{
			return RenderNodeAction.Proceed;
		}

		/// <summary>
		/// Called after the specified face is exported.
		/// </summary>
		public void OnFaceEnd(FaceNode node)
		{
		}

		/// <summary>
		/// Called for lights in the view.
		/// </summary>
		public void OnLight(LightNode node)
		{
		}

		/// <summary>
		/// Called for rpc in the view.
		/// </summary>
		public void OnRPC(RPCNode node)
		{
		}

		/// <summary>
		/// Called for each material in the view.
		/// </summary>
		public void OnMaterial(MaterialNode node)
		{
		}

		/// <summary>
		/// Called for any 3D element polymesh in the view.
		/// </summary>
		public void OnPolymesh(PolymeshTopology node)
		{
		}

		/// <summary>
		/// Called for any instance curve in the view.
		/// </summary>
		public RenderNodeAction OnCurve(CurveNode node)
		{
			if (m_currentElement is Floor)
			{
				addCurveSegments(node.GetCurve());
				return RenderNodeAction.Skip;
			}
			
			return RenderNodeAction.Proceed;
		}

		/// <summary>
		/// Called for any 2D element edge in the view.
		/// </summary>
		public RenderNodeAction OnFaceEdge2D(FaceEdgeNode node)
		{
			if (m_currentElement is Floor)
			{
				Edge edge = node.GetFaceEdge();
				Curve curve = edge.AsCurve();

				addCurveSegments(curve);

				return RenderNodeAction.Skip;
			}

			return RenderNodeAction.Proceed;
		}

		public RenderNodeAction OnFaceSilhouette2D(FaceSilhouetteNode node)
		{
			return RenderNodeAction.Proceed;
		}

		public RenderNodeAction OnPolyline(PolylineNode node)
		{
			return RenderNodeAction.Proceed;
		}

		//
		// determines as to whether the current segment is ignored
		//
		private bool ignoreSomeDoorLines(IList<XYZ> list)
		{
			// mostly this processing removes the thresholds. The entire processing won't be necessary if these thresholds
			// are properly flagged when the file is imported. but this processing should not miss the other parts of doors
			// that were originally building elements like ribs in frames, etc
			if (m_doorNormal != null)
			{
				for (int i = 0; i < list.Count - 1; i++)
				{
					// Any segment that is neither parallel nor perpendicular to the door facing
					// causes every segment in the list to be dropped. Angles from AngleTo lie in
					// [0, π], so the 1.5π and 2π checks never match.
					XYZ direction = list[i] - list[i + 1];
					double sa = direction.AngleTo(m_doorNormal);
					if (!GeomUtils.AlmostEqual(sa, Math.PI * 0.5) &&
						!GeomUtils.AlmostEqual(sa, Math.PI * 1.5) &&
						!GeomUtils.AlmostEqual(sa, Math.PI) &&
						!GeomUtils.AlmostEqual(sa, Math.PI * 2) &&
						!GeomUtils.AlmostEqual(sa, 0))
					{
						return true;
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Called for any 2D line segment in the view.
		/// </summary>
		public void OnLineSegment(LineSegment segment)
		{
			// Floors and their face splitters produce no line segments here. Their geometry comes
			// only from curves and edges.
			if (m_floorPreprocessing)
			{
				// floors are re-tesselated later
				return;
			}

			ElementId patternId = segment.LineProperties.PatternId;
			if (m_onlySolidLines &&
				patternId != ElementId.InvalidElementId &&
				patternId != LinePatternElement.GetSolidPatternId())
			{
				return; // skip all non-solid lines for this element
			}

			List<XYZ> list = new List<XYZ>(2);
			XYZ edge0 = segment.StartPoint;
			XYZ edge1 = segment.EndPoint;
			list.Add(edge0);
			list.Add(edge1);

			// see [see: tricky part to (hopefully) eliminate thresholds in doors while not leaving and actual doors behind]
			if (ignoreSomeDoorLines(list))
			{
				return;
			}

			if (m_protrudingElementPreprocessing)
			{
				// Protruding elements keep each segment or polyline as a separate list, so that
				// AddPoints pairs consecutive vertices within one list only.
				AddRawPoints(m_oneProtrudingElementPoints, list);
			}
			else
			{
				AddPoints(m_points, list, m_analysisZoneTop, m_analysisZoneBottom);
			}
		}

		/// <summary>
		/// Called for each piecewise collection of line-segments in the geometry. 
		/// </summary>
		public void OnPolylineSegments(PolylineSegments segments)
		{
			if (m_floorPreprocessing)
			{
				// floors are re-tesselated later
				return;
			}

			ElementId patternId = segments.LineProperties.PatternId;
			if (m_onlySolidLines &&
				patternId != ElementId.InvalidElementId &&
				patternId != LinePatternElement.GetSolidPatternId())
			{
				return; // skip all non-solid lines for this element
			}

			IList<XYZ> list = segments.GetVertices();

			// see [see: tricky part to (hopefully) eliminate thresholds in doors while not leaving and actual doors behind]
			if (ignoreSomeDoorLines(list))
			{
				return;
			}

			if (m_protrudingElementPreprocessing)
			{
				AddRawPoints(m_oneProtrudingElementPoints, list);
				return;
			}

			AddPoints(m_points, list, m_analysisZoneTop, m_analysisZoneBottom);
		}

		/// <summary>
		/// Called for any 2D text element in the view.
		/// </summary>
		public void OnText(TextNode node)
		{

		}

		//
		// Helpers
		//
		private static bool SameSegment(XYZ s1, XYZ e1, XYZ s2, XYZ e2)
		{
			return (s1.IsAlmostEqualTo(s2)
					&& e1.IsAlmostEqualTo(e2)) ||
				(s1.IsAlmostEqualTo(e2)
					&& e1.IsAlmostEqualTo(s2));
		}

		//
		// for the given floor segment checks whether some FaceSplitter
		// declared itself as the floor, and if it does make sure that the current
		// floor segment with endpoints p0 and p1 will be excluded, because that's
		// what FaceSplitter does (removes that segment)
		//
		private bool ExcludeFloorSegment(ElementId hostId, XYZ p0, XYZ p1)
		{
			foreach (Tuple<ElementId, List<XYZ>> tuple in m_floorFaceSplitters)
			{
				// find the face splitters for the given host (usually one)
				if (hostId == tuple.Item1)
				{
					IList<XYZ> fsPoints = tuple.Item2;
					for (int j = 0; j < fsPoints.Count - 1; j++)
					{
						XYZ startP = fsPoints[j];
						// Splitter points are stored as start/end pairs, so j advances by two per
						// pass.
						XYZ endP = fsPoints[++j];

						// seems like the order of points coming from the floor splitter is quite random, try both orders
						if (GeomUtils.AlmostEqual(p0.X, startP.X) && GeomUtils.AlmostEqual(p0.Y, startP.Y)
							&& GeomUtils.AlmostEqual(p1.X, endP.X) && GeomUtils.AlmostEqual(p1.Y, endP.Y)
							|| GeomUtils.AlmostEqual(p0.X, endP.X) && GeomUtils.AlmostEqual(p0.Y, endP.Y)
							&& GeomUtils.AlmostEqual(p1.X, startP.X) && GeomUtils.AlmostEqual(p1.Y, startP.Y))
						{
							return true;
						}
					}
				}
			}
			return false;
		}

		//
		// performs the floor processing
		// This is called at the end of the view, once all face splitters of the floors are known
		//
		private void doFloorProcessing()
		{
			if (m_floors != null)
			{
				// When no face splitters were found in this view, the exclusion pass is skipped
				// and the floor segments are used as they are.
				bool takeFaceSplitIntoAccount = (m_floorFaceSplitters.Count() > 0);

				foreach (Tuple<Element, List<XYZ>> tuple in m_floors)
				{
					Floor floor = tuple.Item1 as Floor;
					List<XYZ> floorPoints = tuple.Item2;
					List<XYZ> points = null; // output

					if (takeFaceSplitIntoAccount)
					{
						points = new List<XYZ>();
						// floorPoints are start/end pairs, so the loop steps two at a time through
						// the pre-increment of i. An odd trailing point is ignored.
						for (int i = 0; i < floorPoints.Count - 1; i++)
						{
							XYZ p0 = floorPoints[i];
							XYZ p1 = floorPoints[++i];

							if (!ExcludeFloorSegment(floor.Id, p0, p1))
							{
								points.Add(p0);
								points.Add(p1);
							}
						}
					}
					else
					{
						// pass the tesselated floor segments directly
						points = floorPoints;
					}

					RemoveFloorOuterLoops(m_points, points, floor);
				}
			}
		}

		//
		// removes the floor outer loops and adds the segments of the inner loops
		//
		private void RemoveFloorOuterLoops(List<XYZ> points, List<XYZ> floorPoints, Floor floor)
		{
			int numPoints = floorPoints.Count;
			if (numPoints <= 1)
			{
				return;
			}

			List<XYZ> processPoints = new List<XYZ>();

			// When SlabShapeEditor is null, processPoints stays empty and the next check returns,
			// so nothing is added for this floor.
			if (floor.SlabShapeEditor != null)
			{
				List<XYZ> skipPoints = new List<XYZ>();
				SlabShapeCreaseArray shapeCreases = floor.SlabShapeEditor.SlabShapeCreases;
				int numCreases = 0;
				foreach (SlabShapeCrease crease in shapeCreases)
				{
					if (crease.CreaseType != SlabShapeCreaseType.Boundary)
					{
						SlabShapeVertexArray endPoints = crease.EndPoints;
						if (endPoints.Size == 2)
						{
							foreach (SlabShapeVertex vertex in endPoints)
							{
								skipPoints.Add(vertex.Position);
							}
						}
						++numCreases;
					}
				}

				// collect the segments that coincide with shape creases
				List<int> createFromSkipPoint = new List<int>();
				// skipPoints holds crease end points in pairs, but only for creases that have
				// exactly two end points, so stepping by two keeps each pair aligned.
				for (int i = 0; i < skipPoints.Count - 1; ++i, ++i)
				{
					for (int j = 0; j < floorPoints.Count - 1; ++j, ++j)
					{
						if (SameSegment(skipPoints[i], skipPoints[i + 1], floorPoints[j], floorPoints[j + 1]))
						{
							createFromSkipPoint.Add(j);
							break;
						}
					}
				}

				// keep the segments that are not shape creases
				for (int i = 0; i < floorPoints.Count - 1; ++i, ++i)
				{
					if (!createFromSkipPoint.Contains(i))
					{
						processPoints.Add(floorPoints[i]);
						processPoints.Add(floorPoints[i + 1]);
					}
				}
			}

			numPoints = processPoints.Count;
			if (numPoints <= 1)
			{
				return;
			}

			// keep only the segments at the topmost elevation
			double topZ = processPoints[0].Z;
			foreach (XYZ p in processPoints)
			{
				if (p.Z > topZ)
				{
					topZ = p.Z;
				}
			}

			floorPoints.Clear();
			for (int i = 0; i < processPoints.Count; ++i, ++i)
			{
				XYZ p0 = processPoints[i];
				XYZ p1 = processPoints[i + 1];
				if (GeomUtils.AlmostEqual(p0.Z, topZ) && GeomUtils.AlmostEqual(p1.Z, topZ))
				{
					floorPoints.Add(p0);
					floorPoints.Add(p1);
				}
			}

			//
			// numpoints at least two to form the current line
			// setup helpers
			//
			numPoints = floorPoints.Count;
			if (numPoints <= 1)
			{
				return;
			}
			List<List<UV>> loops = new List<List<UV>>(); // list of closed loops
			// Each entry holds the loop id that claimed the point at that index, or -1 while it is
			// free. Because points come in pairs, an even index k pairs with k+1 and an odd index
			// k pairs with k-1.
			List<int> contains = Enumerable.Repeat(-1, numPoints).ToList(); // loop id of each point, -1 when not taken

			int loopId = 0;
			int startLoopIndex = 0; // where the search for the next point starts
			int searched = 0; // number of points searched without success
			int pairIndex = 0; // other end of the current segment
			XYZ nextStub;
			while (true)
			{
				// find a start point that is not taken yet
				searched = 0;
				int k = startLoopIndex;
				while (searched < numPoints)
				{
					if (k >= numPoints)
					{
						k = 0;
					}

					if (contains[k] == -1)
					{
						startLoopIndex = k;
						break;
					}

					searched++;
					k++;
				}

				// all points are taken
				if (searched >= numPoints)
				{
					break;
				}

				List<UV> loop = new List<UV>();
				nextStub = floorPoints[startLoopIndex];
				loop.Add(new UV(nextStub.X, nextStub.Y));
				contains[startLoopIndex] = loopId;

				// the other end of the starting segment
				pairIndex = (startLoopIndex % 2 == 0) ? startLoopIndex + 1 : startLoopIndex - 1;
				// The next search starts just past the current segment. This tends to find the
				// connected segment quickly when segments are stored in drawing order.
				startLoopIndex = Math.Max(startLoopIndex, pairIndex) + 1;
				nextStub = floorPoints[pairIndex];
				loop.Add(new UV(nextStub.X, nextStub.Y));
				contains[pairIndex] = loopId;

				// follow the connected segments until none is found
				searched = 0;
				do
				{
					int j = startLoopIndex;
					while (searched < numPoints)
					{
						if (j >= numPoints)
						{
							j = 0;
						}

						// the next segment must be free and start where the current one ends
						if (contains[j] == -1 && nextStub.IsAlmostEqualTo(floorPoints[j]))
						{
							pairIndex = (j % 2 == 0) ? j + 1 : j - 1;
							startLoopIndex = Math.Max(j, pairIndex) + 1;

							contains[j] = loopId;
							contains[pairIndex] = loopId;

							nextStub = floorPoints[pairIndex];
							loop.Add(new UV(nextStub.X, nextStub.Y));

							searched = 0;
							break;
						}

						searched++;
						j++;
					}
				}
				while (searched < numPoints);

				++loopId;

				// If any loop fails to close, the whole floor is dropped. Segments from loops that
				// were already found are not added either, because they are only copied to points
				// after this loop finishes.
				if (!GeomUtils.LoopIsClosed(loop))
				{
					return;
				}

				loops.Add(loop);
			}

			//
			// loops that lie inside another loop are kept, the outer loops are dropped
			//
			List<int> childLoopIds = new List<int>();

			for (int i = 0; i < loops.Count; ++i)
			{
				for (int j = 0; j < loops.Count; ++j)
				{
					// Only the first point of loop i is tested. A loop counts as inner as soon as
					// that point lies inside any other loop. With nested loops (outer, hole,
					// island), both the hole and the island are kept.
					if (i != j && GeomUtils.PntInsidePolygon(loops[j], loops[i][0]))
					{
						childLoopIds.Add(i);
						break;
					}
				}
			}

			// add the segments of the inner loops
			for (int i = 0; i < numPoints; ++i)
			{
				if (childLoopIds.Contains(contains[i]))
				{
					points.Add(floorPoints[i]);
				}
			}
		}
	}
}
