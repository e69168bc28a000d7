/*
 * Finds where a point can stand when it is too close to obstacle lines, by drawing the lines onto
 * a 1 cm per pixel bitmap centred on the point. Each line is painted twice: a wide blue band for
 * body clearance, then a thin light-blue core for the obstacle itself. If the centre pixel stays
 * white, the point is returned unchanged. Otherwise each separate white area is flood-filled with
 * its own gray, its pixel nearest the centre becomes a candidate, and a ray from that candidate to
 * the centre rejects it if the ray leaves a core.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using RouteAnalysisDB.Properties;
using SimulexNet;

namespace RouteAnalysisDB.Calculation
{
    public static class Adjustment
    {
        private static readonly int BODY_WIDTH_HALF = 26; // 26cm
        private static readonly int BITMAP_SIZE = BODY_WIDTH_HALF * 4 + 1; // 105 - 52.5cm square around the origin point
        /// <summary>
        /// Integer division gives 52, the pixel index of the requested point on both axes.
        /// </summary>
        private static readonly int BITMAP_SIZE_HALF = BITMAP_SIZE / 2;
        private static readonly float OBSTACLE_WIDTH = 3.0f;
        /// <summary>
        /// At 53 px the band reaches 26 px on either side of a line plus the line's own pixel, so a
        /// point is blocked when its centre pixel lies within that distance of any line.
        /// </summary>
        private static readonly float OBSTACLE_EXTENDED_AREA_WIDTH = BODY_WIDTH_HALF * 2 + 1;
        private static readonly Color OBSTACLE_COLOR = Color.FromArgb(173, 216, 230); // light blue
        private static readonly Color OBSTACLE_EXTENDED_AREA_COLOR = Color.FromArgb(0, 0, 255); // blue
        private static readonly Color BACKGROUND_COLOR = Color.FromArgb(255, 255, 255);
        private static readonly Color ORIGINAL_POINT_COLOR = Color.FromArgb(0, 128, 0); // dark green
        private static readonly Color VALID_ADJUSTED_POINT_COLOR = Color.FromArgb(255, 255, 0); // yellow
        private static readonly Color REJECTED_ADJUSTED_POINT_COLOR = Color.FromArgb(255, 0, 0); // red

        /// <summary>
        /// Returns candidate positions for requestedPoint that keep body clearance from every line.
        /// The list holds requestedPoint itself when it is already clear, is empty when no
        /// candidate passes, and otherwise may hold one point per free area. isExit only selects
        /// the debug bitmap's file name.
        /// </summary>
        public static List<FPOINT3D> AdjustPoint(FPOINT3D requestedPoint, List<LINE> lines, bool isExit)
        {
            List<FPOINT3D> validAdjacentPoints = new List<FPOINT3D>();
            List<FPOINT3D> rejectedAdjacentPoints = new List<FPOINT3D>();

            using (Bitmap bmp = new Bitmap(BITMAP_SIZE, BITMAP_SIZE))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.Clear(BACKGROUND_COLOR);
                    using (Pen obstacleAreaPen = new Pen(OBSTACLE_EXTENDED_AREA_COLOR, OBSTACLE_EXTENDED_AREA_WIDTH))
                    {
                        // Round caps extend the clearance band past each end of a line by half the
                        // pen width, so line ends are also kept clear.
                        obstacleAreaPen.StartCap = LineCap.Round;
                        obstacleAreaPen.EndCap = LineCap.Round;

                        // Draw every obstacle line on the bitmap with a blue 53cm-wide line.
                        lines.ForEach(line =>
                        {
                            // Endpoints are converted relative to requestedPoint; lines far
                            // outside the 105 px window map to out-of-range pixels and only their
                            // visible part is drawn.
                            Point point1 = PointToBitmapPixel(line.x1, line.y1, requestedPoint);
                            Point point2 = PointToBitmapPixel(line.x2, line.y2, requestedPoint);
                            g.DrawLine(obstacleAreaPen, point1, point2);
                        });

                        // The thin core is drawn after the band so it stays on top; the ray test
                        // below relies on telling core pixels from band pixels.
                        using (Pen obstaclePen = new Pen(OBSTACLE_COLOR, OBSTACLE_WIDTH))
                        {
                            obstaclePen.EndCap = LineCap.Round;

                            // Draw every obstacle line on the bitmap with a light-blue 3cm-wide line.
                            lines.ForEach(line =>
                            {
                                Point point1 = PointToBitmapPixel(line.x1, line.y1, requestedPoint);
                                Point point2 = PointToBitmapPixel(line.x2, line.y2, requestedPoint);
                                g.DrawLine(obstaclePen, point1, point2);
                            });
                        }
                    }
                }

                // If the origin point need not be displaced.
                if (bmp.GetPixel(BITMAP_SIZE_HALF, BITMAP_SIZE_HALF) == BACKGROUND_COLOR)
                {
                    validAdjacentPoints.Add(requestedPoint);
                }
                else
                {
                    // Fill each white area with a unique gray shade.
                    int pixelRegionIndex = 0;
                    for (int pixelX = 0; pixelX < BITMAP_SIZE; pixelX++)
                    {
                        for (int pixelY = 0; pixelY < BITMAP_SIZE; pixelY++)
                        {
                            if (bmp.GetPixel(pixelX, pixelY) == BACKGROUND_COLOR)
                            {
                                FillBitmap(bmp, pixelX, pixelY, BACKGROUND_COLOR, RegionIndexToGrayscale(pixelRegionIndex));
                                pixelRegionIndex++;
                            }
                        }
                    }

                    // If there are white areas on the bitmap.
                    if (pixelRegionIndex > 0)
                    {
                        // For every white area on the bitmap find the closest grayscale pixel.
                        for (int currentRegionIndex = 0; currentRegionIndex < pixelRegionIndex; currentRegionIndex++)
                        {
                            // Every region has at least one pixel of its gray, so these sentinels
                            // are always replaced. Strict < keeps the first pixel found in scan
                            // order on ties.
                            int minSqrDistance = Int32.MaxValue;
                            int minDistPixelX = Int32.MaxValue;
                            int minDistPixelY = Int32.MaxValue;
                            Color currentRegionColor = RegionIndexToGrayscale(currentRegionIndex);
                            for (int pixelX = 0; pixelX < BITMAP_SIZE; pixelX++)
                            {
                                for (int pixelY = 0; pixelY < BITMAP_SIZE; pixelY++)
                                {
                                    if (bmp.GetPixel(pixelX, pixelY) == currentRegionColor)
                                    {
                                        // Squared distance skips the square root but keeps the
                                        // ordering; for example, pixel (60, 46) gives 8*8 + 6*6 =
                                        // 100.
                                        int sqrDistance = Sqr(pixelX - BITMAP_SIZE_HALF) + Sqr(pixelY - BITMAP_SIZE_HALF);
                                        if (sqrDistance < minSqrDistance)
                                        {
                                            minDistPixelX = pixelX;
                                            minDistPixelY = pixelY;
                                            minSqrDistance = sqrDistance;
                                        }
                                    }
                                }
                            }

                            // Ray-casting counter-technique from the closest grayscale area towards the origin point.
                            bool validAdjustedPoint = true;
                            // The candidate is never the centre, which is not white in this
                            // branch, so xRay and yRay are never both zero and the divisions below
                            // are defined.
                            double xRay = BITMAP_SIZE_HALF - minDistPixelX;
                            double yRay = BITMAP_SIZE_HALF - minDistPixelY;
                            double xStep = 0.0;
                            double yStep = 0.0;
                            // Steps one pixel along the longer axis and a fraction along the
                            // other, so no pixel on the path is skipped. For a candidate at (60,
                            // 46), xRay = -8 and yRay = 6, so xStep = -1 and yStep = 0.75, and the
                            // ray reaches (52, 52) after 8 steps.
                            if (Math.Abs(xRay) > Math.Abs(yRay))
                            {
                                xStep = xRay / Math.Abs(xRay);
                                yStep = yRay / Math.Abs(xRay);
                            }
                            else
                            {
                                yStep = yRay / Math.Abs(yRay);
                                xStep = xRay / Math.Abs(yRay);
                            }
                            double x = minDistPixelX;
                            double y = minDistPixelY;
                            int xInt = minDistPixelX;
                            int yInt = minDistPixelY;
                            Color prevPixelColor = bmp.GetPixel(minDistPixelX, minDistPixelY);
                            // The loop ends once the rounded position lands on the centre pixel.
                            while (xInt != BITMAP_SIZE_HALF || yInt != BITMAP_SIZE_HALF)
                            {
                                x += xStep;
                                y += yStep;
                                xInt = (int)Math.Round(x);
                                yInt = (int)Math.Round(y);
                                Color pixelColor = bmp.GetPixel(xInt, yInt);
                                // Leaving a light-blue core means the ray crossed an obstacle
                                // line, so the candidate is on the other side of it. A ray that
                                // ends inside a core, as when requestedPoint lies on a line, is
                                // not rejected by that core.
                                if (prevPixelColor == OBSTACLE_COLOR && pixelColor != OBSTACLE_COLOR)
                                {
                                    // Entrance through an obstacle - invalid adjustment
                                    validAdjustedPoint = false;
                                    break;
                                }
                                prevPixelColor = pixelColor;
                            }
                            if (validAdjustedPoint)
                            {
                                // Candidates are converted back to model coordinates; rejected
                                // ones are used only for the debug bitmap below.
                                validAdjacentPoints.Add(BitmapPixelToPoint(minDistPixelX, minDistPixelY, requestedPoint));
                            }
                            else
                            {
                                rejectedAdjacentPoints.Add(BitmapPixelToPoint(minDistPixelX, minDistPixelY, requestedPoint));
                            }
                        }
                    }
                }

                // Optionally save a bitmap with highlighted "adjacent" points.
                if (Settings.SaveTestBitmaps)
                {
                    // The centre is painted dark green first, so when requestedPoint itself is
                    // returned its yellow mark overwrites the green.
                    bmp.SetPixel(BITMAP_SIZE_HALF, BITMAP_SIZE_HALF, ORIGINAL_POINT_COLOR);
                    validAdjacentPoints.ForEach(adjustedPoint =>
                    {
                        Point adjustedPointBitmapPixel = PointToBitmapPixel(
                            adjustedPoint.X, adjustedPoint.Y, requestedPoint);
                        bmp.SetPixel(adjustedPointBitmapPixel.X, adjustedPointBitmapPixel.Y,
                            VALID_ADJUSTED_POINT_COLOR);
                    });
                    rejectedAdjacentPoints.ForEach(adjustedPoint =>
                    {
                        Point adjustedPointBitmapPixel = PointToBitmapPixel(
                            adjustedPoint.X, adjustedPoint.Y, requestedPoint);
                        bmp.SetPixel(adjustedPointBitmapPixel.X, adjustedPointBitmapPixel.Y,
                            REJECTED_ADJUSTED_POINT_COLOR);
                    });
                    try
                    {
                        // The file name depends only on isExit, so each call overwrites the
                        // previous bitmap of the same kind; a save failure is ignored and does not
                        // affect the result.
                        string fileName = String.Format("PoTBitmap-{0}.bmp", (isExit) ? "Exit" : "Start");
                        string tempDirPath = Path.GetTempPath();
                        bmp.Save(Path.Combine(tempDirPath, fileName));
                    }
                    catch { /* just do not save the picture. */ }
                }
            }
            return validAdjacentPoints;
        }

        private static int Sqr(int x) => x * x;

        /// <summary>
        /// Maps regions 0, 1, 2... to gray 128, 129, 130..., colours distinct from white and from
        /// both blues, so pixel comparisons can identify each region.
        /// </summary>
        private static Color RegionIndexToGrayscale(int regionIndex)
        {
            return Color.FromArgb(128 + regionIndex, 128 + regionIndex, 128 + regionIndex);
        }

        /// <summary>
        /// Converts metres to pixels around bitmapCenter at 1 cm per pixel, rounding half away from
        /// zero and flipping Y because bitmap rows grow downward. For example, x = centre.X + 0.237
        /// gives distX = 23.7 and column 52 + 24 = 76, and y = centre.Y + 0.10 gives distY = -10
        /// and row 42. Offsets within ±0.5 cm map to 52.
        /// </summary>
        private static Point PointToBitmapPixel(float x, float y, FPOINT3D bitmapCenter)
        {
            float distX = (x - bitmapCenter.X) * 100.0f; // m to cm
            int xPixel = BITMAP_SIZE_HALF;
            if (distX > 0.5f)
            {
                xPixel += (int)(distX + 0.5f);
            }
            else if (distX < -0.5f)
            {
                xPixel += (int)(distX - 0.5f);
            }
            float distY = (bitmapCenter.Y - y) * 100.0f; // m to cm
            int yPixel = BITMAP_SIZE_HALF;
            if (distY > 0.5f)
            {
                yPixel += (int)(distY + 0.5f);
            }
            else if (distY < -0.5f)
            {
                yPixel += (int)(distY - 0.5f);
            }

            return new Point(xPixel, yPixel);
        }

        /// <summary>
        /// Inverse of PointToBitmapPixel: pixel (76, 42) gives X = centre.X + 0.24 and Y = centre.Y
        /// + 0.10, so results snap to the 1 cm grid, and Z is always 0.
        /// </summary>
        private static FPOINT3D BitmapPixelToPoint(int pixelX, int pixelY, FPOINT3D bitmapCenter)
        {
            return new FPOINT3D(bitmapCenter.X + ((float)pixelX - (float)BITMAP_SIZE_HALF) / 100.0f,
                    bitmapCenter.Y - ((float)pixelY - (float)(BITMAP_SIZE_HALF)) / 100.0f,
                    0.0f);
        }

        /// <summary>
        /// Iterative 4-connected flood fill with an explicit stack, which avoids deep recursion on
        /// large areas. Pixels are recoloured when pushed, so each is pushed at most once provided
        /// newColor differs from colorToReplace. Areas that touch only diagonally stay separate.
        /// </summary>
        private static void FillBitmap(Bitmap bmp, int pixelX, int pixelY, Color colorToReplace, Color newColor)
        {
            if (bmp.GetPixel(pixelX, pixelY) != colorToReplace) return;
            Stack<Point> pointsToProcess = new Stack<Point>();
            pointsToProcess.Push(new Point(pixelX, pixelY));
            bmp.SetPixel(pixelX, pixelY, newColor);
            while (pointsToProcess.Count > 0)
            {
                Point point = pointsToProcess.Pop();
                // Bounds checks keep each neighbour inside the bitmap before it is read.
                if (point.X > 0)
                    FillPoint(bmp, point.X - 1, point.Y, colorToReplace, newColor, pointsToProcess);
                if (point.Y > 0)
                    FillPoint(bmp, point.X, point.Y - 1, colorToReplace, newColor, pointsToProcess);
                if (point.X < BITMAP_SIZE - 1)
                    FillPoint(bmp, point.X + 1, point.Y, colorToReplace, newColor, pointsToProcess);
                if (point.Y < BITMAP_SIZE - 1)
                    FillPoint(bmp, point.X, point.Y + 1, colorToReplace, newColor, pointsToProcess);
            }
        }

        /// <summary>
        /// Recolours and queues one neighbour only if it still has the colour being replaced.
        /// </summary>
        private static void FillPoint(Bitmap bmp, int pixelX, int pixelY, Color colorToReplace, Color newColor, Stack<Point> pointsToProcess)
        {
            if (bmp.GetPixel(pixelX, pixelY) != colorToReplace) return;
            pointsToProcess.Push(new Point(pixelX, pixelY));
            bmp.SetPixel(pixelX, pixelY, newColor);
        }
    }
}
