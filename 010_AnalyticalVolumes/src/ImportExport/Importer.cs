/*
 * Feeds imported geometry into a voxel model through a sequence of calls. StartAPC comes first.
 * For each annotation, SetCurrentAnnotation is followed by an optional SetCurrentOrientation and
 * then AddPoint calls. StartElement/EndElement and horizontal bounding curve pairs pass straight
 * to the model, and EndAPC comes last. The model is supplied by the caller, built from a voxel
 * size and bounding box, or read from an XML file by Load. Timing and memory statistics are
 * recorded only while the debug mode AV_DumpVoxelModelStatistics is enabled, so setDebugMode must
 * run before StartAPC.
 */
using AnalyticalVolumes.Geometry;
using AnalyticalVolumes.Interfaces;
using AnalyticalVolumes.Visualizers;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Xml.Serialization;

namespace AnalyticalVolumes.ImportExport
{
    public class Importer
    {
        public IStatistics Statistics { get; set; }
        private string StatisticsHeader { get; set; }
        private IModel _model;
        int _annotation;
        int importStatsId;
        XYZ _orientation;

        /// <summary>
        /// The as cast yields null when the held model is an IModel that is not a Model.
        /// </summary>
        public Model Model
        {
            get { return _model as Model; }
        }

        // names of the debug modes that are currently enabled.
        protected HashSet<string> EnabledDebugModes { get; set; }

        /// <summary>
        /// Keeps the caller's model and gives the importer its own statistics object, but does not
        /// hand that object to the model.
        /// </summary>
        public Importer(IModel model)
        {
            _model = model;
            Statistics = new MinStatistics(); 
            StatisticsHeader = "Importer: ";
            EnabledDebugModes = new HashSet<string>();
        }

        public Importer(double voxelSize, double minX, double minY, double minZ, double maxX, double maxY, double maxZ, double coreOffset = 0.0,
            bool dividePerimeter = false, double solarRadiationDepthLimit = -1.0, double solarRadiationBreadthLimit = -1.0)
        {
            // Rejects only an inverted box; equal min and max on an axis are accepted.
            if (minX > maxX || minY > maxY || minZ > maxZ)
            {
                DebugMessage.Warn("Empty Bounding box", "Alex Turner", "07/11/12");
                throw new ArgumentException("Empty Bounding box");
            }
            var minXYZ = new XYZ(minX, minY, minZ);
            var maxXYZ = new XYZ(maxX, maxY, maxZ);


            _model = new Model(voxelSize, minXYZ, maxXYZ, coreOffset, dividePerimeter, solarRadiationDepthLimit, solarRadiationBreadthLimit);
            // AttachStatistics goes through the Model property, so it needs _model to be a Model.
            AttachStatistics();

            EnabledDebugModes = new HashSet<string>();
        }

        public double CavitySizeThreshold
        {
            get
            {
                return this._model.VoxelSize;
            }
        }
        void AttachStatistics()
        {
            Statistics = new MinStatistics();
            this.Model.Statistics = this.Statistics;
            this.StatisticsHeader = "Importer: ";
        }

        public void StartAPC()
        {
            // Passes the importer's own flag to the model first, so both sides log statistics
            // under the same setting during the import.
            _model.setDebugMode("AV_DumpVoxelModelStatistics", this.isDebugModeSet("AV_DumpVoxelModelStatistics"));
                    
            if (this.isDebugModeSet("AV_DumpVoxelModelStatistics"))
            {
                Statistics.StartMemoryAllocationTracking();
                Statistics.Log("Start import");
                // The timer id is kept so that EndAPC can stop this same timer.
                importStatsId = Statistics.StartTimer();
            }
        }

        public void SetCurrentAnnotation(int annotation)
        {
            _annotation = annotation;
            // Clearing the orientation means it applies only to the current annotation and must be
            // set again after each annotation change.
            _orientation = null;
        }

        public void SetCurrentOrientation(double x, double y, double z)
        {
            _orientation = new XYZ(x, y, z);
        }

        public void AddPoint(double x, double y, double z)
        {
            var p = new XYZ(x, y, z);

            // Points use the orientation set since the last annotation change, if any; otherwise
            // they are added without one.
            if (_orientation != null)
                _model.AddPointWithOrientation(_annotation, p, _orientation);
            else
                _model.AddPoint(_annotation, p);
        }

        public void EndAPC()
        {
            // EndImport runs whether or not statistics are enabled.
            _model.EndImport();

            // Relies on StartAPC having seen the same debug-mode setting, since only StartAPC
            // starts memory tracking and sets importStatsId.
            if (this.isDebugModeSet("AV_DumpVoxelModelStatistics"))
            {
                long bytesUsed = Statistics.EndMemoryAllocationTracking();
                TimeSpan duration = Statistics.EndTimer(importStatsId);
                if (this._model != null)
                {
                    this.Statistics.Log(string.Format("{0} bounding box contains {1} voxels",this.StatisticsHeader,this._model.nTotalVoxels));
                }
                this.Statistics.Log(String.Format("End Import -- Elapsed time: {0}", duration));
                this.Statistics.Log(String.Format("After Import, Used {0:N} bytes", bytesUsed));
            }
        }

        public void StartHorizontalBoundingCurve(int annotation)
        {
            _model.StartHorizontalBoundingCurve(annotation);
        }

        public void EndHorizontalBoundingCurve()
        {
            _model.EndHorizontalBoundingCurve();
        }

        public void StartElement(int nCavityAnnotation)
        {
            _model.StartElement(nCavityAnnotation);
        }

        public void EndElement()
        {
            _model.EndElement();
        }

        /// <summary>
        /// Used together with Load; statistics are attached only when Load runs.
        /// </summary>
        public Importer(Model model, string fileName)
        {
            _model = model;
            _fileName = fileName;
            EnabledDebugModes = new HashSet<string>();
        }

        string _fileName;

        public void Load()
        {
            // Load model from file into _model
            Model model;
            // The deserialized model replaces the one passed to the constructor.
            Utils.FromXmlFile<Model>(out model, _fileName);
            _model = model;
            AttachStatistics();
            // Running StartAPC and EndAPC back to back completes the import on the loaded model
            // and, with the statistics mode on, logs its voxel count.
            this.StartAPC();
            this.EndAPC();
        }

        public void setDebugMode(string strDebugModeName, bool bOnOrOff)
        {
            bool bContainsDebugMode = this.EnabledDebugModes.Contains(strDebugModeName);

            // Only a change of state touches the set; turning off a mode that is already off, or
            // turning on one already on, does nothing.
            if (  // turn off request
                     (bOnOrOff == false)
                  &&
                     (bContainsDebugMode == true)
                )
            {
                // remove Debug Mode from set of enabled set of enabled Debug Modes
                this.EnabledDebugModes.Remove(strDebugModeName);
            }
            else
                if (  // turn on request
                        (bOnOrOff == true)
                     && // not on yet
                        (bContainsDebugMode == false)
                     )
                {
                    // add Debug mode to set of enabled set of enabled Debug Modes
                    this.EnabledDebugModes.Add(strDebugModeName);
                }
        }

        public bool isDebugModeSet(string strDebugModeName)
        {
            return this.EnabledDebugModes.Contains(strDebugModeName);
        }


    }
}
