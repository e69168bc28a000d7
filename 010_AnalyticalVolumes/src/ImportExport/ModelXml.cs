/*
 * WriteXml puts the model's settings in attributes, then writes one Voxel element per bounding
 * voxel and one Curve element per stored curve. ReadXml reads the same attributes back and sets up
 * the statistics, the voxel grid and the debug modes. Only then does it replay the annotations,
 * orientations and curves into the model, in document order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Schema;
using System.Xml.Serialization;
using AnalyticalVolumes.Geometry;

namespace AnalyticalVolumes
{
    /// <summary>
    /// The XML form of a model, written by Utils.ToXmlFile and read by Importer.Load: the
    /// constructor's settings and the system-zone-outline setting, the bounding voxels with
    /// their annotations and orientations, and the horizontal bounding curves. A model read
    /// back is again importing, so EndImport computes its spaces.
    /// </summary>
    public partial class Model : IXmlSerializable
    {
        /// <summary>
        /// The bounding box the model was built with, before the buffer layers are added.
        /// </summary>
        private XYZ _bboxMinCorner;
        private XYZ _bboxMaxCorner;

        /// <summary>
        /// For XmlSerializer only; ReadXml then sets the model up as the public constructor does.
        /// </summary>
        private Model()
        {
        }

        /// <summary>
        /// Returns null, as IXmlSerializable expects when no schema is provided.
        /// </summary>
        public XmlSchema GetSchema()
        {
            return null;
        }

        public void WriteXml(XmlWriter writer)
        {
            // This element is only a container: its attributes and child nodes are copied into
            // writer below, because the serializer has already written the wrapping element.
            XElement model = new XElement("Model",
                new XAttribute("VoxelSize", VoxelSize),
                XYZAttributes("Min", _bboxMinCorner),
                XYZAttributes("Max", _bboxMaxCorner),
                new XAttribute("CoreOffset", CoreOffset),
                new XAttribute("DividePerimeter", IsDividePerimeter),
                new XAttribute("SystemZoneOutline", IsSystemZoneOutlineEnabled),
                new XAttribute("SolarRadiationDepthLimit", SolarRadiationDepthLimit),
                new XAttribute("SolarRadiationBreadthLimit", SolarRadiationBreadthLimit));

            foreach (int voxelId in Vbs.BoundingVoxelIds)
            {
                ISet<int> annotations;
                // The bool result is ignored; only the out set is used, and when it is null, a
                // null list goes to Utils.MakeString.
                Vbs.VoxelIsBounding(voxelId, out annotations);
                model.Add(new XElement("Voxel",
                    new XAttribute("Id", voxelId),
                    new XAttribute("Annotations", Utils.MakeString(annotations == null ? null : annotations.ToList(), ',')),
                    Vbs.GetOrientationsFromBoundingVoxel(voxelId).Select(kvp =>
                        new XElement("Orientation", new XAttribute("Annotation", kvp.Key), XYZAttributes("", kvp.Value)))));
            }

            foreach (KeyValuePair<Curve, int> curveAndAnnotation in _curvesAndAnnotations)
            {
                Curve curve = curveAndAnnotation.Key;
                // Points are written in index order 0 to Count - 1, which ReadXml restores by
                // reading them in document order.
                model.Add(new XElement("Curve",
                    new XAttribute("Annotation", curveAndAnnotation.Value),
                    Enumerable.Range(0, curve.Count).Select(i => new XElement("Point", XYZAttributes("", curve.GetItemAt(i))))));
            }

            // XAttribute formats numbers and bools with XmlConvert, which does not depend on
            // culture, matching the explicit casts in ReadXml.
            foreach (XAttribute attribute in model.Attributes())
            {
                writer.WriteAttributeString(attribute.Name.LocalName, attribute.Value);
            }
            foreach (XNode node in model.Nodes())
            {
                node.WriteTo(writer);
            }
        }

        public void ReadXml(XmlReader reader)
        {
            // XNode.ReadFrom consumes the whole current element, wrapper included, and leaves the
            // reader after its end, which the serializer requires once ReadXml returns.
            XElement model = (XElement)XNode.ReadFrom(reader);

            _bboxMinCorner = ReadXYZ(model, "Min");
            _bboxMaxCorner = ReadXYZ(model, "Max");
            VoxelDB.Instance.Connect();
            Statistics = new MinStatistics();
            SetVoxelizedBoundingSpace(_bboxMinCorner, _bboxMaxCorner, (double)model.Attribute("VoxelSize"));
            EnabledDebugModes = new HashSet<string>();
            CoreOffset = (double)model.Attribute("CoreOffset");
            IsDividePerimeter = (bool)model.Attribute("DividePerimeter");
            // This is read as a nullable bool, so a file without the attribute loads with the
            // outline off. Every other attribute is cast to a non-nullable type, which throws if
            // the attribute is missing.
            IsSystemZoneOutlineEnabled = (bool?)model.Attribute("SystemZoneOutline") ?? false;
            SolarRadiationDepthLimit = (double)model.Attribute("SolarRadiationDepthLimit");
            SolarRadiationBreadthLimit = (double)model.Attribute("SolarRadiationBreadthLimit");

            foreach (XElement voxel in model.Elements("Voxel"))
            {
                int voxelId = (int)voxel.Attribute("Id");
                // RemoveEmptyEntries makes an empty Annotations string yield no annotations
                // instead of an empty token that XmlConvert.ToInt32 would reject. For example,
                // "4,7" adds annotations 4 and 7.
                foreach (string annotation in ((string)voxel.Attribute("Annotations")).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    Vbs.AddAnnotationToBoundingVoxel(voxelId, XmlConvert.ToInt32(annotation), true, false);
                }
                foreach (XElement orientation in voxel.Elements("Orientation"))
                {
                    Vbs.AddOrientationToBoundingVoxel(voxelId, (int)orientation.Attribute("Annotation"), ReadXYZ(orientation, ""));
                }
            }

            foreach (XElement curveElement in model.Elements("Curve"))
            {
                Curve curve = new Curve();
                // The points are collected into one list and added in one call, keeping the order
                // in which WriteXml wrote them.
                curve.Add(curveElement.Elements("Point").Select(point => ReadXYZ(point, "")).ToList());
                _curvesAndAnnotations.Add(new KeyValuePair<Curve, int>(curve, (int)curveElement.Attribute("Annotation")));
            }
        }

        private static XAttribute[] XYZAttributes(string prefix, XYZ xyz)
        {
            // The prefix lets one element hold several points: "Min" gives MinX, MinY and MinZ,
            // while an empty prefix gives plain X, Y and Z.
            return new[] { new XAttribute(prefix + "X", xyz.X), new XAttribute(prefix + "Y", xyz.Y), new XAttribute(prefix + "Z", xyz.Z) };
        }

        private static XYZ ReadXYZ(XElement element, string prefix)
        {
            // Each of the three coordinate attributes must be present, since casting a missing
            // attribute to double throws.
            return new XYZ((double)element.Attribute(prefix + "X"), (double)element.Attribute(prefix + "Y"), (double)element.Attribute(prefix + "Z"));
        }
    }
}
