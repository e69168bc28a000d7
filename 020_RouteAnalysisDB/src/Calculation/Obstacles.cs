/*
 * Turns a plan view's reveal-obstacles display on or off with Revit's analysis visualization
 * framework. Turning it on fetches the view's obstacle segments and puts the view into a temporary
 * view mode with a custom title. It then draws one vector per segment through revealObstacles,
 * applies a named display style in the alert colour and halftones the view. Turning it off passes
 * cleanup to AVFUtils. The current state is read back from the view by style name, so the setter
 * does nothing when that state already holds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;

using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Analysis;

using RouteAnalysisDB.Utilities;
using RouteAnalysisDB.Properties;

namespace RouteAnalysisDB.Calculation
{
    public static class Obstacles
    {
        /// <summary>
        /// Fills the spatial field with one vector per obstacle segment and returns the id of the
        /// display style that shows them. obstacles is read as consecutive endpoint pairs, so its
        /// count must be even.
        /// </summary>
        static ElementId revealObstacles(SpatialFieldManager sfm, ViewPlan view, IList<XYZ> obstacles)
        {
            int idx = AVFUtils.initAVF(sfm, "", 1);

            // Vector lengths are divided by view.Scale / 12; a 1:96 view gives a factor of 8.
            double scaleFactor = (double)view.Scale / 12;

            List<XYZ> pointsList = new List<XYZ>();
            List<VectorAtPoint> vectorsList = new List<VectorAtPoint>();

            List<XYZ> vectorAnchors = new List<XYZ>();


            // maxX and maxY start below any expected coordinate and place the legend at the
            // top-right of all endpoints; with no obstacles it stays at (-10000, -10000).
            double maxX = -10000, maxY = -10000, z = 10000; //any z above ceilling level

            for (int i = 0; i < obstacles.Count; i++)
            {
                XYZ p0 = new XYZ(obstacles[i].X, obstacles[i].Y, z);
                // ++i moves to the second endpoint, so together with the loop's i++ each iteration
                // consumes one pair.
                XYZ p1 = new XYZ(obstacles[++i].X, obstacles[i].Y, z);

                maxX = Math.Max(Math.Max(maxX, p0.X), p1.X);
                maxY = Math.Max(Math.Max(maxY, p0.Y), p1.Y);

                pointsList.Add(p0);
                vectorAnchors.Clear();
                // The one vector at p0 runs from p1 towards p0 and is scaled down; vectorAnchors
                // is cleared and reused for each point.
                vectorAnchors.Add((p0 - p1) / scaleFactor);

                vectorsList.Add(new VectorAtPoint(vectorAnchors));

                // Once 1000 points have built up, they are passed to AVFUtils.addData; whatever
                // remains is passed after the loop.
                if (pointsList.Count >= 1000)
                {
                    AVFUtils.addData(sfm, pointsList, vectorsList, idx);
                }
            }

            if (pointsList.Count > 0)
                AVFUtils.addData(sfm, pointsList, vectorsList, idx);

            sfm.LegendPosition = new XYZ(maxX, maxY, z);

            string AdsName = Resources.StringRevealObstaclesModeADSName;
            //create or get analysis display style with cached data and color settings
            AnalysisDisplayStyle ads = AVFUtils.getADSbyName(view.Document, AdsName);

            AnalysisDisplayColorSettings colorSettings = new AnalysisDisplayColorSettings();

            // Min and max colours are both the alert colour, so every obstacle vector is drawn in
            // one colour.
            colorSettings.MaxColor = colorSettings.MinColor = ColorOptions.GetColorOptions().AlertColor;

            // A new style gets large arrowheads, no vector text and no legend; an existing style
            // with this name keeps those settings and only has its colours refreshed.
            if (ads == null)
            {
                //show direction
                AnalysisDisplayVectorSettings vectorSettings = new AnalysisDisplayVectorSettings();
                vectorSettings.VectorOrientation = AnalysisDisplayStyleVectorOrientation.ToAnchorPoint;

                vectorSettings.ArrowheadScale = AnalysisDisplayStyleVectorArrowheadScale.VectorArrowheadScaleLarge;
                vectorSettings.ArrowLineWeight = 4;
                vectorSettings.VectorTextType = AnalysisDisplayStyleVectorTextType.VectorTextNone;

                //hide legend
                AnalysisDisplayLegendSettings legendSettings = new AnalysisDisplayLegendSettings();
                legendSettings.ShowLegend = false;

                ads = AnalysisDisplayStyle.CreateAnalysisDisplayStyle(view.Document, AdsName, vectorSettings, colorSettings, legendSettings);
            }
            else
            {
                ads.SetColorSettings(colorSettings);
            }

            return ads.Id;
        }

        public static Boolean getRevealObstaclesMode(ViewPlan view)
        {
            return AVFUtils.getCustomizedTemporaryViewMode(view, Resources.StringRevealObstaclesModeADSName);
        }

        public static PathOfTravelCalculationStatus setRevealObsctaclesMode(ViewPlan view, Boolean newMode)
        {
            Boolean oldMode = getRevealObstaclesMode(view);
            // Returns Calculated without touching the view when the mode is already as requested.
            if (oldMode == newMode)
            {
                return PathOfTravelCalculationStatus.Calculated;
            }

            Document doc = view.Document;

            if (!newMode)
            {
                AVFUtils.cleanupCustomizedTemporaryViewMode(view, Resources.StringRevealObstaclesModeADSName);
                return PathOfTravelCalculationStatus.Calculated;
            }


            //create and turn on reveal obstacles color overried
            if (view.DisplayStyle == DisplayStyle.Wireframe)
            {
                return PathOfTravelCalculationStatus.ClickThrough;
            }

            SpatialFieldManager sfm;
            if (!AVFUtils.setupAVF(view, out sfm))
            {
                return PathOfTravelCalculationStatus.DisplayStyleNotSupported;
            }

            List<XYZ> obstacles = SmartPathCalculationServer.GetObstacles(view);

            // The view enters a temporary view mode based on its own properties, with earlier
            // customization removed, before the analysis data and style are applied.
            view.EnableTemporaryViewPropertiesMode(view.Id);
            view.TemporaryViewModes.RemoveCustomization();
            view.TemporaryViewModes.CustomTitle = Resources.StringRevealObstaclesModeTitle;

            ElementId analysisDisplayStyleId = revealObstacles(sfm, view, obstacles);
            AVFUtils.setADS(view, analysisDisplayStyleId);

            // The style is read back from the view after setADS so the temporary mode's custom
            // colour matches the style's max colour, the alert colour.
            AnalysisDisplayStyle ads = doc.GetElement(view.AnalysisDisplayStyleId) as AnalysisDisplayStyle;

            view.TemporaryViewModes.CustomColor = ads.GetColorSettings().MaxColor;

            ViewUtils.halftone(view);

            return PathOfTravelCalculationStatus.Calculated;
        }
    }
}
