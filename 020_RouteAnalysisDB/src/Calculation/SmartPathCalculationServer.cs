using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.ExternalService;
using Autodesk.Revit.DB.Analysis;
using RouteAnalysisDB;
using RouteAnalysisDB.Utilities;
using SimulexNet;
using RouteAnalysisDB.Properties;

namespace RouteAnalysisDB.Calculation
{
	class SmartPathCalculationServer : IPathOfTravelCalculationServer
	{
		/// <summary>
		/// The flag is taken once for floor 0 and passed to every route calculation.
		/// </summary>
		public static readonly ushort s_FlagTypeNumMP = Util.FloorTypeNumMP(0);

		// Get Path of Travel calculation status meanings for various outcomes.
		public static bool IsStatusSuccess(PathOfTravelCalculationStatus status) { return (status == PathOfTravelCalculationStatus.Success || status == PathOfTravelCalculationStatus.Waypoint); }
		public static bool IsStatusCommonFailure(PathOfTravelCalculationStatus status) { return (status == PathOfTravelCalculationStatus.TooBig || status == PathOfTravelCalculationStatus.NonUniformCrop || status == PathOfTravelCalculationStatus.RevitCancel); }
		public static bool IsStatusFailure(PathOfTravelCalculationStatus status) { return (status == PathOfTravelCalculationStatus.NoSolution || status == PathOfTravelCalculationStatus.TooCloseToTarget || status == PathOfTravelCalculationStatus.NonWaypointOutsideCrop || status == PathOfTravelCalculationStatus.Abort || status == PathOfTravelCalculationStatus.NonWaypointInsideCrop); }

		/// <summary>
		/// Set common result from the first input for all inputs.
		/// This means that a failure of one is a failure of all.
		/// </summary>
		/// <param name="status">Status.</param>
		/// <param name="data">Calculation data.</param>
		/// <param name="count">Number of inputs.</param>
		private void SetSameResultForAll(
			PathOfTravelCalculationStatus status,
			PathOfTravelCalculationServiceData data,
			int count)
		{
			List<PathOfTravelCalculationStatus> results = Enumerable.ToList(Enumerable.Repeat(status, count));
			// Every slot refers to one shared empty list, so callers must not add to these
			// entries.
			List<IList<XYZ>> pathOfTravelPoints = Enumerable.ToList(Enumerable.Repeat<IList<XYZ>>(new List<XYZ>(), count));
			data.SetStatus(results);
			data.SetPathOfTravelPoints(pathOfTravelPoints);
		}

		/// <summary>
		/// Calculate the total length of a route.
		/// </summary>
		/// <param name="pvectVals">Array of points on a route.</param>
		/// <returns>Length in feet.</returns>
		private double CalculateRouteLength(PERSONVECTOR[] pvectVals)
		{
			double routeLength = 0;
			// Length is measured in x and y only. A two-point route from (0,0) to (3,4) gives 5.
			// Fewer than two points give 0.
			for (int i = 1; i < pvectVals.Length; i++) {
				PERSONVECTOR pStart = pvectVals[i - 1];
				PERSONVECTOR pEnd = pvectVals[i];
				routeLength += Math.Sqrt(Math.Pow(pEnd.X - pStart.X, 2) + Math.Pow(pEnd.Y - pStart.Y, 2));
			}
			return routeLength;
		}

		/// <summary>
		/// Called back in various places to report the result of a path calculation.
		/// </summary>
		/// <param name="result">The result of a path calculation.</param>
		/// <returns>The same result.</returns>
		static PathOfTravelCalculationStatus ReportResult(PathOfTravelCalculationStatus result)
		{
			RouteAnalysisDBApplication.AddJournalComment("PoT CalculateOneLeg result: "
				+ result.ToString());
			return result;
		}

		private XYZ closestRequestedPoint(XYZ point, List<XYZ> requestedPoints)
		{
			// Throws on an empty list. Callers always pass at least one point.
			XYZ result = requestedPoints[0];
			if (requestedPoints.Count > 1) {
				double minDist = -1;
				requestedPoints.ForEach((XYZ pt) => {
					double dist = point.DistanceTo(pt);
					// minDist < 0 marks that nothing has been seen yet. Ties keep the earlier
					// point.
					if (minDist < 0 || dist < minDist) {
						minDist = dist;
						result = pt;
					}
				});
			}
			return result;
		}

		public static List<XYZ> GetObstacles(View view)
		{
			ExportContext2D ec2d = new ExportContext2D(view as ViewPlan);
			ec2d.export(view);

			List<XYZ> obstacles = new List<XYZ>();
			List<LINE> xlines = ec2d.GetLines(view);
			foreach (LINE l in xlines) {
				obstacles.Add(new XYZ(Util.GetValInFeet(l.x1), Util.GetValInFeet(l.y1), 0));
				obstacles.Add(new XYZ(Util.GetValInFeet(l.x2), Util.GetValInFeet(l.y2), 0));
			}

			// Ensure we remove this from cache, since it was just a temporary computation.
			if (ec2d.ExportCanceled())
				ExportedViewsCache.RemoveCache(view.Document, view.Id);

			return obstacles;
		}

		/// <summary>
		/// Entry point of path calculations inside Revit.
		/// </summary>
		/// <param name="data">Information about the calculations.</param>
		public void Calculate(PathOfTravelCalculationServiceData data)
		{
			List<IList<XYZ>> pathOfTravelPoints = new List<IList<XYZ>>();
			List<PathOfTravelCalculationStatus> results = new List<PathOfTravelCalculationStatus>();

			RouteAnalysisDBApplication.AddJournalComment("PoT Calculate: " + data.Request.ToString());

			// Most of the time, there is a single start and end point.
			switch (data.Request) {
			case PathOfTravelCalculationRequestType.AllStartsToEnd: {
				IList<XYZ> start_points = data.GetStartPoints();
				IList<XYZ> end_points = data.GetEndPoints();
				int length = start_points.Count * end_points.Count;

				results = Enumerable.ToList(Enumerable.Repeat(PathOfTravelCalculationStatus.NoSolution, length));
				// Repeat puts the same empty list instance in every slot. Each slot that is
				// calculated is replaced rather than modified, so the shared instance is never
				// mutated.
				pathOfTravelPoints = Enumerable.ToList(Enumerable.Repeat<IList<XYZ>>(new List<XYZ>(), length));

				// Calculate one to one for all combinations of the inputs.
				int idx = -1;
				foreach (XYZ end in end_points) {
					foreach (XYZ start in start_points) {
						++idx;
						List<XYZ> routePoints;

						PathOfTravelCalculationStatus status = CalculateOneLeg(data, out routePoints, start, new List<XYZ>(new XYZ[] { end }));

						// If some of the legs are impossible, we need to show errors everywhere.
						if (IsStatusCommonFailure(status)) {
							SetSameResultForAll(status, data, length);
							return;
						}
						results[idx] = status;
						pathOfTravelPoints[idx] = routePoints;
					}
				}

				break;
			}
			case PathOfTravelCalculationRequestType.AllPointsToEnd: {
				IList<IList<XYZ>> allInputPoints = data.GetPathOfTravelPoints();

				results = Enumerable.ToList(Enumerable.Repeat(PathOfTravelCalculationStatus.NoSolution, allInputPoints.Count));
				pathOfTravelPoints = Enumerable.ToList(Enumerable.Repeat<IList<XYZ>>(new List<XYZ>(), allInputPoints.Count));

				// Calculate each input path leg by leg.
				int pathIndex = -1;
				foreach (List<XYZ> inputPath in allInputPoints) {
					++pathIndex;
					XYZ currStart = null;
					List<XYZ> route = new List<XYZ>();
					PathOfTravelCalculationStatus status = PathOfTravelCalculationStatus.NoSolution;

					// The outline covers every point of the whole requested path. Each leg is then
					// cropped against the same region, and intermediate legs are not clipped away
					// from their waypoints.
					Outline requestedPathOutline = new Outline(inputPath[0], inputPath[0]);
					inputPath.ForEach((XYZ pt) => {
						requestedPathOutline.AddPoint(pt);
					});
					for (int i=0; i<inputPath.Count-1; i++) {
						// Later legs start from where the previous route actually ended, which may
						// differ from the requested waypoint. A leg with no points leaves
						// currStart unchanged.
						XYZ start = (currStart == null) ? inputPath[i] : currStart;
						XYZ end = inputPath[i + 1];
						bool startIsWaypoint = (i!=0);
						bool endIsWaypoint = (i<inputPath.Count-2);
						List<XYZ> routePoints;
						status = CalculateOneLeg(data, out routePoints, start, new List<XYZ>(new XYZ[] { end }),
						                          requestedPathOutline, startIsWaypoint, endIsWaypoint);
						// If some of the legs are impossible, we need to show errors everywhere.
						if (IsStatusCommonFailure(status)) {
							SetSameResultForAll(status, data, allInputPoints.Count);
							return;
						}
						// A hard failure stops this path only. Its status is recorded with the
						// partial route built so far, and the other paths still run.
						if (IsStatusFailure(status))
							break;

						if (routePoints.Count > 0)
							currStart = routePoints[routePoints.Count - 1];

						for (int j=0; j < routePoints.Count; j++) {
							// Each leg after the first starts at the previous leg's last point.
							// That point is overwritten with the requested waypoint rather than
							// added again, so the route has no duplicate joint. The requested
							// point keeps its own z, and so its level.
							if (startIsWaypoint && j==0) {
								// replace end point of prior travel with waypoint, retaining t/story info for level.
								route[route.Count-1] = inputPath[i];
							} else {
								route.Add(routePoints[j]);
							}
						}
					}

					results[pathIndex] = status;
					pathOfTravelPoints[pathIndex] = route;
				}

				break;
			}
			case PathOfTravelCalculationRequestType.EachStartToAllEnds: {
				// Calculate routes from each from point to all end points.

				IList<XYZ> start_points = data.GetStartPoints();
				IList<XYZ> end_points = data.GetEndPoints();

				results = Enumerable.ToList(Enumerable.Repeat(PathOfTravelCalculationStatus.NoSolution, end_points.Count));
				pathOfTravelPoints = Enumerable.ToList(Enumerable.Repeat<IList<XYZ>>(new List<XYZ>(), end_points.Count));

				for (int endIdx = 0; endIdx < end_points.Count; endIdx++) {
					PathOfTravelCalculationStatus status;
					List<XYZ> routePoints;

					// This pairs start and end by the same index, so start_points must hold at
					// least as many entries as end_points.
					status = CalculateOneLeg(data, out routePoints, start_points[endIdx],
											  new List<XYZ>(new XYZ[] { end_points[endIdx] }));

					// If some of the legs are impossible, we need to show errors everywhere.
					if (IsStatusCommonFailure(status)) {
						// This uses the start count, while the results above are sized by the end
						// count.
						SetSameResultForAll(status, data, start_points.Count);
						return;
					}
					results[endIdx] = status;
					pathOfTravelPoints[endIdx] = routePoints;
				}

				break;
			}
			case PathOfTravelCalculationRequestType.GetRevealObstaclesMode: {
				data.RevealObstaclesMode = Obstacles.getRevealObstaclesMode(
												data.View as ViewPlan);
				results.Add(PathOfTravelCalculationStatus.Success);
				break;
			}
			case PathOfTravelCalculationRequestType.SetRevealObstaclesMode: {
				PathOfTravelCalculationStatus status = Obstacles.setRevealObsctaclesMode(
														   data.View as ViewPlan,
														   data.RevealObstaclesMode);
				results.Add(status);
				break;
			}
			case PathOfTravelCalculationRequestType.LockViewExports:
			case PathOfTravelCalculationRequestType.UnlockViewExports: {
				// This means that every export will be performed exactly once, while the locking
				// is in effect.
				ExportedViewsCache.Locked = (data.Request == PathOfTravelCalculationRequestType.LockViewExports);

				results.Add(PathOfTravelCalculationStatus.Success);
				break;
			}
			case PathOfTravelCalculationRequestType.MatchStartPointsToFilledRooms: {
				View view = data.View;
				Document doc = view.Document;
				List<XYZ> end_points = data.GetEndPoints() as List<XYZ>;

				// Scan the distance map for points inside rooms and use them as start points.
				data.SetStartPoints(new List<XYZ>());
				PathOfTravelCalculationStatus status;
				int iMap;
				double viewArea;
				int lineCount;
				List<LINE> geometryLines;
				List<List<FPOINT3D>> allAdjustedExits;
				status = CalculateDistanceMap(
					view,
					null,
					end_points,
					null,
					out iMap,
					out viewArea,
					out lineCount,
					out geometryLines,
					out allAdjustedExits);
				if (!IsStatusSuccess(status)) {
					SetSameResultForAll(status, data, 1);
					return;
				}

				// For speed, copy entire distance map into the array out here.
				int xmap = 0;
				int ymap = 0;
				float xstart = 0;
				float ystart = 0;
				float scale = 0;
				// The returned size is the cell edge in map units. Cell coordinates are rebuilt
				// below as xstart + index * size, then converted to feet.
				float size = Simulex.GetFloorDistanceMapDims(0, ref xmap, ref ymap, ref xstart, ref ystart, ref scale);
				int numMap = xmap * ymap;
				int[] mapCopy = new int[numMap];
				// The call copies numMap ints into the array from its first element, so mapCopy
				// must hold xmap * ymap entries.
				Simulex.GetFloorMapValues(0, iMap, numMap, ref mapCopy[0]);

				double levelElevation = (view as ViewPlan).GenLevel.ProjectElevation;
				List<XYZ> newStarts = null;
				int currMapId = -1;
				for (int xi = 0; xi < xmap; xi++) {
					for (int yi = 0; yi < ymap; yi++) {
						// Fast indexing for Simulex y-inverted array.
						int imap = mapCopy[(xmap - xi - 1) + (ymap - yi - 1)*xmap];

						// Add a start point if it is inside a room. I.e. has map Id > 0.
						if (imap > 0 && imap >= currMapId) {
							float xf = xstart + (xmap - xi - 1) * size;
							float yf = ystart + (ymap - yi - 1) * size;

							XYZ xyz = new XYZ(Util.GetValInFeet(xf), Util.GetValInFeet(yf), levelElevation);
							if (PathOfTravel.GetRoomForPoint(xyz, view) != null) {
								// Equal ids extend the list and a higher id starts it again, so
								// every returned start lies in the same map region.
								if (imap == currMapId) {
									// > Identified start point in same room. Add to list.
									newStarts.Add(xyz);
								} else {
									// > Identified start point in another room. Reinitialize list.
									currMapId = imap;
									newStarts = new List<XYZ>(new XYZ[] { xyz });
								}
							}
						}
					}
				}

				// If no cell had a positive id inside a room, newStarts stays null and the single
				// reported result is NoSolution.
				if (newStarts == null || currMapId <= 0) {
					SetSameResultForAll(PathOfTravelCalculationStatus.NoSolution, data, 1);
					return;
				}

				data.SetStartPoints(newStarts);
				results.Add(PathOfTravelCalculationStatus.Success);
				break;
			}
			case PathOfTravelCalculationRequestType.MatchStartPointsForEndPoints: {

				View view = data.View;
				Document doc = view.Document;
				List<XYZ> end_points = data.GetEndPoints() as List<XYZ>;
				List<XYZ> start_points = data.GetStartPoints() as List<XYZ>;
				pathOfTravelPoints = Enumerable.ToList(Enumerable.Repeat<IList<XYZ>>(new List<XYZ>(), start_points.Count));

				PathOfTravelCalculationStatus status;
				int iMap;
				double viewArea;
				int lineCount;
				List<LINE> geometryLines;
				List<List<FPOINT3D>> allAdjustedExits;
				// Computing the map here for all end points fills the cache that each
				// CalculateOneLeg call below reuses. This holds while the requested outline stays
				// the same.
				status = CalculateDistanceMap(
					view,
					null,
					end_points,
					null,
					out iMap,
					out viewArea,
					out lineCount,
					out geometryLines,
					out allAdjustedExits);
				if (!IsStatusSuccess(status)) {
					SetSameResultForAll(status, data, 1);
					return;
				}

				List<XYZ> newEnds = new List<XYZ>();
				for (int i=0; i<start_points.Count; i++) {
					PathOfTravelCalculationStatus tmpStatus;
					List<XYZ> tmpPoints;
					tmpStatus = CalculateOneLeg(data, out tmpPoints, start_points[i], end_points);
					// The route's last point is the end actually reached. It becomes the new end
					// point for this start. A failed start gets null in both lists so that indexes
					// stay aligned with start_points.
					if (IsStatusSuccess(tmpStatus)) {
						newEnds.Add(tmpPoints[tmpPoints.Count - 1]);
						pathOfTravelPoints[i] = tmpPoints;
					} else {
						newEnds.Add(null);
						pathOfTravelPoints[i] = null;
					}
				}

				data.SetEndPoints(newEnds);
				results.Add(PathOfTravelCalculationStatus.Success);

				break;
			}
			}

			data.SetStatus(results);
			data.SetPathOfTravelPoints(pathOfTravelPoints);
		}

		/// <summary>
		/// Calculate route from one point to one set of end points.
		/// </summary>
		/// <param name="data">Information about the requested calculations.</param>
		/// <param name="travelPoints">Out param: The output route locations.</param>
		/// <param name="startPoint">The start point of the route.</param>
		/// <param name="endPoints">The set of possible end points for this route.</param>
		/// <param name="requestedPathOutline">Out of all legs of a route, outline of route within crop box</param>
		/// <param name="startIsWaypoint">True if start point of this leg is in the interior of a larger route</param>
		/// <param name="endIsWaypoint">True if end point of this leg is in the interior of a larger route</param>
		/// <returns>Output the expected result of the calculation.</returns>
		private PathOfTravelCalculationStatus CalculateOneLeg(PathOfTravelCalculationServiceData data,
															   out List<XYZ> travelPoints,
															   XYZ startPoint,
															   List<XYZ> endPoints,
															   Outline requestedPathOutline = null,
															   bool startIsWaypoint = false,
															   bool endIsWaypoint = false)
		{
			travelPoints = new List<XYZ>();
			// An invariant expected by the code that is getting rid of waypoints is that there are no embedded waypoints.

			if (endIsWaypoint && endPoints.Count > 1)
				ViewUtils.ReportException("CalculateOneLeg: multiple end points marked as waypoint.");

			if (startPoint == null)
				return ReportResult(PathOfTravelCalculationStatus.NoSolution);

			View view = data.View;
			Document doc = view.Document;

			RouteAnalysisDBApplication.AddJournalComment("PoT CalculateOneLeg: from " + startPoint.ToString());
			foreach (XYZ endPoint in endPoints) {
				if (endPoint == null)
					return ReportResult(PathOfTravelCalculationStatus.NoSolution);
				RouteAnalysisDBApplication.AddJournalComment("PoT CalculateOneLeg: to " + endPoint.ToString());

				// Checked before any geometry is exported, so a trivial leg costs no distance map.
				if (RouteAnalysisSettings.PathPointsAreTooClose(startPoint, endPoint, doc))
					return ReportResult(PathOfTravelCalculationStatus.TooCloseToTarget);
			}

			PathOfTravelCalculationStatus status;
			int iMap;
			double viewArea;
			int lineCount;
			List<LINE> geometryLines;
			List<List<FPOINT3D>> allAdjustedExits;

			status = CalculateDistanceMap(
				view,
				startPoint,
				endPoints,
				requestedPathOutline,
				out iMap,
				out viewArea,
				out lineCount,
				out geometryLines,
				out allAdjustedExits);
			if (!IsStatusSuccess(status))
				return ReportResult(status);

			data.LineCount = lineCount;
			data.OutlineArea = viewArea;

			// No lines in geometry, return the start and end points directly to end user.
			if (lineCount == 0) {
				travelPoints.Add(startPoint);
				travelPoints.Add(closestRequestedPoint(startPoint, endPoints));
				return ReportResult(PathOfTravelCalculationStatus.Success);
			}

			// Start points by adjusting in terms of given geometry, if we have not
			// already done so.
			List<FPOINT3D> adjustedStartPoints = CalculateAdjustedStartPoints(view, startPoint, startIsWaypoint, geometryLines);
			if (adjustedStartPoints.Count == 0)
				return ReportResult(PathOfTravelCalculationStatus.NoSolution);

			travelPoints = CalculateTravelPoints(view, iMap, adjustedStartPoints, allAdjustedExits);
			// A route of a single position cannot be drawn as a path and counts as no solution.
			if (travelPoints.Count > 1) {
				// Replace the adjusted points with the original target points.
				if (!startIsWaypoint)
					travelPoints[0] = startPoint;
				if (!endIsWaypoint) {
					XYZ detectedEndPoint = travelPoints[travelPoints.Count - 1];
					travelPoints[travelPoints.Count - 1] = closestRequestedPoint(detectedEndPoint, endPoints);
				}
				// The status is passed on from the distance map, so a crop-affected map yields
				// Waypoint even when a route is found.
				return ReportResult(status);
			} else {
				travelPoints.Clear();
				return ReportResult(PathOfTravelCalculationStatus.NoSolution);
			}
		}

		private List<FPOINT3D> CalculateAdjustedStartPoints(View view,
															 XYZ startPoint,
															 bool isAdjusted,
															 List<LINE> geometryLines)
		{
			List<FPOINT3D> adjustedStartPoints = new List<FPOINT3D>();
			FPOINT3D startSimulexPoint = new FPOINT3D(
				Util.GetValInMeters(startPoint.X),
				Util.GetValInMeters(startPoint.Y),
				0);

			// A waypoint start came from a previous Simulex route and is already reachable, so it
			// is used unadjusted.
			if (isAdjusted) {
				adjustedStartPoints.Add(startSimulexPoint);
			} else if (!SimulexCache.GetAdjustedPoints(view, startSimulexPoint, out adjustedStartPoints)) {
				adjustedStartPoints = Adjustment.AdjustPoint(startSimulexPoint, geometryLines, false);
				SimulexCache.AddAdjustedPoints(view, startSimulexPoint, adjustedStartPoints);
			}

			return adjustedStartPoints;
		}

		private List<XYZ> CalculateTravelPoints(View view,
												int iMap,
												List<FPOINT3D> adjustedStartPoints,
												List<List<FPOINT3D>> allAdjustedExits)
		{
			List<XYZ> travelPoints = new List<XYZ>();
			PERSONVECTOR[] pvectVals = null;
			double minRouteLength = double.MaxValue;

			// Loop through all points and calculate best route between any start and any end point.
			// This is done by getting Simulex to calculate the routes from each adjusted start position.
			foreach (FPOINT3D fp in adjustedStartPoints) {
				// If any adjusted start lies too close to any adjusted exit, every candidate start
				// is skipped, and the result is an empty route.
				bool startTooCloseToEnd = false;
				foreach (FPOINT3D asp in adjustedStartPoints) {
					foreach (List<FPOINT3D> adjustedExitPoints in allAdjustedExits) {
						if (!adjustedExitPoints.TrueForAll(aep =>
							!GeomUtils.PointsAreTooClose(asp, aep, view.Document, view.Document.Application.ShortCurveTolerance))) {
							startTooCloseToEnd = true;
							break;
						}
					}
					if (startTooCloseToEnd)
						break;
				}
				if (startTooCloseToEnd) {
					continue;
				}

				// Simulex keeps the test route as global state. GetAndEndTestRouteVectors reads it
				// and ends it, so the calls must run in this order for each start.
				int iRslt = Simulex.CalcTestRouteVectorsFrom(fp.X, fp.Y, s_FlagTypeNumMP, iMap, 0);
				int iTrp = Simulex.GetNumTestRoutePositions();

				if (iTrp >= 1) {
					// iTrp is the number of positions on the test route. Copy them into an array.
					PERSONVECTOR[] tmpVect = new PERSONVECTOR[iTrp];
					Simulex.GetAndEndTestRouteVectors(ref tmpVect[0], iTrp);

					// Calculate distance of route, select the shortest.
					double routeLength = CalculateRouteLength(tmpVect);
					// Strict less-than keeps the first of equally short routes.
					if (routeLength < minRouteLength) {
						pvectVals = tmpVect;
						minRouteLength = routeLength;
					}
				}
			}

			if (pvectVals != null) {
				// Create array of points for result.
				for (int i = 0; i < pvectVals.Length; i++) {
					PERSONVECTOR p = pvectVals[i];

					double x = Util.GetValInFeet(p.X);
					double y = Util.GetValInFeet(p.Y);
					double z = Util.GetValInFeet(p.Z);
					XYZ routePoint = new XYZ(x, y, z);

					travelPoints.Add(routePoint);
				}
			}

			return travelPoints;
		}

		/// <summary>
		/// Calculate a distance map for all end points, presumably for all start point calculations
		/// </summary>
		/// <param name="view">View.</param>
		/// <param name="startPoint">Start point.</param>
		/// <param name="endPoints">End points.</param>
		/// <param name="requestedPathOutline">Requested path outline.</param>
		/// <param name="iMap">Index of the map calculated (if any).</param>
		/// <param name="viewArea">Approximate size of area calculated in square feet.</param>
		/// <param name="lineCount">Number of geometry lines.</param>
		/// <param name="geometryLines">Geometry lines.</param>
		/// <param name="allAdjustedExits">Adjusted exit points.</param>
		public static PathOfTravelCalculationStatus CalculateDistanceMap(View view,
															XYZ startPoint,
															List<XYZ> endPoints,
															Outline requestedPathOutline, // out of all legs of a route, outline of route within crop box
															out int iMap,
			                                                out double viewArea,
			                                                out int lineCount,
			                                                out List<LINE> geometryLines,
			                                                out List<List<FPOINT3D>> allAdjustedExits)
		{
			iMap = -1;
			viewArea = 0;
			lineCount = 0;
			geometryLines = null;
			allAdjustedExits = new List<List<FPOINT3D>>();

			bool cropBoxActive = view.CropBoxActive;

			if (cropBoxActive) {
				// A split crop region cannot be represented as one boundary polygon.
				if (view.GetCropRegionShapeManager().Split)
					return PathOfTravelCalculationStatus.NonUniformCrop;

				List<UV> viewCropPolygon = ViewUtils.GetViewCropPolygon(view);

				// Make sure both start and end points are within the crop box.
				if (startPoint != null && !GeomUtils.PntInsidePolygon(viewCropPolygon,
				                   new UV(startPoint.X, startPoint.Y)))
					return PathOfTravelCalculationStatus.NonWaypointOutsideCrop;
				foreach (XYZ endPoint in endPoints) {
					if (!GeomUtils.PntInsidePolygon(viewCropPolygon,
												   new UV(endPoint.X, endPoint.Y)))
						return PathOfTravelCalculationStatus.NonWaypointOutsideCrop;
				}
			}

			// View.Outline returns its coordinates in units of scale * Revit-feet.
			BoundingBoxUV outline = view.Outline;

			// Estimate the area roughly from the view outline first.
			if (outline != null) {
				// The outline is in scaled units, so multiplying by view.Scale brings it to model
				// feet. This first pass is only an estimate made before the costly export.
				XYZ maxOutlinePoint = new XYZ(outline.Max.U, outline.Max.V, 0) * view.Scale;
				XYZ minOutlinePoint = new XYZ(outline.Min.U, outline.Min.V, 0) * view.Scale;
				Outline approximateViewOutline = new Outline(maxOutlinePoint, maxOutlinePoint);
				approximateViewOutline.AddPoint(minOutlinePoint);
				bool calculationAffectedByCrop;
				double cropArea;
				List<LINE> approximateGeomDummy = GetViewCropLines(view,
				                                                   approximateViewOutline,
				                                                   requestedPathOutline,
				                                                   startPoint,
				                                                   endPoints,
				                                                   out cropArea,
				                                                   out calculationAffectedByCrop);

				RouteAnalysisDBApplication.AddJournalComment("PoT roughly calculated area to be passed to Simulex, SF: " + cropArea);
				viewArea = cropArea;

				// Reject explicitly large cases at this early stage.
				if (cropArea > 2000000 && !Autodesk.Revit.ApplicationServices.Application.IsDebugModeSet("PathOfTravelAllowLargeGeometry"))
					return PathOfTravelCalculationStatus.TooBig;
			}

			// Get new geometry for filled region, should be faster the second time around.
			// There could still be a bottleneck here for huge cases.
			ExportContext2D ec2d = new ExportContext2D(view as ViewPlan);

			ec2d.export(view);

			// If export was canceled, remove any cached exports and return, because the results were partial.
			if (ec2d.ExportCanceled()) {
				ExportedViewsCache.RemoveCache(view.Document, view.Id);

				return ReportResult(PathOfTravelCalculationStatus.RevitCancel);
			}

			// Create outline based on geometry outline.
			Outline computedViewOutline = null;
			if (ec2d.GetOutline(view) != null)
				computedViewOutline = new Outline(ec2d.GetOutline(view));

			// An empty view is reported as success with lineCount 0, which CalculateOneLeg treats
			// as a straight route.
			if (computedViewOutline == null) {
				// There is no geometry in the view. Do not pass to Simulex.
				return PathOfTravelCalculationStatus.Success;
			}

			// Flatten the outline to z = 0.
			XYZ maxPoint = computedViewOutline.MaximumPoint;
			XYZ minPoint = computedViewOutline.MinimumPoint;
			computedViewOutline.MaximumPoint = new XYZ(maxPoint.X, maxPoint.Y, 0);
			computedViewOutline.MinimumPoint = new XYZ(minPoint.X, minPoint.Y, 0);

			bool cropAffectsCalculation;
			double realCropArea;
			List<LINE> viewGeometry =
				GetViewCropLines(view, computedViewOutline, requestedPathOutline,
			                     startPoint, endPoints, out realCropArea, out cropAffectsCalculation);

			RouteAnalysisDBApplication.AddJournalComment("PoT area to be passed to Simulex, SF: " + realCropArea);
			viewArea = realCropArea;

			// Reject explicitly large cases at this early stage.
			if (realCropArea > 2000000 && !Autodesk.Revit.ApplicationServices.Application.IsDebugModeSet("PathOfTravelAllowLargeGeometry"))
				return PathOfTravelCalculationStatus.TooBig;

			// Set global geometry array and calculate distance transform. Unit conversions, etc. are
			// taken care of in this function.
			geometryLines = ec2d.GetLines(view);
			lineCount = geometryLines.Count;
			iMap = SimulexCache.GetOrCalculateDistanceMap(view, geometryLines, viewGeometry, endPoints, out allAdjustedExits);
			if (iMap < 0) {
				return PathOfTravelCalculationStatus.NoSolution;
			}

			// Success was already ruled out by an iMap check. Waypoint still counts as success but
			// tells callers that the crop boundary was used.
			if (cropAffectsCalculation)
				return PathOfTravelCalculationStatus.Waypoint;

			return PathOfTravelCalculationStatus.Success;
		}


		/// <summary>
		/// Get view lines defining all required fictitious geometry.
		/// </summary>
		/// <param name="view">View.</param>
		/// <param name="computedViewOutline">Computed view outline.</param>
		/// <param name="requestedPathOutline">Requested path outline.</param>
		/// <param name="startPoint">Start point.</param>
		/// <param name="endPoints">End points.</param>
		/// <param name="area">Area.</param>
		/// <param name="calculationsAffectedByCrop">Calculations affected by crop.</param>
		private static List<LINE> GetViewCropLines(View view,
												   Outline computedViewOutline,
												   Outline requestedPathOutline,
												   XYZ startPoint,
												   List<XYZ> endPoints,
												   out double area,
												   out bool calculationsAffectedByCrop)
		{
			List<LINE> geomLines = new List<LINE>();

			area = 0;
			calculationsAffectedByCrop = false;

			// The outline may be too small to contain the endpoints of a calculation which involves
			// a waypoint having been derived from a previous calculation.
			if (requestedPathOutline == null) {
				// Without a path outline the box grows to include this leg's points only. With
				// one, it covers every leg of the route.
				if (startPoint != null)
					computedViewOutline.AddPoint(startPoint);
				endPoints.ForEach((XYZ pt) => {computedViewOutline.AddPoint(pt);});
			} else {
				computedViewOutline.AddPoint(requestedPathOutline.MaximumPoint);
				computedViewOutline.AddPoint(requestedPathOutline.MinimumPoint);
			}

			if (computedViewOutline != null) {
				// Now use the crop region, if it is active, to reduce the geometry.
				if (view.CropBoxActive) {
					// A shaped crop region makes the whole calculation count as crop-affected,
					// without testing any corners.
					if (view.GetCropRegionShapeManager().ShapeSet) {
						// A non-rectangular crop region always affects the calculation.
						calculationsAffectedByCrop = true;
					} else {
						// Rectangular crop region: check whether the outline corners lie inside it.
						List<UV> viewCrop = ViewUtils.GetViewCropPolygon(view);

						UV max = new UV(computedViewOutline.MaximumPoint.X, computedViewOutline.MaximumPoint.Y);
						UV mix = new UV(computedViewOutline.MaximumPoint.X, computedViewOutline.MinimumPoint.Y);
						UV minn = new UV(computedViewOutline.MinimumPoint.X, computedViewOutline.MinimumPoint.Y);
						UV nim = new UV(computedViewOutline.MinimumPoint.X, computedViewOutline.MaximumPoint.Y);

						if (!GeomUtils.PntInsidePolygon(viewCrop, max) ||
							!GeomUtils.PntInsidePolygon(viewCrop, mix) ||
							!GeomUtils.PntInsidePolygon(viewCrop, minn) ||
							!GeomUtils.PntInsidePolygon(viewCrop, nim)) {
							calculationsAffectedByCrop = true;
						}
					}
				}

				if (calculationsAffectedByCrop) {
					// Use the crop rectangle for the area and the crop polygon as boundary lines.
					List<UV> cropPoints = ViewUtils.GetViewCropRect(view);
					// The area is taken from the rectangle's two adjacent sides, even when the
					// boundary lines follow a crop polygon that is not rectangular.
					area = cropPoints[0].DistanceTo(cropPoints[1]) * cropPoints[1].DistanceTo(cropPoints[2]);

					List<UV> viewCrop = ViewUtils.GetViewCropPolygon(view);
					for (int i = 0; i < viewCrop.Count; i++) {
						var v1 = viewCrop[i];
						// The last vertex joins back to the first, which closes the boundary.
						var v2 = (i + 1 == viewCrop.Count) ? viewCrop[0] : viewCrop[i + 1];

						geomLines.Add(GeomUtils.MakeLine(v1, v2));
					}
				} else {
					// No crop region. Simply grow the box a little bit, and add it as a polygon of
					// view outline locus points.
					XYZ outlineMinPoint = computedViewOutline.MinimumPoint;
					XYZ outlineMaxPoint = computedViewOutline.MaximumPoint;
					// The 4-foot margin keeps the boundary off geometry at the edge. A 10 x 20 box
					// becomes 18 x 28, an area of 504.
					outlineMinPoint = new XYZ(outlineMinPoint.X - 4, outlineMinPoint.Y - 4, 0);
					outlineMaxPoint = new XYZ(outlineMaxPoint.X + 4, outlineMaxPoint.Y + 4, 0);
					computedViewOutline.AddPoint(outlineMinPoint);
					computedViewOutline.AddPoint(outlineMaxPoint);
					area = Math.Abs(computedViewOutline.MaximumPoint.X - computedViewOutline.MinimumPoint.X) *
						   Math.Abs(computedViewOutline.MaximumPoint.Y - computedViewOutline.MinimumPoint.Y);

					geomLines.Add(GeomUtils.MakeLine(new UV(outlineMinPoint.X, outlineMinPoint.Y), new UV(outlineMaxPoint.X, outlineMinPoint.Y)));
					geomLines.Add(GeomUtils.MakeLine(new UV(outlineMaxPoint.X, outlineMinPoint.Y), new UV(outlineMaxPoint.X, outlineMaxPoint.Y)));
					geomLines.Add(GeomUtils.MakeLine(new UV(outlineMaxPoint.X, outlineMaxPoint.Y), new UV(outlineMinPoint.X, outlineMaxPoint.Y)));
					geomLines.Add(GeomUtils.MakeLine(new UV(outlineMinPoint.X, outlineMaxPoint.Y), new UV(outlineMinPoint.X, outlineMinPoint.Y)));
				}
			}
			return geomLines;
		}

		/// <summary>
		/// Get description of path of travel calculation server to show to user.
		/// </summary>
		/// <returns>Description of calculation server.</returns>
		public string GetDescription()
		{
			return Resources.SmartPathCalculationServerDescription;
		}

		/// <summary>
		/// Get name of path of travel calclulation server to show to user.
		/// </summary>
		/// <returns>Name of calculation server.</returns>
		public string GetName()
		{
			return Resources.SmartPathCalculationServerName;
		}

		/// <summary>
		/// Unique identifier for this as a path of travel calculation service.
		/// </summary>
		/// <returns>Path of Travel calculation server unique identifier.</returns>
		public Guid GetServerId()
		{
			return PathOfTravelCalculationServerIds.DefaultPathOfTravelCalculationGUID;
		}

		/// <summary>
		/// Generic service identifier.
		/// </summary>
		/// <returns>Service Id.</returns>
		public ExternalServiceId GetServiceId()
		{
			return ExternalServices.BuiltInExternalServices.PathOfTravelCalculationService;
		}

		/// <summary>
		/// Who is providing this service?
		/// </summary>
		/// <returns>Vendor Id.</returns>
		public string GetVendorId()
		{
			return "ADSK";
		}
	}
}
