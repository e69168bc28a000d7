/*
 * Turns IFC2X3 representation items read from a P21 instance model into new instances created in
 * ASExporter.EDMFile, with one ToIFCAnyHandle extension overload per entity type. Each overload
 * first asks ASExporter for a handle already registered under the item's EIN and returns it if
 * there is one. Otherwise, an overload for a supertype casts the item to the most specific subtype
 * it knows and delegates. An overload for a concrete type creates its entity, copies attributes
 * while recursively converting referenced items, then registers the handle under the EIN. Private
 * Set helpers copy supertype attributes so that sibling overloads can share them. Lengths pass
 * through Utils.ToScaledLength.
 */
using System.Collections.Generic;
using System.Linq;

using UTF = Revit.IFC.Common.Utility;
using EB = EbInstanceModel;
using IFC2X3;

namespace RvtAS_IFC.Converters
{
    public static class RepresentationItemConverter
    {
        /// <summary>
        /// Entry point for any representation item. The cast to EB.P21Instance exposes the EIN used
        /// as the cache key, so every item passed in must also be a P21Instance. Four type tests
        /// pick a branch. The explicit casts matter: extension methods bind to the compile-time
        /// type, so calling ToIFCAnyHandle on rItem without a cast would select this same overload
        /// again, and it would keep calling itself because nothing has been registered yet.
        /// </summary>
        public static Autodesk.Revit.DB.IFC.IFCAnyHandle ToIFCAnyHandle(this IfcRepresentationItem rItem)
        {
            // A hit here also covers items that were first converted through a more specific
            // overload, because every overload registers under the same EIN key. Asking for an
            // IfcCircle through this base entry therefore returns the circle's handle.
            var cachedItem = ASExporter.GetHandleFromCache(((EB.P21Instance)rItem).EIN);
            if (cachedItem != null)
                return cachedItem;
            // Each delegated overload looks up the cache again under the same EIN before doing any
            // work. That second lookup repeats the miss already seen here, so only its creation
            // path produces a result.
            if (rItem is IfcGeometricRepresentationItem)
                return ((IfcGeometricRepresentationItem)rItem).ToIFCAnyHandle();
            if (rItem is IfcTopologicalRepresentationItem)
                return ((IfcTopologicalRepresentationItem)rItem).ToIFCAnyHandle();
            if (rItem is IfcMappedItem)
                return ((IfcMappedItem)rItem).ToIFCAnyHandle();
            if (rItem is IfcStyledItem)
                return ((IfcStyledItem)rItem).ToIFCAnyHandle();
            // Reached only by items that are none of the four kinds above. The result is a bare
            // IfcRepresentationItem with no attributes set.
            var ret = UTF.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcRepresentationItem);
            // Registering even the bare instance means a repeat request for this EIN returns the
            // same handle, instead of creating another empty instance in the file.
            ASExporter.RegisterToCache(((EB.P21Instance)rItem).EIN, ret);
            return ret;
        }

        /// <summary>
        /// Writes a mapped item as two references. MappingSource and MappingTarget are each
        /// converted by their own ToIFCAnyHandle. Either one is left unset when it is null on the
        /// input or converts to a null or valueless handle. The mapped item is still created and
        /// cached in that case, only without that attribute.
        /// </summary>
        public static Autodesk.Revit.DB.IFC.IFCAnyHandle ToIFCAnyHandle(this IfcMappedItem mappedItem)
        {
            var cachedItem = ASExporter.GetHandleFromCache(((EB.P21Instance)mappedItem).EIN);
            if (cachedItem != null)
                return cachedItem;

            // The handle is created before its references are converted, so each attribute can be
            // set on it as soon as its value is ready.
            Autodesk.Revit.DB.IFC.IFCAnyHandle ret = UTF.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcMappedItem);
            if (mappedItem.MappingSource != null)
            {
                Autodesk.Revit.DB.IFC.IFCAnyHandle mappingSourceHnd = mappedItem.MappingSource.ToIFCAnyHandle();
                // The null-or-valueless test keeps an unusable reference out of the attribute, so
                // the attribute is not given an empty handle. The same guard recurs throughout
                // this file.
                if (!UTF.IFCAnyHandleUtil.IsNullOrHasNoValue(mappingSourceHnd))
                    UTF.IFCAnyHandleUtil.SetAttribute(ret, "MappingSource", mappingSourceHnd);
            }
            if (mappedItem.MappingTarget != null)
            {
                Autodesk.Revit.DB.IFC.IFCAnyHandle mappingTargetHnd = mappedItem.MappingTarget.ToIFCAnyHandle();
                if (!UTF.IFCAnyHandleUtil.IsNullOrHasNoValue(mappingTargetHnd))
                    UTF.IFCAnyHandleUtil.SetAttribute(ret, "MappingTarget", mappingTargetHnd);
            }
            // Registration comes after all attributes are set, so the handle already carries its
            // attributes when it is cached. A request for this same EIN made while the references
            // are still being converted does not find it in the cache.
            ASExporter.RegisterToCache(((EB.P21Instance)mappedItem).EIN, ret);
            return ret;
        }

        /// <summary>
        /// Styled items branch once, to IfcAnnotationOccurrence. Anything else is built as a plain
        /// IfcStyledItem whose Item, Styles and Name are copied by SetStyledItem, the helper that
        /// every annotation overload also uses.
        /// </summary>
        public static Autodesk.Revit.DB.IFC.IFCAnyHandle ToIFCAnyHandle(this IfcStyledItem styledItem)
        {
            var cachedItem = ASExporter.GetHandleFromCache(((EB.P21Instance)styledItem).EIN);
            if (cachedItem != null)
                return cachedItem;
            // Annotation occurrences are routed away before any instance is created here, so they
            // get their own entity type and never the plain IfcStyledItem type.
            if (styledItem is IfcAnnotationOccurrence)
                return ((IfcAnnotationOccurrence)styledItem).ToIFCAnyHandle();
            Autodesk.Revit.DB.IFC.IFCAnyHandle ret = UTF.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcStyledItem);
            // The order is create, fill, then register. It matches the annotation overloads, so
            // every styled-item kind is cached only after its styled-item attributes are set.
            SetStyledItem(styledItem, ret);
            ASExporter.RegisterToCache(((EB.P21Instance)styledItem).EIN, ret);
            return ret;
        }

        /// <summary>
        /// Second dispatch level below IfcStyledItem, with five annotation subtypes. An occurrence
        /// matching none of them is written as a plain IfcAnnotationOccurrence carrying only the
        /// styled-item attributes.
        /// </summary>
        public static Autodesk.Revit.DB.IFC.IFCAnyHandle ToIFCAnyHandle(this IfcAnnotationOccurrence occ)
        {
            var cachedItem = ASExporter.GetHandleFromCache(((EB.P21Instance)occ).EIN);
            if (cachedItem != null)
                return cachedItem;
            if (occ is IfcAnnotationSymbolOccurrence)
                return ((IfcAnnotationSymbolOccurrence)occ).ToIFCAnyHandle();
            if (occ is IfcAnnotationCurveOccurrence)
                return ((IfcAnnotationCurveOccurrence)occ).ToIFCAnyHandle();
            if (occ is IfcAnnotationTextOccurrence)
                return ((IfcAnnotationTextOccurrence)occ).ToIFCAnyHandle();
            // Fill-area occurrences are the only kind in this group with attributes beyond the
            // styled-item ones, so they need their own overload rather than a shared helper.
            if(occ is IfcAnnotationFillAreaOccurrence)
                return ((IfcAnnotationFillAreaOccurrence)occ).ToIFCAnyHandle();
            if (occ is IfcAnnotationSurfaceOccurrence)
                return ((IfcAnnotationSurfaceOccurrence)occ).ToIFCAnyHandle();
            Autodesk.Revit.DB.IFC.IFCAnyHandle ret = UTF.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcAnnotationOccurrence);
            SetStyledItem(occ, ret);
            ASExporter.RegisterToCache(((EB.P21Instance)occ).EIN, ret);
            return ret;
        }

        /// <summary>
        /// Third dispatch level. For example, a dimension curve handed to the IfcRepresentationItem
        /// entry passes through the IfcStyledItem, IfcAnnotationOccurrence and
        /// IfcAnnotationCurveOccurrence overloads before reaching its own. The cache is checked at
        /// each of the four steps under the same EIN.
        /// </summary>
        public static Autodesk.Revit.DB.IFC.IFCAnyHandle ToIFCAnyHandle(this IfcAnnotationCurveOccurrence occurence)
        {
            var cachedItem = ASExporter.GetHandleFromCache(((EB.P21Instance)occurence).EIN);
            if (cachedItem != null)
                return cachedItem;
            if (occurence is IfcDimensionCurve)
                return ((IfcDimensionCurve)occurence).ToIFCAnyHandle();
            if (occurence is IfcProjectionCurve)
                return ((IfcProjectionCurve)occurence).ToIFCAnyHandle();
            // Curve occurrences that are neither dimension nor projection curves end up here with
            // the supertype's entity type.
            Autodesk.Revit.DB.IFC.IFCAnyHandle ret = UTF.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcAnnotationCurveOccurrence);
            SetStyledItem(occurence, ret);
            ASExporter.RegisterToCache(((EB.P21Instance)occurence).EIN, ret);
            return ret;
        }

        /// <summary>
        /// Symbol occurrences add nothing beyond the styled-item attributes. This overload only
        /// chooses the IfcAnnotationSymbolOccurrence entity type and leaves the rest to
        /// SetStyledItem.
        /// </summary>
        public static Autodesk.Revit.DB.IFC.IFCAnyHandle ToIFCAnyHandle(this IfcAnnotationSymbolOccurrence occurence)
        {
            var cachedItem = ASExporter.GetHandleFromCache(((EB.P21Instance)occurence).EIN);
            if (cachedItem != null)
                return cachedItem;
            Autodesk.Revit.DB.IFC.IFCAnyHandle ret = UTF.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcAnnotationSymbolOccurrence);
            SetStyledItem(occurence, ret);
            ASExporter.RegisterToCache(((EB.P21Instance)occurence).EIN, ret);
            return ret;
        }

        /// <summary>
        /// Has the same shape as the symbol overload and differs only in the entity type created.
        /// </summary>
        public static Autodesk.Revit.DB.IFC.IFCAnyHandle ToIFCAnyHandle(this IfcAnnotationTextOccurrence occurence)
        {
            var cachedItem = ASExporter.GetHandleFromCache(((EB.P21Instance)occurence).EIN);
            if (cachedItem != null)
                return cachedItem;
            Autodesk.Revit.DB.IFC.IFCAnyHandle ret = UTF.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcAnnotationTextOccurrence);
            SetStyledItem(occurence, ret);
            ASExporter.RegisterToCache(((EB.P21Instance)occurence).EIN, ret);
            return ret;
        }

        /// <summary>
        /// Leaf of the annotation-curve chain. Only the styled-item attributes are written for a
        /// dimension curve.
        /// </summary>
        public static Autodesk.Revit.DB.IFC.IFCAnyHandle ToIFCAnyHandle(this IfcDimensionCurve dimCurve)
        {
            var cachedItem = ASExporter.GetHandleFromCache(((EB.P21Instance)dimCurve).EIN);
            if (cachedItem != null)
                return cachedItem;
            Autodesk.Revit.DB.IFC.IFCAnyHandle ret = UTF.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcDimensionCurve);
            SetStyledItem(dimCurve, ret);
            ASExporter.RegisterToCache(((EB.P21Instance)dimCurve).EIN, ret);
            return ret;
        }

        /// <summary>
        /// Written like a dimension curve: the IfcProjectionCurve entity type plus the styled-item
        /// attributes.
        /// </summary>
        public static Autodesk.Revit.DB.IFC.IFCAnyHandle ToIFCAnyHandle(this IfcProjectionCurve curve)
        {
            var cachedItem = ASExporter.GetHandleFromCache(((EB.P21Instance)curve).EIN);
            if (cachedItem != null)
                return cachedItem;
            Autodesk.Revit.DB.IFC.IFCAnyHandle ret = UTF.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcProjectionCurve);
            SetStyledItem(curve, ret);
            ASExporter.RegisterToCache(((EB.P21Instance)curve).EIN, ret);
            return ret;
        }

        /// <summary>
        /// Fill-area occurrences add two attributes before the shared styled-item ones.
        /// FillStyleTarget is a reference converted recursively. GlobalOrLocal is an enumeration
        /// produced by ToIFCEnumeration.
        /// </summary>
        public static Autodesk.Revit.DB.IFC.IFCAnyHandle ToIFCAnyHandle(this IfcAnnotationFillAreaOccurrence occurence)
        {
            var cachedItem = ASExporter.GetHandleFromCache(((EB.P21Instance)occurence).EIN);
            if (cachedItem != null)
                return cachedItem;

            Autodesk.Revit.DB.IFC.IFCAnyHandle ret = UTF.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcAnnotationFillAreaOccurrence);
            if (occurence.FillStyleTarget != null)
            {
                Autodesk.Revit.DB.IFC.IFCAnyHandle fillStyleTargetHnd = occurence.FillStyleTarget.ToIFCAnyHandle();
                if (!UTF.IFCAnyHandleUtil.IsNullOrHasNoValue(fillStyleTargetHnd))
                    UTF.IFCAnyHandleUtil.SetAttribute(ret, "FillStyleTarget", fillStyleTargetHnd);
            }
            // Only a null GlobalOrLocal is filtered out. A present value is always passed through
            // ToIFCEnumeration and written.
            if (occurence.GlobalOrLocal != null)
                UTF.IFCAnyHandleUtil.SetAttribute(ret, "GlobalOrLocal", occurence.GlobalOrLocal.ToIFCEnumeration());

            // The styled-item attributes come last here, after the two fill-area attributes are
            // set on the same handle.
            SetStyledItem(occurence, ret);
            ASExporter.RegisterToCache(((EB.P21Instance)occurence).EIN, ret);
            return ret;
        }

        /// <summary>
        /// Surface occurrences carry only the styled-item attributes. The entity type is the sole
        /// difference from a plain occurrence.
        /// </summary>
        public static Autodesk.Revit.DB.IFC.IFCAnyHandle ToIFCAnyHandle(this IfcAnnotationSurfaceOccurrence occurence)
        {
            var cachedItem = ASExporter.GetHandleFromCache(((EB.P21Instance)occurence).EIN);
            if (cachedItem != null)
                return cachedItem;
            Autodesk.Revit.DB.IFC.IFCAnyHandle ret = UTF.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcAnnotationSurfaceOccurrence);
            SetStyledItem(occurence, ret);
            ASExporter.RegisterToCache(((EB.P21Instance)occurence).EIN, ret);
            return ret;
        }

        /// <summary>
        /// Routes topology items to seven subtype overloads: connected face sets, edges, faces,
        /// face bounds, paths, vertices and loops. An unmatched item becomes a bare
        /// IfcTopologicalRepresentationItem with no attributes, only its cache entry.
        /// </summary>
        public static Autodesk.Revit.DB.IFC.IFCAnyHandle ToIFCAnyHandle(this IfcTopologicalRepresentationItem topoRItem)
        {
            var cachedItem = ASExporter.GetHandleFromCache(((EB.P21Instance)topoRItem).EIN);
            if (cachedItem != null)
                return cachedItem;
            if (topoRItem is IfcConnectedFaceSet)
                return ((IfcConnectedFaceSet)topoRItem).ToIFCAnyHandle();
            if (topoRItem is IfcEdge)
                return ((IfcEdge)topoRItem).ToIFCAnyHandle();
            if (topoRItem is IfcFace)
                return ((IfcFace)topoRItem).ToIFCAnyHandle();
            if (topoRItem is IfcFaceBound)
                return ((IfcFaceBound)topoRItem).ToIFCAnyHandle();
            if (topoRItem is IfcPath)
                return ((IfcPath)topoRItem).ToIFCAnyHandle();
            if (topoRItem is IfcVertex)
                return ((IfcVertex)topoRItem).ToIFCAnyHandle();
            if (topoRItem is IfcLoop)
                return ((IfcLoop)topoRItem).ToIFCAnyHandle();
            var ret = UTF.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcTopologicalRepresentationItem);
            ASExporter.RegisterToCache(((EB.P21Instance)topoRItem).EIN, ret);
            return ret;
        }

        /// <summary>
        /// Writes a path as its ordered list of oriented edges. Each edge is converted in input
        /// order, and any edge that yields a null or valueless handle is dropped. With three edges
        /// where the second fails, EdgeList holds the first and third. If all fail, or the input
        /// list is null or empty, EdgeList stays unset.
        /// </summary>
        public static Autodesk.Revit.DB.IFC.IFCAnyHandle ToIFCAnyHandle(this IfcPath path)
        {
            var cachedItem = ASExporter.GetHandleFromCache(((EB.P21Instance)path).EIN);
            if (cachedItem != null)
                return cachedItem;
            Autodesk.Revit.DB.IFC.IFCAnyHandle ret = UTF.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcPath);
            if ((path.EdgeList != null) && (path.EdgeList.Count > 0))
            {
                List<Autodesk.Revit.DB.IFC.IFCAnyHandle> edgeList = new List<Autodesk.Revit.DB.IFC.IFCAnyHandle>();
                // The loop variable is typed IfcOrientedEdge, so each entry binds statically to
                // the oriented-edge overload rather than to the general edge dispatcher.
                foreach (IfcOrientedEdge oe in path.EdgeList)
                {
                    Autodesk.Revit.DB.IFC.IFCAnyHandle oeHnd = oe.ToIFCAnyHandle();
                    if (!UTF.IFCAnyHandleUtil.IsNullOrHasNoValue(oeHnd))
                        edgeList.Add(oeHnd);
                }
                // Empty result lists are not written, so the attribute stays unset rather than
                // becoming an empty aggregate.
                if (edgeList.Count > 0)
                    UTF.IFCAnyHandleUtil.SetAttribute(ret, "EdgeList", edgeList);
            }
            ASExporter.RegisterToCache(((EB.P21Instance)path).EIN, ret);
            return ret;
        }

        /// <summary>
        /// Open and closed shells are connected face sets with no attributes of their own here. All
        /// three overloads differ only in entity type and share SetConnectedFaceSet for CfsFaces.
        /// </summary>
        public static Autodesk.Revit.DB.IFC.IFCAnyHandle ToIFCAnyHandle(this IfcConnectedFaceSet connFaceSet)
        {
            var cachedItem = ASExporter.GetHandleFromCache(((EB.P21Instance)connFaceSet).EIN);
            if (cachedItem != null)
                return cachedItem;
            if (connFaceSet is IfcClosedShell)
                return ((IfcClosedShell)connFaceSet).ToIFCAnyHandle();
            if (connFaceSet is IfcOpenShell)
                return ((IfcOpenShell)connFaceSet).ToIFCAnyHandle();
            Autodesk.Revit.DB.IFC.IFCAnyHandle ret = UTF.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcConnectedFaceSet);
            SetConnectedFaceSet(connFaceSet, ret);
            ASExporter.RegisterToCache(((EB.P21Instance)connFaceSet).EIN, ret);
            return ret;
        }

        /// <summary>
        /// Besides being reached by dispatch, this overload converts each entry in a faceted
        /// B-rep's Voids list, because that loop's variable is typed IfcClosedShell.
        /// </summary>
        public static Autodesk.Revit.DB.IFC.IFCAnyHandle ToIFCAnyHandle(this IfcClosedShell closedShell)
        {
            var cachedItem = ASExporter.GetHandleFromCache(((EB.P21Instance)closedShell).EIN);
            if (cachedItem != null)
                return cachedItem;
            Autodesk.Revit.DB.IFC.IFCAnyHandle ret = UTF.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcClosedShell);
            SetConnectedFaceSet(closedShell, ret);
            ASExporter.RegisterToCache(((EB.P21Instance)closedShell).EIN, ret);
            return ret;
        }

        /// <summary>
        /// Counterpart of the closed-shell overload for IfcOpenShell, with CfsFaces filled in the
        /// same way.
        /// </summary>
        public static Autodesk.Revit.DB.IFC.IFCAnyHandle ToIFCAnyHandle(this IfcOpenShell openShell)
        {
            var cachedItem = ASExporter.GetHandleFromCache(((EB.P21Instance)openShell).EIN);
            if (cachedItem != null)
                return cachedItem;
            Autodesk.Revit.DB.IFC.IFCAnyHandle ret = UTF.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcOpenShell);
            SetConnectedFaceSet(openShell, ret);
            ASExporter.RegisterToCache(((EB.P21Instance)openShell).EIN, ret);
            return ret;
        }

        /// <summary>
        /// Three edge subtypes are dispatched: oriented edges, edge curves and subedges. A plain
        /// edge keeps only EdgeStart and EdgeEnd, which SetEdge copies from its vertices.
        /// </summary>
        public static Autodesk.Revit.DB.IFC.IFCAnyHandle ToIFCAnyHandle(this IfcEdge edge)
        {
            var cachedItem = ASExporter.GetHandleFromCache(((EB.P21Instance)edge).EIN);
            if (cachedItem != null)
                return cachedItem;
            if (edge is IfcOrientedEdge)
                return ((IfcOrientedEdge)edge).ToIFCAnyHandle();
            if (edge is IfcEdgeCurve)
                return ((IfcEdgeCurve)edge).ToIFCAnyHandle();
            if (edge is IfcSubedge)
                return ((IfcSubedge)edge).ToIFCAnyHandle();
            Autodesk.Revit.DB.IFC.IFCAnyHandle ret = UTF.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcEdge);
            SetEdge(edge, ret);
            ASExporter.RegisterToCache(((EB.P21Instance)edge).EIN, ret);
            return ret;
        }

        /// <summary>
        /// An oriented edge refers to another edge through EdgeElement, which is converted
        /// recursively, and Orientation is a boolean copied from its Value. SetEdge then adds the
        /// oriented edge's own EdgeStart and EdgeEnd. Paths and edge loops send every entry here,
        /// so this overload is hit once per distinct oriented-edge EIN.
        /// </summary>
        public static Autodesk.Revit.DB.IFC.IFCAnyHandle ToIFCAnyHandle(this IfcOrientedEdge edge)
        {
            var cachedItem = ASExporter.GetHandleFromCache(((EB.P21Instance)edge).EIN);
            if (cachedItem != null)
                return cachedItem;
            Autodesk.Revit.DB.IFC.IFCAnyHandle ret = UTF.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcOrientedEdge);
            if (edge.EdgeElement != null)
            {
                Autodesk.Revit.DB.IFC.IFCAnyHandle edgeElementHnd = edge.EdgeElement.ToIFCAnyHandle();
                if (!UTF.IFCAnyHandleUtil.IsNullOrHasNoValue(edgeElementHnd))
                    UTF.IFCAnyHandleUtil.SetAttribute(ret, "EdgeElement", edgeElementHnd);
            }
            if (edge.Orientation != null)
                UTF.IFCAnyHandleUtil.SetAttribute(ret, "Orientation", edge.Orientation.Value);
            // SetEdge runs after the oriented-edge attributes, so all three of this handle's
            // attribute groups are in place before registration.
            SetEdge(edge, ret);
            ASExporter.RegisterToCache(((EB.P21Instance)edge).EIN, ret);
            return ret;
        }

        /// <summary>
        /// EdgeGeometry is the curve carried by the edge. In IFC, SameSense records whether that
        /// curve runs in the same direction as the edge from EdgeStart to EdgeEnd. It is copied
        /// from its Value without change.
        /// </summary>
        public static Autodesk.Revit.DB.IFC.IFCAnyHandle ToIFCAnyHandle(this IfcEdgeCurve edge)
        {
            var cachedItem = ASExporter.GetHandleFromCache(((EB.P21Instance)edge).EIN);
            if (cachedItem != null)
                return cachedItem;
            Autodesk.Revit.DB.IFC.IFCAnyHandle ret = UTF.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcEdgeCurve);
            if (edge.EdgeGeometry != null)
            {
                Autodesk.Revit.DB.IFC.IFCAnyHandle edgeGeometry = edge.EdgeGeometry.ToIFCAnyHandle();
                if (!UTF.IFCAnyHandleUtil.IsNullOrHasNoValue(edgeGeometry))
                    UTF.IFCAnyHandleUtil.SetAttribute(ret, "EdgeGeometry", edgeGeometry);
            }
            if (edge.SameSense != null)
                UTF.IFCAnyHandleUtil.SetAttribute(ret, "SameSense", edge.SameSense.Value);
            SetEdge(edge, ret);
            ASExporter.RegisterToCache(((EB.P21Instance)edge).EIN, ret);
            return ret;
        }

        /// <summary>
        /// A subedge references ParentEdge, which is converted first, so its handle exists before
        /// this one is registered. The start and end vertices follow through SetEdge.
        /// </summary>
        public static Autodesk.Revit.DB.IFC.IFCAnyHandle ToIFCAnyHandle(this IfcSubedge subEdge)
        {
            var cachedItem = ASExporter.GetHandleFromCache(((EB.P21Instance)subEdge).EIN);
            if (cachedItem != null)
                return cachedItem;
            Autodesk.Revit.DB.IFC.IFCAnyHandle ret = UTF.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcSubedge);
            if (subEdge.ParentEdge != null)
            {
                Autodesk.Revit.DB.IFC.IFCAnyHandle parentEdge = subEdge.ParentEdge.ToIFCAnyHandle();
                if (!UTF.IFCAnyHandleUtil.IsNullOrHasNoValue(parentEdge))
                    UTF.IFCAnyHandleUtil.SetAttribute(ret, "ParentEdge", parentEdge);
            }
            SetEdge(subEdge, ret);
            ASExporter.RegisterToCache(((EB.P21Instance)subEdge).EIN, ret);
            return ret;
        }

        /// <summary>
        /// Faces with an underlying surface go to the IfcFaceSurface overload. Any other face is
        /// written as an IfcFace whose Bounds come from SetFace.
        /// </summary>
        public static Autodesk.Revit.DB.IFC.IFCAnyHandle ToIFCAnyHandle(this IfcFace face)
        {
            var cachedItem = ASExporter.GetHandleFromCache(((EB.P21Instance)face).EIN);
            if (cachedItem != null)
                return cachedItem;
            if (face is IfcFaceSurface)
                return ((IfcFaceSurface)face).ToIFCAnyHandle();
            Autodesk.Revit.DB.IFC.IFCAnyHandle ret = UTF.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcFace);
            SetFace(face, ret);
            ASExporter.RegisterToCache(((EB.P21Instance)face).EIN, ret);
            return ret;
        }

        /// <summary>
        /// Adds FaceSurface and SameSense on top of the bounds that SetFace copies. The order only
        /// decides when the referenced surface is converted, not which attributes end up set.
        /// </summary>
        public static Autodesk.Revit.DB.IFC.IFCAnyHandle ToIFCAnyHandle(this IfcFaceSurface faceSurface)
        {
            var cachedItem = ASExporter.GetHandleFromCache(((EB.P21Instance)faceSurface).EIN);
            if (cachedItem != null)
                return cachedItem;
            Autodesk.Revit.DB.IFC.IFCAnyHandle ret = UTF.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcFaceSurface);
            if (faceSurface.FaceSurface != null)
            {
                Autodesk.Revit.DB.IFC.IFCAnyHandle surfaceHnd = faceSurface.FaceSurface.ToIFCAnyHandle();
                if (!UTF.IFCAnyHandleUtil.IsNullOrHasNoValue(surfaceHnd))
                    UTF.IFCAnyHandleUtil.SetAttribute(ret, "FaceSurface", surfaceHnd);
            }
            if (faceSurface.SameSense != null)
                UTF.IFCAnyHandleUtil.SetAttribute(ret, "SameSense", faceSurface.SameSense.Value);
            SetFace(faceSurface, ret);
            ASExporter.RegisterToCache(((EB.P21Instance)faceSurface).EIN, ret);
            return ret;
        }

        /// <summary>
        /// IfcFaceOuterBound is the only subtype checked. Both overloads share SetFaceBound for
        /// Bound and Orientation.
        /// </summary>
        public static Autodesk.Revit.DB.IFC.IFCAnyHandle ToIFCAnyHandle(this IfcFaceBound faceBound)
        {
            var cachedItem = ASExporter.GetHandleFromCache(((EB.P21Instance)faceBound).EIN);
            if (cachedItem != null)
                return cachedItem;
            if (faceBound is IfcFaceOuterBound)
                return ((IfcFaceOuterBound)faceBound).ToIFCAnyHandle();
            Autodesk.Revit.DB.IFC.IFCAnyHandle ret = UTF.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcFaceBound);
            SetFaceBound(faceBound, ret);
            ASExporter.RegisterToCache(((EB.P21Instance)faceBound).EIN, ret);
            return ret;
        }

        /// <summary>
        /// Outer bounds are written exactly like ordinary bounds apart from the entity type. In
        /// IFC, that type is what marks the outer loop of a face as distinct from its holes.
        /// </summary>
        public static Autodesk.Revit.DB.IFC.IFCAnyHandle ToIFCAnyHandle(this IfcFaceOuterBound faceOuterBound)
        {
            var cachedItem = ASExporter.GetHandleFromCache(((EB.P21Instance)faceOuterBound).EIN);
            if (cachedItem != null)
                return cachedItem;
            Autodesk.Revit.DB.IFC.IFCAnyHandle ret = UTF.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcFaceOuterBound);
            SetFaceBound(faceOuterBound, ret);
            ASExporter.RegisterToCache(((EB.P21Instance)faceOuterBound).EIN, ret);
            return ret;
        }

        /// <summary>
        /// A vertex that is not an IfcVertexPoint has no attributes of its own, so only an empty
        /// IfcVertex is created and cached.
        /// </summary>
        public static Autodesk.Revit.DB.IFC.IFCAnyHandle ToIFCAnyHandle(this IfcVertex vertex)
        {
            var cachedItem = ASExporter.GetHandleFromCache(((EB.P21Instance)vertex).EIN);
            if (cachedItem != null)
                return cachedItem;
            if (vertex is IfcVertexPoint)
                return ((IfcVertexPoint)vertex).ToIFCAnyHandle();
            Autodesk.Revit.DB.IFC.IFCAnyHandle ret = UTF.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcVertex);
            ASExporter.RegisterToCache(((EB.P21Instance)vertex).EIN, ret);
            return ret;
        }

        /// <summary>
        /// VertexGeometry is the only attribute copied. When it is absent, or its conversion gives
        /// no usable handle, the vertex point is still created and cached without it.
        /// </summary>
        public static Autodesk.Revit.DB.IFC.IFCAnyHandle ToIFCAnyHandle(this IfcVertexPoint vertex)
        {
            var cachedItem = ASExporter.GetHandleFromCache(((EB.P21Instance)vertex).EIN);
            if (cachedItem != null)
                return cachedItem;
            Autodesk.Revit.DB.IFC.IFCAnyHandle ret = UTF.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcVertexPoint);
            if (vertex.VertexGeometry != null)
            {
                Autodesk.Revit.DB.IFC.IFCAnyHandle vertexGeometry = vertex.VertexGeometry.ToIFCAnyHandle();
                if (!UTF.IFCAnyHandleUtil.IsNullOrHasNoValue(vertexGeometry))
                    UTF.IFCAnyHandleUtil.SetAttribute(ret, "VertexGeometry", vertexGeometry);
            }
            ASExporter.RegisterToCache(((EB.P21Instance)vertex).EIN, ret);
            return ret;
        }

        /// <summary>
        /// Three loop kinds are dispatched: polygon loops, single-vertex loops and edge loops.
        /// Anything else becomes an IfcLoop with no attributes.
        /// </summary>
        public static Autodesk.Revit.DB.IFC.IFCAnyHandle ToIFCAnyHandle(this IfcLoop loop)
        {
            var cachedItem = ASExporter.GetHandleFromCache(((EB.P21Instance)loop).EIN);
            if (cachedItem != null)
                return cachedItem;
            if (loop is IfcPolyLoop)
                return ((IfcPolyLoop)loop).ToIFCAnyHandle();
            if (loop is IfcVertexLoop)
                return ((IfcVertexLoop)loop).ToIFCAnyHandle();
            if (loop is IfcEdgeLoop)
                return ((IfcEdgeLoop)loop).ToIFCAnyHandle();
            var ret = UTF.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcLoop);
            ASExporter.RegisterToCache(((EB.P21Instance)loop).EIN, ret);
            return ret;
        }

        /// <summary>
        /// Each polygon point binds to the IfcCartesianPoint overload, so coordinates are
        /// length-scaled there, and points keep their input order. A closing point that repeats the
        /// first by reference gets the same cached handle. A distinct instance with equal
        /// coordinates gets a new handle, because the cache keys on EIN, not on coordinates.
        /// </summary>
        public static Autodesk.Revit.DB.IFC.IFCAnyHandle ToIFCAnyHandle(this IfcPolyLoop polyLoop)
        {
            var cachedItem = ASExporter.GetHandleFromCache(((EB.P21Instance)polyLoop).EIN);
            if (cachedItem != null)
                return cachedItem;
            Autodesk.Revit.DB.IFC.IFCAnyHandle ret = UTF.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcPolyLoop);
            // A null Polygon and an empty one both skip the loop, so neither produces a Polygon
            // attribute.
            if ((polyLoop.Polygon != null) && (polyLoop.Polygon.Count > 0))
            {
                List<Autodesk.Revit.DB.IFC.IFCAnyHandle> Polygon = new List<Autodesk.Revit.DB.IFC.IFCAnyHandle>();
                foreach (IfcCartesianPoint polyLoopPoint in polyLoop.Polygon)
                {
                    Autodesk.Revit.DB.IFC.IFCAnyHandle pointHnd = polyLoopPoint.ToIFCAnyHandle();
                    if (!UTF.IFCAnyHandleUtil.IsNullOrHasNoValue(pointHnd))
                        Polygon.Add(pointHnd);
                }
                // A single usable point is enough for Polygon to be written here.
                if (Polygon.Count > 0)
                    UTF.IFCAnyHandleUtil.SetAttribute(ret, "Polygon", Polygon);
            }
            ASExporter.RegisterToCache(((EB.P21Instance)polyLoop).EIN, ret);
            return ret;
        }

        /// <summary>
        /// A vertex loop holds one LoopVertex, converted recursively. In IFC, this is a degenerate
        /// loop consisting of one vertex.
        /// </summary>
        public static Autodesk.Revit.DB.IFC.IFCAnyHandle ToIFCAnyHandle(this IfcVertexLoop vertexLoop)
        {
            var cachedItem = ASExporter.GetHandleFromCache(((EB.P21Instance)vertexLoop).EIN);
            if (cachedItem != null)
                return cachedItem;
            Autodesk.Revit.DB.IFC.IFCAnyHandle ret = UTF.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcVertexLoop);
            if (vertexLoop.LoopVertex != null)
            {
                Autodesk.Revit.DB.IFC.IFCAnyHandle loopVertexHnd = vertexLoop.LoopVertex.ToIFCAnyHandle();
                if (!UTF.IFCAnyHandleUtil.IsNullOrHasNoValue(loopVertexHnd))
                    UTF.IFCAnyHandleUtil.SetAttribute(ret, "LoopVertex", loopVertexHnd);
            }
            ASExporter.RegisterToCache(((EB.P21Instance)vertexLoop).EIN, ret);
            return ret;
        }

        /// <summary>
        /// Uses the same collection pattern as IfcPath: oriented edges are converted in order and
        /// any that fail are dropped. The written list is never longer than the input, and EdgeList
        /// is omitted entirely when nothing converts.
        /// </summary>
        public static Autodesk.Revit.DB.IFC.IFCAnyHandle ToIFCAnyHandle(this IfcEdgeLoop edgeLoop)
        {
            var cachedItem = ASExporter.GetHandleFromCache(((EB.P21Instance)edgeLoop).EIN);
            if (cachedItem != null)
                return cachedItem;
            Autodesk.Revit.DB.IFC.IFCAnyHandle ret = UTF.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcEdgeLoop);
            if ((edgeLoop.EdgeList != null) && (edgeLoop.EdgeList.Count > 0))
            {
                List<Autodesk.Revit.DB.IFC.IFCAnyHandle> EdgeList = new List<Autodesk.Revit.DB.IFC.IFCAnyHandle>();
                foreach (IfcOrientedEdge oe in edgeLoop.EdgeList)
                {
                    Autodesk.Revit.DB.IFC.IFCAnyHandle oeHnd = oe.ToIFCAnyHandle();
                    if (!UTF.IFCAnyHandleUtil.IsNullOrHasNoValue(oeHnd))
                        EdgeList.Add(oeHnd);
                }
                if (EdgeList.Count > 0)
                    UTF.IFCAnyHandleUtil.SetAttribute(ret, "EdgeList", EdgeList);
            }
            ASExporter.RegisterToCache(((EB.P21Instance)edgeLoop).EIN, ret);
            return ret;
        }

        /// <summary>
        /// The largest dispatcher, testing 26 subtypes in turn. The first matching test wins, so
        /// for an object matching several tests, the earlier branch decides which overload converts
        /// it. IfcCompositeCurveSegment is tested first and IfcTextLiteral last. An item matching
        /// none of them is written as a bare IfcGeometricRepresentationItem.
        /// </summary>
        public static Autodesk.Revit.DB.IFC.IFCAnyHandle ToIFCAnyHandle(this IfcGeometricRepresentationItem geomReprItem)
        {
            var cachedItem = ASExporter.GetHandleFromCache(((EB.P21Instance)geomReprItem).EIN);
            if (cachedItem != null)
                return cachedItem;
            if (geomReprItem is IfcCompositeCurveSegment)
                return ((IfcCompositeCurveSegment)geomReprItem).ToIFCAnyHandle();
            if (geomReprItem is IfcCurve)
                return ((IfcCurve)geomReprItem).ToIFCAnyHandle();
            if (geomReprItem is IfcDirection)
                return ((IfcDirection)geomReprItem).ToIFCAnyHandle();
            if (geomReprItem is IfcPlacement)
                return ((IfcPlacement)geomReprItem).ToIFCAnyHandle();
            if (geomReprItem is IfcPoint)
                return ((IfcPoint)geomReprItem).ToIFCAnyHandle();
            if (geomReprItem is IfcSurface)
                return ((IfcSurface)geomReprItem).ToIFCAnyHandle();
            if (geomReprItem is IfcVector)
                return ((IfcVector)geomReprItem).ToIFCAnyHandle();
            // Boolean results come before solid models and half-space solids in this list. The
            // boolean overload itself sends its operands back to those same overloads.
            if (geomReprItem is IfcBooleanResult)
                return ((IfcBooleanResult)geomReprItem).ToIFCAnyHandle();
            if (geomReprItem is IfcSolidModel)
                return ((IfcSolidModel)geomReprItem).ToIFCAnyHandle();
            if (geomReprItem is IfcHalfSpaceSolid)
                return ((IfcHalfSpaceSolid)geomReprItem).ToIFCAnyHandle();
            if (geomReprItem is IfcBoundingBox)
                return ((IfcBoundingBox)geomReprItem).ToIFCAnyHandle();
            if (geomReprItem is IfcCartesianTransformationOperator)
                return ((IfcCartesianTransformationOperator)geomReprItem).ToIFCAnyHandle();
            if (geomReprItem is IfcSectionedSpine)
                return ((IfcSectionedSpine)geomReprItem).ToIFCAnyHandle();
            if (geomReprItem is IfcGeometricSet)
                return ((IfcGeometricSet)geomReprItem).ToIFCAnyHandle();
            if (geomReprItem is IfcFaceBasedSurfaceModel)
                return ((IfcFaceBasedSurfaceModel)geomReprItem).ToIFCAnyHandle();
            if (geomReprItem is IfcShellBasedSurfaceModel)
                return ((IfcShellBasedSurfaceModel)geomReprItem).ToIFCAnyHandle();
            // Reached only by CSG primitives that matched none of the earlier tests. The CSG
            // overload then dispatches once more among the five primitive kinds.
            if (geomReprItem is IfcCsgPrimitive3D)
                return ((IfcCsgPrimitive3D)geomReprItem).ToIFCAnyHandle();
            if (geomReprItem is IfcFillAreaStyleHatching)
                return ((IfcFillAreaStyleHatching)geomReprItem).ToIFCAnyHandle();
            if (geomReprItem is IfcFillAreaStyleTiles)
                return ((IfcFillAreaStyleTiles)geomReprItem).ToIFCAnyHandle();
            if (geomReprItem is IfcFillAreaStyleTileSymbolWithStyle)
                return ((IfcFillAreaStyleTileSymbolWithStyle)geomReprItem).ToIFCAnyHandle();
            if (geomReprItem is IfcDraughtingCallout)
                return ((IfcDraughtingCallout)geomReprItem).ToIFCAnyHandle();
            if (geomReprItem is IfcDefinedSymbol)
                return ((IfcDefinedSymbol)geomReprItem).ToIFCAnyHandle();
            if (geomReprItem is IfcPlanarExtent)
                return ((IfcPlanarExtent)geomReprItem).ToIFCAnyHandle();
            if (geomReprItem is IfcAnnotationFillArea)
                return ((IfcAnnotationFillArea)geomReprItem).ToIFCAnyHandle();
            if (geomReprItem is IfcAnnotationSurface)
                return ((IfcAnnotationSurface)geomReprItem).ToIFCAnyHandle();
            if (geomReprItem is IfcTextLiteral)
                return ((IfcTextLiteral)geomReprItem).ToIFCAnyHandle();
            Autodesk.Revit.DB.IFC.IFCAnyHandle ret = UTF.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcGeometricRepresentationItem);
            ASExporter.RegisterToCache(((EB.P21Instance)geomReprItem).EIN, ret);
            return ret;
        }

        /// <summary>
        /// Transition is written through ToIFCEnumeration. In IFC, SameSense tells whether
        /// ParentCurve is traversed in its own direction, and it is copied from its Value.
        /// ParentCurve is converted recursively. Composite curves reach this overload directly
        /// through SetCompositeCurve.
        /// </summary>
        public static Autodesk.Revit.DB.IFC.IFCAnyHandle ToIFCAnyHandle(this IfcCompositeCurveSegment segment)
        {
            var cachedItem = ASExporter.GetHandleFromCache(((EB.P21Instance)segment).EIN);
            if (cachedItem != null)
                return cachedItem;
            Autodesk.Revit.DB.IFC.IFCAnyHandle ret = UTF.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcCompositeCurveSegment);
            if (segment.Transition != null)
                UTF.IFCAnyHandleUtil.SetAttribute(ret, "Transition", segment.Transition.ToIFCEnumeration());
            if (segment.SameSense != null)
                UTF.IFCAnyHandleUtil.SetAttribute(ret, "SameSense", segment.SameSense.Value);
            if (segment.ParentCurve != null)
            {
                Autodesk.Revit.DB.IFC.IFCAnyHandle parentCurve = segment.ParentCurve.ToIFCAnyHandle();
                if (!UTF.IFCAnyHandleUtil.IsNullOrHasNoValue(parentCurve))
                    UTF.IFCAnyHandleUtil.SetAttribute(ret, "ParentCurve", parentCurve);
            }
            ASExporter.RegisterToCache(((EB.P21Instance)segment).EIN, ret);
            return ret;
        }

        /// <summary>
        /// Direction ratios are unitless, so unlike point coordinates they are copied without
        /// ToScaledLength. For example, ratios (0, 0, 1) are written as 0, 0 and 1.
        /// </summary>
        public static Autodesk.Revit.DB.IFC.IFCAnyHandle ToIFCAnyHandle(this IfcDirection direction)
        {
            var cachedItem = ASExporter.GetHandleFromCache(((EB.P21Instance)direction).EIN);
            if (cachedItem != null)
                return cachedItem;
            Autodesk.Revit.DB.IFC.IFCAnyHandle ret = UTF.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcDirection);
            // Select unwraps each ratio to its plain number. Only null is tested, so an empty
            // ratio list is still written as an empty list.
            if (direction.DirectionRatios != null)
                UTF.IFCAnyHandleUtil.SetAttribute(ret, "DirectionRatios", direction.DirectionRatios.Select(xx => xx.Value).ToList());
            ASExporter.RegisterToCache(((EB.P21Instance)direction).EIN, ret);
            return ret;
        }

        /// <summary>
        /// Orientation is the direction of the vector and Magnitude its length, so only the
        /// magnitude is scaled. A vector with Magnitude 2 is written as ToScaledLength(2), with its
        /// direction handle unchanged.
        /// </summary>
        public static Autodesk.Revit.DB.IFC.IFCAnyHandle ToIFCAnyHandle(this IfcVector vector)
        {
            var cachedItem = ASExporter.GetHandleFromCache(((EB.P21Instance)vector).EIN);
            if (cachedItem != null)
                return cachedItem;
            Autodesk.Revit.DB.IFC.IFCAnyHandle ret = UTF.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcVector);
            if (vector.Orientation != null)
            {
                Autodesk.Revit.DB.IFC.IFCAnyHandle orientation = vector.Orientation.ToIFCAnyHandle();
                if (!UTF.IFCAnyHandleUtil.IsNullOrHasNoValue(orientation))
                    UTF.IFCAnyHandleUtil.SetAttribute(ret, "Orientation", orientation);
            }
            if (vector.Magnitude != null)
                UTF.IFCAnyHandleUtil.SetAttribute(ret, "Magnitude", Utils.ToScaledLength(vector.Magnitude.Value));
            ASExporter.RegisterToCache(((EB.P21Instance)vector).EIN, ret);
            return ret;
        }

        /// <summary>
        /// Corner is a converted point, and XDim, YDim and ZDim are each scaled on their own. A box
        /// with dimensions 1, 2 and 3 therefore gets the scaled value of each. A missing dimension
        /// is omitted, not given a default.
        /// </summary>
        public static Autodesk.Revit.DB.IFC.IFCAnyHandle ToIFCAnyHandle(this IfcBoundingBox bBox)
        {
            var cachedItem = ASExporter.GetHandleFromCache(((EB.P21Instance)bBox).EIN);
            if (cachedItem != null)
                return cachedItem;
            Autodesk.Revit.DB.IFC.IFCAnyHandle ret = UTF.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcBoundingBox);
            if (bBox.Corner != null)
            {
                Autodesk.Revit.DB.IFC.IFCAnyHandle cornerHnd = bBox.Corner.ToIFCAnyHandle();
                if (!UTF.IFCAnyHandleUtil.IsNullOrHasNoValue(cornerHnd))
                    UTF.IFCAnyHandleUtil.SetAttribute(ret, "Corner", cornerHnd);
            }
            if (bBox.XDim != null)
                UTF.IFCAnyHandleUtil.SetAttribute(ret, "XDim", Utils.ToScaledLength(bBox.XDim.Value));
            if (bBox.YDim != null)
                UTF.IFCAnyHandleUtil.SetAttribute(ret, "YDim", Utils.ToScaledLength(bBox.YDim.Value));
            if (bBox.ZDim != null)
                UTF.IFCAnyHandleUtil.SetAttribute(ret, "ZDim", Utils.ToScaledLength(bBox.ZDim.Value));
            ASExporter.RegisterToCache(((EB.P21Instance)bBox).EIN, ret);
            return ret;
        }

        /// <summary>
        /// Three attributes are converted separately: the spine curve, the list of cross-section
        /// profiles and the list of their 3D placements. Each list is built only from entries that
        /// convert to a usable handle, in input order, and is omitted when none remain.
        /// </summary>
        public static Autodesk.Revit.DB.IFC.IFCAnyHandle ToIFCAnyHandle(this IfcSectionedSpine sectionedSpine)
        {
            var cachedItem = ASExporter.GetHandleFromCache(((EB.P21Instance)sectionedSpine).EIN);
            if (cachedItem != null)
                return cachedItem;
            Autodesk.Revit.DB.IFC.IFCAnyHandle ret = UTF.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcSectionedSpine);
            if (sectionedSpine.SpineCurve != null)
            {
                Autodesk.Revit.DB.IFC.IFCAnyHandle spineCurveHnd = sectionedSpine.SpineCurve.ToIFCAnyHandle();
                if (!UTF.IFCAnyHandleUtil.IsNullOrHasNoValue(spineCurveHnd))
                    UTF.IFCAnyHandleUtil.SetAttribute(ret, "SpineCurve", spineCurveHnd);
            }
            if ((sectionedSpine.CrossSections != null) && (sectionedSpine.CrossSections.Count > 0))
            {
                List<Autodesk.Revit.DB.IFC.IFCAnyHandle> CrossSections = new List<Autodesk.Revit.DB.IFC.IFCAnyHandle>();
                foreach (IfcProfileDef profile in sectionedSpine.CrossSections)
                {
                    Autodesk.Revit.DB.IFC.IFCAnyHandle profileHnd = profile.ToIFCAnyHandle();
                    if (!UTF.IFCAnyHandleUtil.IsNullOrHasNoValue(profileHnd))
                        CrossSections.Add(profileHnd);
                }
                if (CrossSections.Count > 0)
                    UTF.IFCAnyHandleUtil.SetAttribute(ret, "CrossSections", CrossSections);
            }
            if ((sectionedSpine.CrossSectionPositions != null) && (sectionedSpine.CrossSectionPositions.Count > 0))
            {
                List<Autodesk.Revit.DB.IFC.IFCAnyHandle> CrossSectionPositions = new List<Autodesk.Revit.DB.IFC.IFCAnyHandle>();
                // Typing the loop variable as IfcAxis2Placement3D binds each position to the 3D
                // placement overload, not to the general placement dispatcher.
                foreach (IfcAxis2Placement3D placement in sectionedSpine.CrossSectionPositions)
                {
                    Autodesk.Revit.DB.IFC.IFCAnyHandle placementHnd = placement.ToIFCAnyHandle();
                    if (!UTF.IFCAnyHandleUtil.IsNullOrHasNoValue(placementHnd))
                        CrossSectionPositions.Add(placementHnd);
                }
                if (CrossSectionPositions.Count > 0)
                    UTF.IFCAnyHandleUtil.SetAttribute(ret, "CrossSectionPositions", CrossSectionPositions);
            }
            ASExporter.RegisterToCache(((EB.P21Instance)sectionedSpine).EIN, ret);
            return ret;
        }

        /// <summary>
        /// Collects the connected face sets in FbsmFaces. Each binds to the connected-face-set
        /// overload, so a closed or open shell listed here is still written as that subtype.
        /// </summary>
        public static Autodesk.Revit.DB.IFC.IFCAnyHandle ToIFCAnyHandle(this IfcFaceBasedSurfaceModel surfaceModel)
        {
            var cachedItem = ASExporter.GetHandleFromCache(((EB.P21Instance)surfaceModel).EIN);
            if (cachedItem != null)
                return cachedItem;
            Autodesk.Revit.DB.IFC.IFCAnyHandle ret = UTF.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcFaceBasedSurfaceModel);
            if ((surfaceModel.FbsmFaces != null) && (surfaceModel.FbsmFaces.Count > 0))
            {
                List<Autodesk.Revit.DB.IFC.IFCAnyHandle> FbsmFaces = new List<Autodesk.Revit.DB.IFC.IFCAnyHandle>();
                foreach (IfcConnectedFaceSet connFaceSet in surfaceModel.FbsmFaces)
                {
                    Autodesk.Revit.DB.IFC.IFCAnyHandle faceSetHnd = connFaceSet.ToIFCAnyHandle();
                    if (!UTF.IFCAnyHandleUtil.IsNullOrHasNoValue(faceSetHnd))
                        FbsmFaces.Add(faceSetHnd);
                }
                if (FbsmFaces.Count > 0)
                    UTF.IFCAnyHandleUtil.SetAttribute(ret, "FbsmFaces", FbsmFaces);
            }
            ASExporter.RegisterToCache(((EB.P21Instance)surfaceModel).EIN, ret);
            return ret;
        }

        /// <summary>
        /// SbsmBoundary entries are shells held through IfcShell, and each is converted by that
        /// type's own ToIFCAnyHandle. Only usable handles are kept, and the attribute is omitted
        /// when none remain.
        /// </summary>
        public static Autodesk.Revit.DB.IFC.IFCAnyHandle ToIFCAnyHandle(this IfcShellBasedSurfaceModel surfaceModel)
        {
            var cachedItem = ASExporter.GetHandleFromCache(((EB.P21Instance)surfaceModel).EIN);
            if (cachedItem != null)
                return cachedItem;
            Autodesk.Revit.DB.IFC.IFCAnyHandle ret = UTF.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcShellBasedSurfaceModel);
            if ((surfaceModel.SbsmBoundary != null) && (surfaceModel.SbsmBoundary.Count > 0))
            {
                List<Autodesk.Revit.DB.IFC.IFCAnyHandle> SbsmBoundary = new List<Autodesk.Revit.DB.IFC.IFCAnyHandle>();
                foreach (IfcShell shell in surfaceModel.SbsmBoundary)
                {
                    Autodesk.Revit.DB.IFC.IFCAnyHandle shellHnd = shell.ToIFCAnyHandle();
                    if (!UTF.IFCAnyHandleUtil.IsNullOrHasNoValue(shellHnd))
                        SbsmBoundary.Add(shellHnd);
                }
                if (SbsmBoundary.Count > 0)
                    UTF.IFCAnyHandleUtil.SetAttribute(ret, "SbsmBoundary", SbsmBoundary);
            }
            ASExporter.RegisterToCache(((EB.P21Instance)surfaceModel).EIN, ret);
            return ret;
        }

        /// <summary>
        /// Operator is written first, through ToIFCEnumeration. Each operand is a select wrapper
        /// whose Value is tested against the four operand kinds, and the matching overload converts
        /// it. An operand holding any other kind makes the method return null at once without
        /// registering, so the caller receives null, and a later request for the same EIN repeats
        /// the whole conversion.
        /// </summary>
        public static Autodesk.Revit.DB.IFC.IFCAnyHandle ToIFCAnyHandle(this IfcBooleanResult bResult)
        {
            var cachedItem = ASExporter.GetHandleFromCache(((EB.P21Instance)bResult).EIN);
            if (cachedItem != null)
                return cachedItem;
            Autodesk.Revit.DB.IFC.IFCAnyHandle ret = UTF.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcBooleanResult);
            if (bResult.Operator != null)
                UTF.IFCAnyHandleUtil.SetAttribute(ret, "Operator", bResult.Operator.ToIFCEnumeration());
            // A null Value leaves FirstOperand unset and conversion continues. Only a non-null
            // Value of an unlisted type ends the method.
            if (bResult.FirstOperand.Value != null)
            {
                // The operand handles are set directly, without the null-or-valueless filter used
                // for most other references in this file.
                if (bResult.FirstOperand.Value is IfcSolidModel)
                    UTF.IFCAnyHandleUtil.SetAttribute(ret, "FirstOperand", ((IfcSolidModel)bResult.FirstOperand.Value).ToIFCAnyHandle());
                else if (bResult.FirstOperand.Value is IfcHalfSpaceSolid)
                    UTF.IFCAnyHandleUtil.SetAttribute(ret, "FirstOperand", ((IfcHalfSpaceSolid)bResult.FirstOperand.Value).ToIFCAnyHandle());
                else if (bResult.FirstOperand.Value is IfcBooleanResult)
                    UTF.IFCAnyHandleUtil.SetAttribute(ret, "FirstOperand", ((IfcBooleanResult)bResult.FirstOperand.Value).ToIFCAnyHandle());
                else if (bResult.FirstOperand.Value is IfcCsgPrimitive3D)
                    UTF.IFCAnyHandleUtil.SetAttribute(ret, "FirstOperand", ((IfcCsgPrimitive3D)bResult.FirstOperand.Value).ToIFCAnyHandle());
                else 
                    return null;
            }
            // The second operand is handled like the first. Reaching this point means the first
            // operand was either absent or one of the four listed kinds.
            if (bResult.SecondOperand.Value != null)
            {
                if (bResult.SecondOperand.Value is IfcSolidModel)
                    UTF.IFCAnyHandleUtil.SetAttribute(ret, "SecondOperand", ((IfcSolidModel)bResult.SecondOperand.Value).ToIFCAnyHandle());
                else if (bResult.SecondOperand.Value is IfcHalfSpaceSolid)
                    UTF.IFCAnyHandleUtil.SetAttribute(ret, "SecondOperand", ((IfcHalfSpaceSolid)bResult.SecondOperand.Value).ToIFCAnyHandle());
                else if (bResult.SecondOperand.Value is IfcBooleanResult)
                    UTF.IFCAnyHandleUtil.SetAttribute(ret, "SecondOperand", ((IfcBooleanResult)bResult.SecondOperand.Value).ToIFCAnyHandle());
                else if (bResult.SecondOperand.Value is IfcCsgPrimitive3D)
                    UTF.IFCAnyHandleUtil.SetAttribute(ret, "SecondOperand", ((IfcCsgPrimitive3D)bResult.SecondOperand.Value).ToIFCAnyHandle());
                else
                    return null;
            }
            ASExporter.RegisterToCache(((EB.P21Instance)bResult).EIN, ret);
            return ret;
        }

        /// <summary>
        /// Five primitives are dispatched: block, rectangular pyramid, cylinder, cone and sphere.
        /// Any other CSG primitive gets only its Position, through SetCsgPrimitive3D.
        /// </summary>
        public static Autodesk.Revit.DB.IFC.IFCAnyHandle ToIFCAnyHandle(this IfcCsgPrimitive3D primitive)
        {
            var cachedItem = ASExporter.GetHandleFromCache(((EB.P21Instance)primitive).EIN);
            if (cachedItem != null)
                return cachedItem;
            if (primitive is IfcBlock)
                return ((IfcBlock)primitive).ToIFCAnyHandle();
            if (primitive is IfcRectangularPyramid)
                return ((IfcRectangularPyramid)primitive).ToIFCAnyHandle();
            if (primitive is IfcRightCircularCylinder)
                return ((IfcRightCircularCylinder)primitive).ToIFCAnyHandle();
            if (primitive is IfcRightCircularCone)
                return ((IfcRightCircularCone)primitive).ToIFCAnyHandle();
            if (primitive is IfcSphere)
                return ((IfcSphere)primitive).ToIFCAnyHandle();
            Autodesk.Revit.DB.IFC.IFCAnyHandle ret = UTF.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcCsgPrimitive3D);
            SetCsgPrimitive3D(primitive, ret);
            ASExporter.RegisterToCache(((EB.P21Instance)primitive).EIN, ret);
            return ret;
        }

        /// <summary>
        /// XLength, YLength and ZLength are scaled separately. Position, which places the block,
        /// comes from SetCsgPrimitive3D after them.
        /// </summary>
        public static Autodesk.Revit.DB.IFC.IFCAnyHandle ToIFCAnyHandle(this IfcBlock block)
        {
            var cachedItem = ASExporter.GetHandleFromCache(((EB.P21Instance)block).EIN);
            if (cachedItem != null)
                return cachedItem;
            Autodesk.Revit.DB.IFC.IFCAnyHandle ret = UTF.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcBlock);
            if (block.XLength != null)
                UTF.IFCAnyHandleUtil.SetAttribute(ret, "XLength", Utils.ToScaledLength(block.XLength.Value));
            if (block.YLength != null)
                UTF.IFCAnyHandleUtil.SetAttribute(ret, "YLength", Utils.ToScaledLength(block.YLength.Value));
            if (block.ZLength != null)
                UTF.IFCAnyHandleUtil.SetAttribute(ret, "ZLength", Utils.ToScaledLength(block.ZLength.Value));
            SetCsgPrimitive3D(block, ret);
            ASExporter.RegisterToCache(((EB.P21Instance)block).EIN, ret);
            return ret;
        }

        /// <summary>
        /// The base lengths XLength and YLength and the Height are all lengths, so all three go
        /// through ToScaledLength.
        /// </summary>
        public static Autodesk.Revit.DB.IFC.IFCAnyHandle ToIFCAnyHandle(this IfcRectangularPyramid pyramid)
        {
            var cachedItem = ASExporter.GetHandleFromCache(((EB.P21Instance)pyramid).EIN);
            if (cachedItem != null)
                return cachedItem;
            Autodesk.Revit.DB.IFC.IFCAnyHandle ret = UTF.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcRectangularPyramid);
            if (pyramid.XLength != null)
                UTF.IFCAnyHandleUtil.SetAttribute(ret, "XLength", Utils.ToScaledLength(pyramid.XLength.Value));
            if (pyramid.YLength != null)
                UTF.IFCAnyHandleUtil.SetAttribute(ret, "YLength", Utils.ToScaledLength(pyramid.YLength.Value));
            if (pyramid.Height != null)
                UTF.IFCAnyHandleUtil.SetAttribute(ret, "Height", Utils.ToScaledLength(pyramid.Height.Value));
            SetCsgPrimitive3D(pyramid, ret);
            ASExporter.RegisterToCache(((EB.P21Instance)pyramid).EIN, ret);
            return ret;
        }

        /// <summary>
        /// Height and Radius both pass through ToScaledLength before the shared Position is added.
        /// </summary>
        public static Autodesk.Revit.DB.IFC.IFCAnyHandle ToIFCAnyHandle(this IfcRightCircularCylinder cylinder)
        {
            var cachedItem = ASExporter.GetHandleFromCache(((EB.P21Instance)cylinder).EIN);
            if (cachedItem != null)
                return cachedItem;
            Autodesk.Revit.DB.IFC.IFCAnyHandle ret = UTF.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcRightCircularCylinder);
            if (cylinder.Height != null)
                UTF.IFCAnyHandleUtil.SetAttribute(ret, "Height", Utils.ToScaledLength(cylinder.Height.Value));
            if (cylinder.Radius != null)
                UTF.IFCAnyHandleUtil.SetAttribute(ret, "Radius", Utils.ToScaledLength(cylinder.Radius.Value));
            SetCsgPrimitive3D(cylinder, ret);
            ASExporter.RegisterToCache(((EB.P21Instance)cylinder).EIN, ret);
            return ret;
        }

        /// <summary>
        /// A cone stores only Height and BottomRadius, both scaled, plus the shared Position.
        /// </summary>
        public static Autodesk.Revit.DB.IFC.IFCAnyHandle ToIFCAnyHandle(this IfcRightCircularCone cone)
        {
            var cachedItem = ASExporter.GetHandleFromCache(((EB.P21Instance)cone).EIN);
            if (cachedItem != null)
                return cachedItem;
            Autodesk.Revit.DB.IFC.IFCAnyHandle ret = UTF.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcRightCircularCone);
            if (cone.Height != null)
                UTF.IFCAnyHandleUtil.SetAttribute(ret, "Height", Utils.ToScaledLength(cone.Height.Value));
            if (cone.BottomRadius != null)
                UTF.IFCAnyHandleUtil.SetAttribute(ret, "BottomRadius", Utils.ToScaledLength(cone.BottomRadius.Value));
            SetCsgPrimitive3D(cone, ret);
            ASExporter.RegisterToCache(((EB.P21Instance)cone).EIN, ret);
            return ret;
        }

        /// <summary>
        /// A sphere is written as a scaled Radius plus the shared Position.
        /// </summary>
        public static Autodesk.Revit.DB.IFC.IFCAnyHandle ToIFCAnyHandle(this IfcSphere sphere)
        {
            var cachedItem = ASExporter.GetHandleFromCache(((EB.P21Instance)sphere).EIN);
            if (cachedItem != null)
                return cachedItem;
            Autodesk.Revit.DB.IFC.IFCAnyHandle ret = UTF.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcSphere);
            if (sphere.Radius != null)
                UTF.IFCAnyHandleUtil.SetAttribute(ret, "Radius", Utils.ToScaledLength(sphere.Radius.Value));
            SetCsgPrimitive3D(sphere, ret);
            ASExporter.RegisterToCache(((EB.P21Instance)sphere).EIN, ret);
            return ret;
        }

        /// <summary>
        /// HatchLineAppearance, PointOfReferenceHatchLine and PatternStart are references converted
        /// recursively and kept only when usable. StartOfNextHatchLine may hold either an entity or
        /// a plain number, which is why it goes through ToIFCData rather than ToIFCAnyHandle.
        /// HatchLineAngle is copied as stored, with no length scaling.
        /// </summary>
        public static Autodesk.Revit.DB.IFC.IFCAnyHandle ToIFCAnyHandle(this IfcFillAreaStyleHatching hatch)
        {
            var cachedItem = ASExporter.GetHandleFromCache(((EB.P21Instance)hatch).EIN);
            if (cachedItem != null)
                return cachedItem;
            Autodesk.Revit.DB.IFC.IFCAnyHandle ret = UTF.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcFillAreaStyleHatching);
            if (hatch.HatchLineAppearance != null)
            {
                Autodesk.Revit.DB.IFC.IFCAnyHandle hatchAppearance = hatch.HatchLineAppearance.ToIFCAnyHandle();
                if (!UTF.IFCAnyHandleUtil.IsNullOrHasNoValue(hatchAppearance))
                    UTF.IFCAnyHandleUtil.SetAttribute(ret, "HatchLineAppearance", hatchAppearance);
            }
            // The wrapper's Value is tested, not the wrapper, so an empty select writes nothing
            // for this attribute.
            if (hatch.StartOfNextHatchLine.Value != null)
            {
                // ToIFCData returns either a handle or a boxed number here. The else branch
                // unboxes the result as a double, so ToIFCData must produce one of those two kinds
                // for this attribute.
                object o = hatch.StartOfNextHatchLine.ToIFCData();
                if (o != null)
                {
                    if (o is Autodesk.Revit.DB.IFC.IFCAnyHandle)
                        UTF.IFCAnyHandleUtil.SetAttribute(ret, "StartOfNextHatchLine", (Autodesk.Revit.DB.IFC.IFCAnyHandle)o);
                    else
                        UTF.IFCAnyHandleUtil.SetAttribute(ret, "StartOfNextHatchLine", (double)o);
                }
            }
            if (hatch.PointOfReferenceHatchLine != null)
            {
                Autodesk.Revit.DB.IFC.IFCAnyHandle pointOfRefHatchLine = hatch.PointOfReferenceHatchLine.ToIFCAnyHandle();
                if (!UTF.IFCAnyHandleUtil.IsNullOrHasNoValue(pointOfRefHatchLine))
                    UTF.IFCAnyHandleUtil.SetAttribute(ret, "PointOfReferenceHatchLine", pointOfRefHatchLine);
            }
            if (hatch.PatternStart != null)
            {
                Autodesk.Revit.DB.IFC.IFCAnyHandle patternStart = hatch.PatternStart.ToIFCAnyHandle();
                if (!UTF.IFCAnyHandleUtil.IsNullOrHasNoValue(patternStart))
                    UTF.IFCAnyHandleUtil.SetAttribute(ret, "PatternStart", patternStart);
            }
            if (hatch.HatchLineAngle != null)
                UTF.IFCAnyHandleUtil.SetAttribute(ret, "HatchLineAngle", hatch.HatchLineAngle.Value);
            ASExporter.RegisterToCache(((EB.P21Instance)hatch).EIN, ret);
            return ret;
        }

        /// <summary>
        /// TilingPattern is a reference converted recursively. Tiles is a list of tile shapes, each
        /// converted through its select type and filtered. TilingScale is a plain factor copied
        /// without ToScaledLength.
        /// </summary>
        public static Autodesk.Revit.DB.IFC.IFCAnyHandle ToIFCAnyHandle(this IfcFillAreaStyleTiles tiles)
        {
            var cachedItem = ASExporter.GetHandleFromCache(((EB.P21Instance)tiles).EIN);
            if (cachedItem != null)
                return cachedItem;
            Autodesk.Revit.DB.IFC.IFCAnyHandle ret = UTF.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcFillAreaStyleTiles);
            if (tiles.TilingPattern != null)
            {
                Autodesk.Revit.DB.IFC.IFCAnyHandle tilingPatternHnd = tiles.TilingPattern.ToIFCAnyHandle();
                if (!UTF.IFCAnyHandleUtil.IsNullOrHasNoValue(tilingPatternHnd))
                    UTF.IFCAnyHandleUtil.SetAttribute(ret, "TilingPattern", tilingPatternHnd);
            }
            if ((tiles.Tiles != null) && (tiles.Tiles.Count > 0))
            {
                List<Autodesk.Revit.DB.IFC.IFCAnyHandle> Tiles = new List<Autodesk.Revit.DB.IFC.IFCAnyHandle>();
                foreach (IfcFillAreaStyleTileShapeSelect tile in tiles.Tiles)
                {
                    Autodesk.Revit.DB.IFC.IFCAnyHandle tileHnd = tile.ToIFCAnyHandle();
                    if (!UTF.IFCAnyHandleUtil.IsNullOrHasNoValue(tileHnd))
                        Tiles.Add(tileHnd);
                }
                if (Tiles.Count > 0)
                    UTF.IFCAnyHandleUtil.SetAttribute(ret, "Tiles", Tiles);
            }
            if (tiles.TilingScale != null)
                UTF.IFCAnyHandleUtil.SetAttribute(ret, "TilingScale", tiles.TilingScale.Value);
            ASExporter.RegisterToCache(((EB.P21Instance)tiles).EIN, ret);
            return ret;
        }

        /// <summary>
        /// Only Symbol is copied. It is a reference converted recursively and is written only when
        /// its handle is usable.
        /// </summary>
        public static Autodesk.Revit.DB.IFC.IFCAnyHandle ToIFCAnyHandle(this IfcFillAreaStyleTileSymbolWithStyle style)
        {
            var cachedItem = ASExporter.GetHandleFromCache(((EB.P21Instance)style).EIN);
            if (cachedItem != null)
                return cachedItem;
            Autodesk.Revit.DB.IFC.IFCAnyHandle ret = UTF.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcFillAreaStyleTileSymbolWithStyle);
            if (style.Symbol != null)
            {
                Autodesk.Revit.DB.IFC.IFCAnyHandle symbolHnd = style.Symbol.ToIFCAnyHandle();
                if (!UTF.IFCAnyHandleUtil.IsNullOrHasNoValue(symbolHnd))
                    UTF.IFCAnyHandleUtil.SetAttribute(ret, "Symbol", symbolHnd);
            }
            ASExporter.RegisterToCache(((EB.P21Instance)style).EIN, ret);
            return ret;
        }

        /// <summary>
        /// Definition is converted with no null test on the input, and its handle is written
        /// whenever it is not null. Target goes through the null-or-valueless check used elsewhere.
        /// </summary>
        public static Autodesk.Revit.DB.IFC.IFCAnyHandle ToIFCAnyHandle(this IfcDefinedSymbol symbol)
        {
            var cachedItem = ASExporter.GetHandleFromCache(((EB.P21Instance)symbol).EIN);
            if (cachedItem != null)
                return cachedItem;
            Autodesk.Revit.DB.IFC.IFCAnyHandle ret = UTF.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcDefinedSymbol);
            Autodesk.Revit.DB.IFC.IFCAnyHandle defineHnd = symbol.Definition.ToIFCAnyHandle();
            if (defineHnd != null)
                UTF.IFCAnyHandleUtil.SetAttribute(ret, "Definition", defineHnd);

            if (symbol.Target != null)
            {
                Autodesk.Revit.DB.IFC.IFCAnyHandle targetHnd = symbol.Target.ToIFCAnyHandle();
                if (!UTF.IFCAnyHandleUtil.IsNullOrHasNoValue(targetHnd))
                    UTF.IFCAnyHandleUtil.SetAttribute(ret, "Target", targetHnd);
            }
            ASExporter.RegisterToCache(((EB.P21Instance)symbol).EIN, ret);
            return ret;
        }

        /// <summary>
        /// IfcPlanarBox is the one subtype dispatched. A plain extent carries just the two sizes
        /// that SetPlanarExtent writes.
        /// </summary>
        public static Autodesk.Revit.DB.IFC.IFCAnyHandle ToIFCAnyHandle(this IfcPlanarExtent extent)
        {
            var cachedItem = ASExporter.GetHandleFromCache(((EB.P21Instance)extent).EIN);
            if (cachedItem != null)
                return cachedItem;
            if (extent is IfcPlanarBox)
                return ((IfcPlanarBox)extent).ToIFCAnyHandle();
            Autodesk.Revit.DB.IFC.IFCAnyHandle ret = UTF.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcPlanarExtent);
            SetPlanarExtent(extent, ret);
            ASExporter.RegisterToCache(((EB.P21Instance)extent).EIN, ret);
            return ret;
        }

        /// <summary>
        /// Placement is converted unconditionally and written when its handle is not null. SizeInX
        /// and SizeInY follow from SetPlanarExtent.
        /// </summary>
        public static Autodesk.Revit.DB.IFC.IFCAnyHandle ToIFCAnyHandle(this IfcPlanarBox box)
        {
            var cachedItem = ASExporter.GetHandleFromCache(((EB.P21Instance)box).EIN);
            if (cachedItem != null)
                return cachedItem;
            Autodesk.Revit.DB.IFC.IFCAnyHandle ret = UTF.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcPlanarBox);
            Autodesk.Revit.DB.IFC.IFCAnyHandle placementHnd = box.Placement.ToIFCAnyHandle();
            if (placementHnd != null)
                UTF.IFCAnyHandleUtil.SetAttribute(ret, "Placement", placementHnd);
            SetPlanarExtent(box, ret);
            ASExporter.RegisterToCache(((EB.P21Instance)box).EIN, ret);
            return ret;
        }

        /// <summary>
        /// OuterBoundary is one converted curve, and InnerBoundaries is a list of curves. Each
        /// inner boundary binds to the IfcCurve overload and is dispatched from there. Inner
        /// boundaries that fail to convert are dropped, and the attribute is omitted when none
        /// remain.
        /// </summary>
        public static Autodesk.Revit.DB.IFC.IFCAnyHandle ToIFCAnyHandle(this IfcAnnotationFillArea annotation)
        {
            var cachedItem = ASExporter.GetHandleFromCache(((EB.P21Instance)annotation).EIN);
            if (cachedItem != null)
                return cachedItem;
            Autodesk.Revit.DB.IFC.IFCAnyHandle ret = UTF.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcAnnotationFillArea);
            if (annotation.OuterBoundary != null)
            {
                Autodesk.Revit.DB.IFC.IFCAnyHandle outerBoundaryHnd = annotation.OuterBoundary.ToIFCAnyHandle();
                if (!UTF.IFCAnyHandleUtil.IsNullOrHasNoValue(outerBoundaryHnd))
                    UTF.IFCAnyHandleUtil.SetAttribute(ret, "OuterBoundary", outerBoundaryHnd);
            }
            if ((annotation.InnerBoundaries != null) && (annotation.InnerBoundaries.Count > 0))
            {
                List<Autodesk.Revit.DB.IFC.IFCAnyHandle> InnerBoundaries = new List<Autodesk.Revit.DB.IFC.IFCAnyHandle>();
                foreach (IfcCurve cursor in annotation.InnerBoundaries)
                {
                    Autodesk.Revit.DB.IFC.IFCAnyHandle innerBoundaryHnd = cursor.ToIFCAnyHandle();
                    if (!UTF.IFCAnyHandleUtil.IsNullOrHasNoValue(innerBoundaryHnd))
                        InnerBoundaries.Add(innerBoundaryHnd);
                }
                if (InnerBoundaries.Count > 0)
                    UTF.IFCAnyHandleUtil.SetAttribute(ret, "InnerBoundaries", InnerBoundaries);
            }
            ASExporter.RegisterToCache(((EB.P21Instance)annotation).EIN, ret);
            return ret;
        }

        /// <summary>
        /// Item and TextureCoordinates are two independent references, each converted recursively.
        /// Either may be missing from the output without affecting the other.
        /// </summary>
        public static Autodesk.Revit.DB.IFC.IFCAnyHandle ToIFCAnyHandle(this IfcAnnotationSurface annotation)
        {
            var cachedItem = ASExporter.GetHandleFromCache(((EB.P21Instance)annotation).EIN);
            if (cachedItem != null)
                return cachedItem;
            Autodesk.Revit.DB.IFC.IFCAnyHandle ret = UTF.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcAnnotationSurface);
            if (annotation.Item != null)
            {
                Autodesk.Revit.DB.IFC.IFCAnyHandle itemHnd = annotation.Item.ToIFCAnyHandle();
                if (!UTF.IFCAnyHandleUtil.IsNullOrHasNoValue(itemHnd))
                    UTF.IFCAnyHandleUtil.SetAttribute(ret, "Item", itemHnd);
            }
            if (annotation.TextureCoordinates != null)
            {
                Autodesk.Revit.DB.IFC.IFCAnyHandle textureCoordHnd = annotation.TextureCoordinates.ToIFCAnyHandle();
                if (!UTF.IFCAnyHandleUtil.IsNullOrHasNoValue(textureCoordHnd))
                    UTF.IFCAnyHandleUtil.SetAttribute(ret, "TextureCoordinates", textureCoordHnd);
            }
            ASExporter.RegisterToCache(((EB.P21Instance)annotation).EIN, ret);
            return ret;
        }

        /// <summary>
        /// One subtype, IfcTextLiteralWithExtent, is dispatched. Literal, Placement and Path come
        /// from SetTextLiteral for both kinds.
        /// </summary>
        public static Autodesk.Revit.DB.IFC.IFCAnyHandle ToIFCAnyHandle(this IfcTextLiteral literal)
        {
            var cachedItem = ASExporter.GetHandleFromCache(((EB.P21Instance)literal).EIN);
            if (cachedItem != null)
                return cachedItem;
            if (literal is IfcTextLiteralWithExtent)
                return ((IfcTextLiteralWithExtent)literal).ToIFCAnyHandle();
            Autodesk.Revit.DB.IFC.IFCAnyHandle ret = UTF.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcTextLiteral);
            SetTextLiteral(literal, ret);
            ASExporter.RegisterToCache(((EB.P21Instance)literal).EIN, ret);
            return ret;
        }

        /// <summary>
        /// Extent is a reference converted recursively and kept only when usable. BoxAlignment is
        /// copied from its Value. The three common text attributes are added last.
        /// </summary>
        public static Autodesk.Revit.DB.IFC.IFCAnyHandle ToIFCAnyHandle(this IfcTextLiteralWithExtent literal)
        {
            var cachedItem = ASExporter.GetHandleFromCache(((EB.P21Instance)literal).EIN);
            if (cachedItem != null)
                return cachedItem;
            Autodesk.Revit.DB.IFC.IFCAnyHandle ret = UTF.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcTextLiteralWithExtent);
            if (literal.Extent != null)
            {
                Autodesk.Revit.DB.IFC.IFCAnyHandle extentHnd = literal.Extent.ToIFCAnyHandle();
                if (!UTF.IFCAnyHandleUtil.IsNullOrHasNoValue(extentHnd))
                    UTF.IFCAnyHandleUtil.SetAttribute(ret, "Extent", extentHnd);
            }
            if (literal.BoxAlignment != null)
                UTF.IFCAnyHandleUtil.SetAttribute(ret, "BoxAlignment", literal.BoxAlignment.Value);
            SetTextLiteral(literal, ret);
            ASExporter.RegisterToCache(((EB.P21Instance)literal).EIN, ret);
            return ret;
        }

        /// <summary>
        /// Three point kinds are dispatched, with IfcCartesianPoint first. An unmatched point
        /// becomes an IfcPoint with no attributes.
        /// </summary>
        public static Autodesk.Revit.DB.IFC.IFCAnyHandle ToIFCAnyHandle(this IfcPoint point)
        {
            var cachedItem = ASExporter.GetHandleFromCache(((EB.P21Instance)point).EIN);
            if (cachedItem != null)
                return cachedItem;
            if (point is IfcCartesianPoint)
                return ((IfcCartesianPoint)point).ToIFCAnyHandle();
            if (point is IfcPointOnCurve)
                return ((IfcPointOnCurve)point).ToIFCAnyHandle();
            if (point is IfcPointOnSurface)
                return ((IfcPointOnSurface)point).ToIFCAnyHandle();
            Autodesk.Revit.DB.IFC.IFCAnyHandle ret = UTF.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcPoint);
            ASExporter.RegisterToCache(((EB.P21Instance)point).EIN, ret);
            return ret;
        }

        /// <summary>
        /// PointParameter is a parameter along BasisCurve, not a length, so it is copied without
        /// ToScaledLength.
        /// </summary>
        public static Autodesk.Revit.DB.IFC.IFCAnyHandle ToIFCAnyHandle(this IfcPointOnCurve point)
        {
            var cachedItem = ASExporter.GetHandleFromCache(((EB.P21Instance)point).EIN);
            if (cachedItem != null)
                return cachedItem;
            Autodesk.Revit.DB.IFC.IFCAnyHandle ret = UTF.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcPointOnCurve);
            if (point.BasisCurve != null)
            {
                Autodesk.Revit.DB.IFC.IFCAnyHandle basisCurve = point.BasisCurve.ToIFCAnyHandle();
                if (!UTF.IFCAnyHandleUtil.IsNullOrHasNoValue(basisCurve))
                    UTF.IFCAnyHandleUtil.SetAttribute(ret, "BasisCurve", basisCurve);
            }
            if (point.PointParameter != null)
                UTF.IFCAnyHandleUtil.SetAttribute(ret, "PointParameter", point.PointParameter.Value);
            ASExporter.RegisterToCache(((EB.P21Instance)point).EIN, ret);
            return ret;
        }

        /// <summary>
        /// Each coordinate is scaled by ToScaledLength, and the list keeps input order. A point (4,
        /// 5, 6) is written as the three scaled values in that order, and a two-coordinate point as
        /// two.
        /// </summary>
        public static Autodesk.Revit.DB.IFC.IFCAnyHandle ToIFCAnyHandle(this IfcCartesianPoint point)
        {
            var cachedItem = ASExporter.GetHandleFromCache(((EB.P21Instance)point).EIN);
            if (cachedItem != null)
                return cachedItem;
            Autodesk.Revit.DB.IFC.IFCAnyHandle ret = UTF.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcCartesianPoint);
            // The Count check means a point with a null or empty Coordinates list is still created
            // and cached, but without the attribute.
            if ((point.Coordinates != null) && (point.Coordinates.Count > 0))
                UTF.IFCAnyHandleUtil.SetAttribute(ret, "Coordinates", 
                    point.Coordinates.Select(xx => Utils.ToScaledLength(xx.Value)).ToList());
            ASExporter.RegisterToCache(((EB.P21Instance)point).EIN, ret);
            return ret;
        }

        /// <summary>
        /// PointParameterU and PointParameterV are surface parameters and are not scaled.
        /// BasisSurface is a reference converted recursively.
        /// </summary>
        public static Autodesk.Revit.DB.IFC.IFCAnyHandle ToIFCAnyHandle(this IfcPointOnSurface point)
        {
            var cachedItem = ASExporter.GetHandleFromCache(((EB.P21Instance)point).EIN);
            if (cachedItem != null)
                return cachedItem;
            Autodesk.Revit.DB.IFC.IFCAnyHandle ret = UTF.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcPointOnSurface);
            if (point.BasisSurface != null)
            {
                Autodesk.Revit.DB.IFC.IFCAnyHandle basisSurface = point.BasisSurface.ToIFCAnyHandle();
                if (!UTF.IFCAnyHandleUtil.IsNullOrHasNoValue(basisSurface))
                    UTF.IFCAnyHandleUtil.SetAttribute(ret, "BasisSurface", basisSurface);
            }
            if (point.PointParameterU != null)
                UTF.IFCAnyHandleUtil.SetAttribute(ret, "PointParameterU", point.PointParameterU.Value);
            if (point.PointParameterV != null)
                UTF.IFCAnyHandleUtil.SetAttribute(ret, "PointParameterV", point.PointParameterV.Value);
            ASExporter.RegisterToCache(((EB.P21Instance)point).EIN, ret);
            return ret;
        }

        /// <summary>
        /// IfcBoundedCurve is tested first. Through the bounded-curve overload, that test covers
        /// composite curves, polylines, trimmed curves and B-splines. Conics, lines and the two
        /// offset curves follow, and anything else becomes an IfcCurve with no attributes.
        /// </summary>
        public static Autodesk.Revit.DB.IFC.IFCAnyHandle ToIFCAnyHandle(this IfcCurve curve)
        {
            var cachedItem = ASExporter.GetHandleFromCache(((EB.P21Instance)curve).EIN);
            if (cachedItem != null)
                return cachedItem;
            if (curve is IfcBoundedCurve)
                return ((IfcBoundedCurve)curve).ToIFCAnyHandle();
            if (curve is IfcConic)
                return ((IfcConic)curve).ToIFCAnyHandle();
            if (curve is IfcLine)
                return ((IfcLine)curve).ToIFCAnyHandle();
            if (curve is IfcOffsetCurve2D)
                return ((IfcOffsetCurve2D)curve).ToIFCAnyHandle();
            if (curve is IfcOffsetCurve3D)
                return ((IfcOffsetCurve3D)curve).ToIFCAnyHandle();
            Autodesk.Revit.DB.IFC.IFCAnyHandle ret = UTF.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcCurve);
            ASExporter.RegisterToCache(((EB.P21Instance)curve).EIN, ret);
            return ret;
        }

        /// <summary>
        /// A line is a point Pnt and a direction Dir. Both are converted independently, and either
        /// may be omitted from the output.
        /// </summary>
        public static Autodesk.Revit.DB.IFC.IFCAnyHandle ToIFCAnyHandle(this IfcLine line)
        {
            var cachedItem = ASExporter.GetHandleFromCache(((EB.P21Instance)line).EIN);
            if (cachedItem != null)
                return cachedItem;
            Autodesk.Revit.DB.IFC.IFCAnyHandle ret = UTF.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcLine);
            if (line.Pnt != null)
            {
                Autodesk.Revit.DB.IFC.IFCAnyHandle pntHnd = line.Pnt.ToIFCAnyHandle();
                if (!UTF.IFCAnyHandleUtil.IsNullOrHasNoValue(pntHnd))
                    UTF.IFCAnyHandleUtil.SetAttribute(ret, "Pnt", pntHnd);
            }
            if (line.Dir != null)
            {
                Autodesk.Revit.DB.IFC.IFCAnyHandle dirHnd = line.Dir.ToIFCAnyHandle();
                if (!UTF.IFCAnyHandleUtil.IsNullOrHasNoValue(dirHnd))
                    UTF.IFCAnyHandleUtil.SetAttribute(ret, "Dir", dirHnd);
            }
            ASExporter.RegisterToCache(((EB.P21Instance)line).EIN, ret);
            return ret;
        }

        /// <summary>
        /// Distance is the offset length and is scaled. SelfIntersect is written through
        /// ToIFCEnumeration, and BasisCurve is a reference converted recursively.
        /// </summary>
        public static Autodesk.Revit.DB.IFC.IFCAnyHandle ToIFCAnyHandle(this IfcOffsetCurve2D offCurve)
        {
            var cachedItem = ASExporter.GetHandleFromCache(((EB.P21Instance)offCurve).EIN);
            if (cachedItem != null)
                return cachedItem;
            Autodesk.Revit.DB.IFC.IFCAnyHandle ret = UTF.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcOffsetCurve2D);
            if (offCurve.BasisCurve != null)
            {
                Autodesk.Revit.DB.IFC.IFCAnyHandle basisCurveHnd = offCurve.BasisCurve.ToIFCAnyHandle();
                if (!UTF.IFCAnyHandleUtil.IsNullOrHasNoValue(basisCurveHnd))
                    UTF.IFCAnyHandleUtil.SetAttribute(ret, "BasisCurve", basisCurveHnd);
            }
            if (offCurve.Distance != null)
                UTF.IFCAnyHandleUtil.SetAttribute(ret, "Distance", Utils.ToScaledLength(offCurve.Distance.Value));
            if (offCurve.SelfIntersect != null)
                UTF.IFCAnyHandleUtil.SetAttribute(ret, "SelfIntersect", offCurve.SelfIntersect.ToIFCEnumeration());
            ASExporter.RegisterToCache(((EB.P21Instance)offCurve).EIN, ret);
            return ret;
        }

        /// <summary>
        /// Same as the 2D offset curve plus RefDirection, a reference converted recursively. In
        /// IFC, that direction fixes the offset in 3D space.
        /// </summary>
        public static Autodesk.Revit.DB.IFC.IFCAnyHandle ToIFCAnyHandle(this IfcOffsetCurve3D offCurve)
        {
            var cachedItem = ASExporter.GetHandleFromCache(((EB.P21Instance)offCurve).EIN);
            if (cachedItem != null)
                return cachedItem;
            Autodesk.Revit.DB.IFC.IFCAnyHandle ret = UTF.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcOffsetCurve3D);
            if (offCurve.BasisCurve != null)
            {
                Autodesk.Revit.DB.IFC.IFCAnyHandle basisCurveHnd = offCurve.BasisCurve.ToIFCAnyHandle();
                if (!UTF.IFCAnyHandleUtil.IsNullOrHasNoValue(basisCurveHnd))
                    UTF.IFCAnyHandleUtil.SetAttribute(ret, "BasisCurve", basisCurveHnd);
            }
            if (offCurve.Distance != null)
                UTF.IFCAnyHandleUtil.SetAttribute(ret, "Distance", Utils.ToScaledLength(offCurve.Distance.Value));
            if (offCurve.SelfIntersect != null)
                UTF.IFCAnyHandleUtil.SetAttribute(ret, "SelfIntersect", offCurve.SelfIntersect.ToIFCEnumeration());
            if (offCurve.RefDirection != null)
            {
                Autodesk.Revit.DB.IFC.IFCAnyHandle refDirectionHnd = offCurve.RefDirection.ToIFCAnyHandle();
                if (!UTF.IFCAnyHandleUtil.IsNullOrHasNoValue(refDirectionHnd))
                    UTF.IFCAnyHandleUtil.SetAttribute(ret, "RefDirection", refDirectionHnd);
            }
            ASExporter.RegisterToCache(((EB.P21Instance)offCurve).EIN, ret);
            return ret;
        }

        /// <summary>
        /// Four bounded curve kinds are dispatched. IfcCompositeCurve comes first, and its overload
        /// also handles Ifc2DCompositeCurve.
        /// </summary>
        public static Autodesk.Revit.DB.IFC.IFCAnyHandle ToIFCAnyHandle(this IfcBoundedCurve bCurve)
        {
            var cachedItem = ASExporter.GetHandleFromCache(((EB.P21Instance)bCurve).EIN);
            if (cachedItem != null)
                return cachedItem;
            if (bCurve is IfcCompositeCurve)
                return ((IfcCompositeCurve)bCurve).ToIFCAnyHandle();
            if (bCurve is IfcPolyline)
                return ((IfcPolyline)bCurve).ToIFCAnyHandle();
            if (bCurve is IfcTrimmedCurve)
                return ((IfcTrimmedCurve)bCurve).ToIFCAnyHandle();
            if (bCurve is IfcBSplineCurve)
                return ((IfcBSplineCurve)bCurve).ToIFCAnyHandle();
            Autodesk.Revit.DB.IFC.IFCAnyHandle ret = UTF.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcBoundedCurve);
            ASExporter.RegisterToCache(((EB.P21Instance)bCurve).EIN, ret);
            return ret;
        }

        /// <summary>
        /// Ifc2DCompositeCurve has no overload of its own. This one picks the entity type with a
        /// type test and fills both kinds with SetCompositeCurve, since the 2D variant gets no
        /// extra attributes here.
        /// </summary>
        public static Autodesk.Revit.DB.IFC.IFCAnyHandle ToIFCAnyHandle(this IfcCompositeCurve cCurve)
        {
            var cachedItem = ASExporter.GetHandleFromCache(((EB.P21Instance)cCurve).EIN);
            if (cachedItem != null)
                return cachedItem;
            Autodesk.Revit.DB.IFC.IFCAnyHandle ret;
            if (cCurve is Ifc2DCompositeCurve)
                ret = UTF.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.Ifc2DCompositeCurve);
            else
                ret = UTF.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcCompositeCurve);
            SetCompositeCurve(cCurve, ret);
            ASExporter.RegisterToCache(((EB.P21Instance)cCurve).EIN, ret);
            return ret;
        }

        /// <summary>
        /// Converts each point through the IfcCartesianPoint overload, which length-scales it, and
        /// keeps input order.
        /// </summary>
        public static Autodesk.Revit.DB.IFC.IFCAnyHandle ToIFCAnyHandle(this IfcPolyline poly)
        {
            var cachedItem = ASExporter.GetHandleFromCache(((EB.P21Instance)poly).EIN);
            if (cachedItem != null)
                return cachedItem;
            Autodesk.Revit.DB.IFC.IFCAnyHandle ret = UTF.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcPolyline);
            if ((poly.Points != null) && (poly.Points.Count > 0))
            {
                List<Autodesk.Revit.DB.IFC.IFCAnyHandle> Points = new List<Autodesk.Revit.DB.IFC.IFCAnyHandle>();
                foreach (IfcCartesianPoint cp in poly.Points)
                {
                    Autodesk.Revit.DB.IFC.IFCAnyHandle cpHnd = cp.ToIFCAnyHandle();
                    if (!UTF.IFCAnyHandleUtil.IsNullOrHasNoValue(cpHnd))
                        Points.Add(cpHnd);
                }
                // At least two usable points are needed. With three inputs of which one fails, two
                // remain and Points is written. If only one remains, the polyline is still created
                // and cached, but without Points.
                if (Points.Count > 1)
                    UTF.IFCAnyHandleUtil.SetAttribute(ret, "Points", Points);
            }
            ASExporter.RegisterToCache(((EB.P21Instance)poly).EIN, ret);
            return ret;
        }

        /// <summary>
        /// Trim1 and Trim2 are lists of trimming selects that SetTrim turns into IFCData. In IFC,
        /// SenseAgreement tells whether the trimmed part follows the basis curve's direction.
        /// MasterRepresentation is written through ToIFCEnumeration.
        /// </summary>
        public static Autodesk.Revit.DB.IFC.IFCAnyHandle ToIFCAnyHandle(this IfcTrimmedCurve tCurve)
        {
            var cachedItem = ASExporter.GetHandleFromCache(((EB.P21Instance)tCurve).EIN);
            if (cachedItem != null)
                return cachedItem;
            Autodesk.Revit.DB.IFC.IFCAnyHandle ret = UTF.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcTrimmedCurve);
            if (tCurve.BasisCurve != null)
            {
                Autodesk.Revit.DB.IFC.IFCAnyHandle basiscurve = tCurve.BasisCurve.ToIFCAnyHandle();
                if (!UTF.IFCAnyHandleUtil.IsNullOrHasNoValue(basiscurve))
                    UTF.IFCAnyHandleUtil.SetAttribute(ret, "BasisCurve", basiscurve);
            }
            // A trim list is passed to SetTrim only when it has at least one entry. SetTrim can
            // still write nothing if every entry converts to null.
            if ((tCurve.Trim1 != null) && (tCurve.Trim1.Count > 0))
                SetTrim(tCurve.Trim1, 1, ret);
            if ((tCurve.Trim2 != null) && (tCurve.Trim2.Count > 0))
                SetTrim(tCurve.Trim2, 2, ret);
            if (tCurve.SenseAgreement != null)
                UTF.IFCAnyHandleUtil.SetAttribute(ret, "SenseAgreement", tCurve.SenseAgreement.Value);
            if (tCurve.MasterRepresentation != null)
                UTF.IFCAnyHandleUtil.SetAttribute(ret, "MasterRepresentation", tCurve.MasterRepresentation.ToIFCEnumeration());
            ASExporter.RegisterToCache(((EB.P21Instance)tCurve).EIN, ret);
            return ret;
        }

        /// <summary>
        /// Bezier curves are split off here, and rational Bezier curves one level further down
        /// through the Bezier overload. A plain B-spline gets the common B-spline attributes from
        /// SetBSplineCurve.
        /// </summary>
        public static Autodesk.Revit.DB.IFC.IFCAnyHandle ToIFCAnyHandle(this IfcBSplineCurve bCurve)
        {
            var cachedItem = ASExporter.GetHandleFromCache(((EB.P21Instance)bCurve).EIN);
            if (cachedItem != null)
                return cachedItem;
            if (bCurve is IfcBezierCurve)
                return ((IfcBezierCurve)bCurve).ToIFCAnyHandle();
            Autodesk.Revit.DB.IFC.IFCAnyHandle ret = UTF.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcBSplineCurve);
            SetBSplineCurve(bCurve, ret);
            ASExporter.RegisterToCache(((EB.P21Instance)bCurve).EIN, ret);
            return ret;
        }

        /// <summary>
        /// Dispatch continues one more level, to IfcRationalBezierCurve. A non-rational Bezier
        /// curve has only the B-spline attributes.
        /// </summary>
        public static Autodesk.Revit.DB.IFC.IFCAnyHandle ToIFCAnyHandle(this IfcBezierCurve bCurve)
        {
            var cachedItem = ASExporter.GetHandleFromCache(((EB.P21Instance)bCurve).EIN);
            if (cachedItem != null)
                return cachedItem;
            if (bCurve is IfcRationalBezierCurve)
                return ((IfcRationalBezierCurve)bCurve).ToIFCAnyHandle();
            Autodesk.Revit.DB.IFC.IFCAnyHandle ret = UTF.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcBezierCurve);
            SetBSplineCurve(bCurve, ret);
            ASExporter.RegisterToCache(((EB.P21Instance)bCurve).EIN, ret);
            return ret;
        }

        /// <summary>
        /// WeightsData is written before the common B-spline attributes. It is set only when the
        /// list is non-empty.
        /// </summary>
        public static Autodesk.Revit.DB.IFC.IFCAnyHandle ToIFCAnyHandle(this IfcRationalBezierCurve rBCurve)
        {
            var cachedItem = ASExporter.GetHandleFromCache(((EB.P21Instance)rBCurve).EIN);
            if (cachedItem != null)
                return cachedItem;
            Autodesk.Revit.DB.IFC.IFCAnyHandle ret = UTF.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcRationalBezierCurve);
            // Select unwraps each weight to its number. No ToScaledLength applies, since weights
            // are unitless factors.
            if ((rBCurve.WeightsData != null) && (rBCurve.WeightsData.Count > 0))
                UTF.IFCAnyHandleUtil.SetAttribute(ret, "WeightsData", rBCurve.WeightsData.Select(xx => xx.Value).ToList());
            SetBSplineCurve(rBCurve, ret);
            ASExporter.RegisterToCache(((EB.P21Instance)rBCurve).EIN, ret);
            return ret;
        }

        /// <summary>
        /// Circles and ellipses are dispatched. A conic of any other kind keeps only its Position,
        /// through SetConic.
        /// </summary>
        public static Autodesk.Revit.DB.IFC.IFCAnyHandle ToIFCAnyHandle(this IfcConic conic)
        {
            var cachedItem = ASExporter.GetHandleFromCache(((EB.P21Instance)conic).EIN);
            if (cachedItem != null)
                return cachedItem;
            if (conic is IfcCircle)
                return ((IfcCircle)conic).ToIFCAnyHandle();
            if (conic is IfcEllipse)
                return ((IfcEllipse)conic).ToIFCAnyHandle();
            Autodesk.Revit.DB.IFC.IFCAnyHandle ret = UTF.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcConic);
            SetConic(conic, ret);
            ASExporter.RegisterToCache(((EB.P21Instance)conic).EIN, ret);
            return ret;
        }

        /// <summary>
        /// The radius is a length, so it passes through ToScaledLength before the shared Position
        /// is added.
        /// </summary>
        public static Autodesk.Revit.DB.IFC.IFCAnyHandle ToIFCAnyHandle(this IfcCircle circle)
        {
            var cachedItem = ASExporter.GetHandleFromCache(((EB.P21Instance)circle).EIN);
            if (cachedItem != null)
                return cachedItem;
            Autodesk.Revit.DB.IFC.IFCAnyHandle ret = UTF.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcCircle);
            if(circle.Radius != null)
                UTF.IFCAnyHandleUtil.SetAttribute(ret, "Radius", Utils.ToScaledLength(circle.Radius.Value));
            SetConic(circle, ret);
            ASExporter.RegisterToCache(((EB.P21Instance)circle).EIN, ret);
            return ret;
        }

        /// <summary>
        /// Converts an ellipse: SemiAxis1 and SemiAxis2 are length-scaled.
        /// </summary>
        public static Autodesk.Revit.DB.IFC.IFCAnyHandle ToIFCAnyHandle(this IfcEllipse ellipse)
        {
            var cachedItem = ASExporter.GetHandleFromCache(((EB.P21Instance)ellipse).EIN);
            if (cachedItem != null)
                return cachedItem;
            Autodesk.Revit.DB.IFC.IFCAnyHandle ret = UTF.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcEllipse);
            if (ellipse.SemiAxis1 != null)
                UTF.IFCAnyHandleUtil.SetAttribute(ret, "SemiAxis1", Utils.ToScaledLength(ellipse.SemiAxis1.Value));
            if (ellipse.SemiAxis2 != null)
                UTF.IFCAnyHandleUtil.SetAttribute(ret, "SemiAxis2", Utils.ToScaledLength(ellipse.SemiAxis2.Value));
            // Position comes from SetConic, the same helper that circles and the fallback conic
            // use.
            SetConic(ellipse, ret);
            ASExporter.RegisterToCache(((EB.P21Instance)ellipse).EIN, ret);
            return ret;
        }

        /// <summary>
        /// Elementary, swept and bounded surfaces are dispatched, in that order. Any other surface
        /// becomes an IfcSurface with no attributes.
        /// </summary>
        public static Autodesk.Revit.DB.IFC.IFCAnyHandle ToIFCAnyHandle(this IfcSurface surface)
        {
            var cachedItem = ASExporter.GetHandleFromCache(((EB.P21Instance)surface).EIN);
            if (cachedItem != null)
                return cachedItem;
            if (surface is IfcElementarySurface)
                return ((IfcElementarySurface)surface).ToIFCAnyHandle();
            if (surface is IfcSweptSurface)
                return ((IfcSweptSurface)surface).ToIFCAnyHandle();
            if (surface is IfcBoundedSurface)
                return ((IfcBoundedSurface)surface).ToIFCAnyHandle();
            var ret = UTF.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcSurface);
            ASExporter.RegisterToCache(((EB.P21Instance)surface).EIN, ret);
            return ret;
        }

        /// <summary>
        /// IfcPlane is the only elementary surface with its own overload. Other elementary surfaces
        /// are written with the supertype's entity type and just their Position.
        /// </summary>
        public static Autodesk.Revit.DB.IFC.IFCAnyHandle ToIFCAnyHandle(this IfcElementarySurface surface)
        {
            var cachedItem = ASExporter.GetHandleFromCache(((EB.P21Instance)surface).EIN);
            if (cachedItem != null)
                return cachedItem;
            if (surface is IfcPlane)
                return ((IfcPlane)surface).ToIFCAnyHandle();
            Autodesk.Revit.DB.IFC.IFCAnyHandle ret = UTF.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcElementarySurface);
            SetElementarySurface(surface, ret);
            ASExporter.RegisterToCache(((EB.P21Instance)surface).EIN, ret);
            return ret;
        }

        /// <summary>
        /// A plane is described entirely by its Position here, copied through SetElementarySurface.
        /// </summary>
        public static Autodesk.Revit.DB.IFC.IFCAnyHandle ToIFCAnyHandle(this IfcPlane plane)
        {
            var cachedItem = ASExporter.GetHandleFromCache(((EB.P21Instance)plane).EIN);
            if (cachedItem != null)
                return cachedItem;
            Autodesk.Revit.DB.IFC.IFCAnyHandle ret = UTF.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcPlane);
            SetElementarySurface(plane, ret);
            ASExporter.RegisterToCache(((EB.P21Instance)plane).EIN, ret);
            return ret;
        }

        /// <summary>
        /// Surfaces of revolution and of linear extrusion are dispatched. Both share SweptCurve and
        /// Position through SetSweptSurface, as does the fallback.
        /// </summary>
        public static Autodesk.Revit.DB.IFC.IFCAnyHandle ToIFCAnyHandle(this IfcSweptSurface surface)
        {
            var cachedItem = ASExporter.GetHandleFromCache(((EB.P21Instance)surface).EIN);
            if (cachedItem != null)
                return cachedItem;
            if (surface is IfcSurfaceOfRevolution)
                return ((IfcSurfaceOfRevolution)surface).ToIFCAnyHandle();
            if (surface is IfcSurfaceOfLinearExtrusion)
                return ((IfcSurfaceOfLinearExtrusion)surface).ToIFCAnyHandle();
            var ret = UTF.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcSweptSurface);
            SetSweptSurface(surface, ret);
            ASExporter.RegisterToCache(((EB.P21Instance)surface).EIN, ret);
            return ret;
        }

        /// <summary>
        /// AxisPosition, the axis placement about which the curve is swept, is added before the
        /// shared swept-surface attributes.
        /// </summary>
        public static Autodesk.Revit.DB.IFC.IFCAnyHandle ToIFCAnyHandle(this IfcSurfaceOfRevolution surface)
        {
            var cachedItem = ASExporter.GetHandleFromCache(((EB.P21Instance)surface).EIN);
            if (cachedItem != null)
                return cachedItem;
            Autodesk.Revit.DB.IFC.IFCAnyHandle ret = UTF.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcSurfaceOfRevolution);
            if (surface.AxisPosition != null)
            {
                Autodesk.Revit.DB.IFC.IFCAnyHandle axisPositionHnd = surface.AxisPosition.ToIFCAnyHandle();
                if (!UTF.IFCAnyHandleUtil.IsNullOrHasNoValue(axisPositionHnd))
                    UTF.IFCAnyHandleUtil.SetAttribute(ret, "AxisPosition", axisPositionHnd);
            }
            SetSweptSurface(surface, ret);
            ASExporter.RegisterToCache(((EB.P21Instance)surface).EIN, ret);
            return ret;
        }

        /// <summary>
        /// ExtrudedDirection is a converted direction and Depth a length, so only Depth is scaled.
        /// A depth of 5 is written as ToScaledLength(5).
        /// </summary>
        public static Autodesk.Revit.DB.IFC.IFCAnyHandle ToIFCAnyHandle(this IfcSurfaceOfLinearExtrusion surface)
        {
            var cachedItem = ASExporter.GetHandleFromCache(((EB.P21Instance)surface).EIN);
            if (cachedItem != null)
                return cachedItem;
            Autodesk.Revit.DB.IFC.IFCAnyHandle ret = UTF.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcSurfaceOfLinearExtrusion);
            if (surface.ExtrudedDirection != null)
            {
                Autodesk.Revit.DB.IFC.IFCAnyHandle extrudedDirectionHnd = surface.ExtrudedDirection.ToIFCAnyHandle();
                if (!UTF.IFCAnyHandleUtil.IsNullOrHasNoValue(extrudedDirectionHnd))
                    UTF.IFCAnyHandleUtil.SetAttribute(ret, "ExtrudedDirection", extrudedDirectionHnd);
            }
            if (surface.Depth != null)
                UTF.IFCAnyHandleUtil.SetAttribute(ret, "Depth", Utils.ToScaledLength(surface.Depth.Value));
            SetSweptSurface(surface, ret);
            ASExporter.RegisterToCache(((EB.P21Instance)surface).EIN, ret);
            return ret;
        }

        /// <summary>
        /// Curve-bounded planes and rectangular trimmed surfaces are dispatched. Any other bounded
        /// surface is created with no attributes.
        /// </summary>
        public static Autodesk.Revit.DB.IFC.IFCAnyHandle ToIFCAnyHandle(this IfcBoundedSurface surface)
        {
            var cachedItem = ASExporter.GetHandleFromCache(((EB.P21Instance)surface).EIN);
            if (cachedItem != null)
                return cachedItem;
            if (surface is IfcCurveBoundedPlane)
                return ((IfcCurveBoundedPlane)surface).ToIFCAnyHandle();
            if (surface is IfcRectangularTrimmedSurface)
                return ((IfcRectangularTrimmedSurface)surface).ToIFCAnyHandle();
            var ret = UTF.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcBoundedSurface);
            ASExporter.RegisterToCache(((EB.P21Instance)surface).EIN, ret);
            return ret;
        }

        /// <summary>
        /// BasisSurface and OuterBoundary are single references converted recursively, and
        /// InnerBoundaries is a filtered list of curves. As elsewhere, a list with no usable
        /// entries leaves its attribute unset.
        /// </summary>
        public static Autodesk.Revit.DB.IFC.IFCAnyHandle ToIFCAnyHandle(this IfcCurveBoundedPlane surface)
        {
            var cachedItem = ASExporter.GetHandleFromCache(((EB.P21Instance)surface).EIN);
            if (cachedItem != null)
                return cachedItem;
            Autodesk.Revit.DB.IFC.IFCAnyHandle ret = UTF.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcCurveBoundedPlane);
            if (surface.BasisSurface != null)
            {
                Autodesk.Revit.DB.IFC.IFCAnyHandle basisSurface = surface.BasisSurface.ToIFCAnyHandle();
                if (!UTF.IFCAnyHandleUtil.IsNullOrHasNoValue(basisSurface))
                    UTF.IFCAnyHandleUtil.SetAttribute(ret, "BasisSurface", basisSurface);
            }
            if (surface.OuterBoundary != null)
            {
                Autodesk.Revit.DB.IFC.IFCAnyHandle outerBoundary = surface.OuterBoundary.ToIFCAnyHandle();
                if (!UTF.IFCAnyHandleUtil.IsNullOrHasNoValue(outerBoundary))
                    UTF.IFCAnyHandleUtil.SetAttribute(ret, "OuterBoundary", outerBoundary);
            }
            if ((surface.InnerBoundaries != null) && (surface.InnerBoundaries.Count > 0))
            {
                List<Autodesk.Revit.DB.IFC.IFCAnyHandle> innerBoundaries = new List<Autodesk.Revit.DB.IFC.IFCAnyHandle>();
                foreach (IfcCurve cursor in surface.InnerBoundaries)
                {
                    Autodesk.Revit.DB.IFC.IFCAnyHandle innerBoundaryHnd = cursor.ToIFCAnyHandle();
                    if (!UTF.IFCAnyHandleUtil.IsNullOrHasNoValue(innerBoundaryHnd))
                        innerBoundaries.Add(innerBoundaryHnd);
                }
                if (innerBoundaries.Count > 0)
                    UTF.IFCAnyHandleUtil.SetAttribute(ret, "InnerBoundaries", innerBoundaries);
            }
            ASExporter.RegisterToCache(((EB.P21Instance)surface).EIN, ret);
            return ret;
        }

        /// <summary>
        /// U1, U2, V1 and V2 are parameter bounds on BasisSurface and are written unscaled. Usense
        /// and Vsense are booleans copied from their Value. Each of the six is written only when
        /// present.
        /// </summary>
        public static Autodesk.Revit.DB.IFC.IFCAnyHandle ToIFCAnyHandle(this IfcRectangularTrimmedSurface surface)
        {
            var cachedItem = ASExporter.GetHandleFromCache(((EB.P21Instance)surface).EIN);
            if (cachedItem != null)
                return cachedItem;
            Autodesk.Revit.DB.IFC.IFCAnyHandle ret = UTF.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcRectangularTrimmedSurface);
            if (surface.BasisSurface != null)
            {
                Autodesk.Revit.DB.IFC.IFCAnyHandle basisSurface = surface.BasisSurface.ToIFCAnyHandle();
                if (!UTF.IFCAnyHandleUtil.IsNullOrHasNoValue(basisSurface))
                    UTF.IFCAnyHandleUtil.SetAttribute(ret, "BasisSurface", basisSurface);
            }
            if (surface.U1 != null)
                UTF.IFCAnyHandleUtil.SetAttribute(ret, "U1", surface.U1.Value);
            if (surface.V1 != null)
                UTF.IFCAnyHandleUtil.SetAttribute(ret, "V1", surface.V1.Value);
            if (surface.U2 != null)
                UTF.IFCAnyHandleUtil.SetAttribute(ret, "U2", surface.U2.Value);
            if (surface.V2 != null)
                UTF.IFCAnyHandleUtil.SetAttribute(ret, "V2", surface.V2.Value);
            if (surface.Usense != null)
                UTF.IFCAnyHandleUtil.SetAttribute(ret, "Usense", surface.Usense.Value);
            if (surface.Vsense != null)
                UTF.IFCAnyHandleUtil.SetAttribute(ret, "Vsense", surface.Vsense.Value);
            ASExporter.RegisterToCache(((EB.P21Instance)surface).EIN, ret);
            return ret;
        }

        /// <summary>
        /// Four solid kinds are dispatched: manifold B-reps, swept area solids, CSG solids and
        /// swept disk solids. Any other solid model becomes an IfcSolidModel with no attributes.
        /// </summary>
        public static Autodesk.Revit.DB.IFC.IFCAnyHandle ToIFCAnyHandle(this IfcSolidModel solidModel)
        {
            var cachedItem = ASExporter.GetHandleFromCache(((EB.P21Instance)solidModel).EIN);
            if (cachedItem != null)
                return cachedItem;
            if (solidModel is IfcManifoldSolidBrep)
                return ((IfcManifoldSolidBrep)solidModel).ToIFCAnyHandle();
            if (solidModel is IfcSweptAreaSolid)
                return ((IfcSweptAreaSolid)solidModel).ToIFCAnyHandle();
            if (solidModel is IfcCsgSolid)
                return ((IfcCsgSolid)solidModel).ToIFCAnyHandle();
            if (solidModel is IfcSweptDiskSolid)
                return ((IfcSweptDiskSolid)solidModel).ToIFCAnyHandle();
            var ret = UTF.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcSolidModel);
            ASExporter.RegisterToCache(((EB.P21Instance)solidModel).EIN, ret);
            return ret;
        }

        /// <summary>
        /// Faceted B-reps and faceted B-reps with voids are dispatched. Both overloads and the
        /// fallback copy Outer through SetManifoldSolidBrep.
        /// </summary>
        public static Autodesk.Revit.DB.IFC.IFCAnyHandle ToIFCAnyHandle(this IfcManifoldSolidBrep manifoldSolidBrep)
        {
            var cachedItem = ASExporter.GetHandleFromCache(((EB.P21Instance)manifoldSolidBrep).EIN);
            if (cachedItem != null)
                return cachedItem;
            if (manifoldSolidBrep is IfcFacetedBrep)
                return ((IfcFacetedBrep)manifoldSolidBrep).ToIFCAnyHandle();
            if (manifoldSolidBrep is IfcFacetedBrepWithVoids)
                return ((IfcFacetedBrepWithVoids)manifoldSolidBrep).ToIFCAnyHandle();
            Autodesk.Revit.DB.IFC.IFCAnyHandle ret = UTF.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcManifoldSolidBrep);
            SetManifoldSolidBrep(manifoldSolidBrep, ret);
            ASExporter.RegisterToCache(((EB.P21Instance)manifoldSolidBrep).EIN, ret);
            return ret;
        }

        /// <summary>
        /// A faceted B-rep is written as its Outer shell only.
        /// </summary>
        public static Autodesk.Revit.DB.IFC.IFCAnyHandle ToIFCAnyHandle(this IfcFacetedBrep facetedBrep)
        {
            var cachedItem = ASExporter.GetHandleFromCache(((EB.P21Instance)facetedBrep).EIN);
            if (cachedItem != null)
                return cachedItem;
            Autodesk.Revit.DB.IFC.IFCAnyHandle ret = UTF.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcFacetedBrep);
            SetManifoldSolidBrep(facetedBrep, ret);
            ASExporter.RegisterToCache(((EB.P21Instance)facetedBrep).EIN, ret);
            return ret;
        }

        /// <summary>
        /// Voids is a list of closed shells. Each binds to the closed-shell overload because of the
        /// loop variable's type. Outer is added afterwards, by SetManifoldSolidBrep.
        /// </summary>
        public static Autodesk.Revit.DB.IFC.IFCAnyHandle ToIFCAnyHandle(this IfcFacetedBrepWithVoids facetedBrep)
        {
            var cachedItem = ASExporter.GetHandleFromCache(((EB.P21Instance)facetedBrep).EIN);
            if (cachedItem != null)
                return cachedItem;
            Autodesk.Revit.DB.IFC.IFCAnyHandle ret = UTF.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcFacetedBrepWithVoids);
            if ((facetedBrep.Voids != null) && (facetedBrep.Voids.Count > 0))
            {
                List<Autodesk.Revit.DB.IFC.IFCAnyHandle> Voids = new List<Autodesk.Revit.DB.IFC.IFCAnyHandle>();
                foreach (IfcClosedShell shell in facetedBrep.Voids)
                {
                    Autodesk.Revit.DB.IFC.IFCAnyHandle shellHnd = shell.ToIFCAnyHandle();
                    if (!UTF.IFCAnyHandleUtil.IsNullOrHasNoValue(shellHnd))
                        Voids.Add(shellHnd);
                }
                if (Voids.Count > 0)
                    UTF.IFCAnyHandleUtil.SetAttribute(ret, "Voids", Voids);
            }
            SetManifoldSolidBrep(facetedBrep, ret);
            ASExporter.RegisterToCache(((EB.P21Instance)facetedBrep).EIN, ret);
            return ret;
        }

        /// <summary>
        /// Extruded, revolved and surface-curve-swept solids are dispatched. The fallback and all
        /// three subtypes share SweptArea and Position from SetSweptAreaSolid.
        /// </summary>
        public static Autodesk.Revit.DB.IFC.IFCAnyHandle ToIFCAnyHandle(this IfcSweptAreaSolid sweptAreaSolid)
        {
            var cachedItem = ASExporter.GetHandleFromCache(((EB.P21Instance)sweptAreaSolid).EIN);
            if (cachedItem != null)
                return cachedItem;
            if (sweptAreaSolid is IfcExtrudedAreaSolid)
                return ((IfcExtrudedAreaSolid)sweptAreaSolid).ToIFCAnyHandle();
            if (sweptAreaSolid is IfcRevolvedAreaSolid)
                return ((IfcRevolvedAreaSolid)sweptAreaSolid).ToIFCAnyHandle();
            if (sweptAreaSolid is IfcSurfaceCurveSweptAreaSolid)
                return ((IfcSurfaceCurveSweptAreaSolid)sweptAreaSolid).ToIFCAnyHandle();
            Autodesk.Revit.DB.IFC.IFCAnyHandle ret = UTF.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcSweptAreaSolid);
            SetSweptAreaSolid(sweptAreaSolid, ret);
            ASExporter.RegisterToCache(((EB.P21Instance)sweptAreaSolid).EIN, ret);
            return ret;
        }

        /// <summary>
        /// The extrusion direction is a converted direction and Depth a length. A depth of 3 is
        /// written as ToScaledLength(3). SweptArea and Position are added last.
        /// </summary>
        public static Autodesk.Revit.DB.IFC.IFCAnyHandle ToIFCAnyHandle(this IfcExtrudedAreaSolid extrudedAreaSolid)
        {
            var cachedItem = ASExporter.GetHandleFromCache(((EB.P21Instance)extrudedAreaSolid).EIN);
            if (cachedItem != null)
                return cachedItem;
            Autodesk.Revit.DB.IFC.IFCAnyHandle ret = UTF.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcExtrudedAreaSolid);
            if (extrudedAreaSolid.ExtrudedDirection != null)
            {
                Autodesk.Revit.DB.IFC.IFCAnyHandle extrudedDirection = extrudedAreaSolid.ExtrudedDirection.ToIFCAnyHandle();
                if (!UTF.IFCAnyHandleUtil.IsNullOrHasNoValue(extrudedDirection))
                    UTF.IFCAnyHandleUtil.SetAttribute(ret, "ExtrudedDirection", extrudedDirection);
            }
            if (extrudedAreaSolid.Depth != null)
                UTF.IFCAnyHandleUtil.SetAttribute(ret, "Depth", Utils.ToScaledLength(extrudedAreaSolid.Depth.Value));
            SetSweptAreaSolid(extrudedAreaSolid, ret);
            ASExporter.RegisterToCache(((EB.P21Instance)extrudedAreaSolid).EIN, ret);
            return ret;
        }

        /// <summary>
        /// Axis is the converted axis placement. Angle is the sweep angle, copied without
        /// conversion since it is not a length.
        /// </summary>
        public static Autodesk.Revit.DB.IFC.IFCAnyHandle ToIFCAnyHandle(this IfcRevolvedAreaSolid revolvedArea)
        {
            var cachedItem = ASExporter.GetHandleFromCache(((EB.P21Instance)revolvedArea).EIN);
            if (cachedItem != null)
                return cachedItem;
            Autodesk.Revit.DB.IFC.IFCAnyHandle ret = UTF.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcRevolvedAreaSolid);
            if (revolvedArea.Axis != null)
            {
                Autodesk.Revit.DB.IFC.IFCAnyHandle axisHnd = revolvedArea.Axis.ToIFCAnyHandle();
                if (!UTF.IFCAnyHandleUtil.IsNullOrHasNoValue(axisHnd))
                    UTF.IFCAnyHandleUtil.SetAttribute(ret, "Axis", axisHnd);
            }
            if (revolvedArea.Angle != null)
                UTF.IFCAnyHandleUtil.SetAttribute(ret, "Angle", revolvedArea.Angle.Value);
            SetSweptAreaSolid(revolvedArea, ret);
            ASExporter.RegisterToCache(((EB.P21Instance)revolvedArea).EIN, ret);
            return ret;
        }

        /// <summary>
        /// Directrix and ReferenceSurface are references converted recursively. StartParam and
        /// EndParam are curve parameters and are copied as given.
        /// </summary>
        public static Autodesk.Revit.DB.IFC.IFCAnyHandle ToIFCAnyHandle(this IfcSurfaceCurveSweptAreaSolid cSASolid)
        {
            var cachedItem = ASExporter.GetHandleFromCache(((EB.P21Instance)cSASolid).EIN);
            if (cachedItem != null)
                return cachedItem;
            Autodesk.Revit.DB.IFC.IFCAnyHandle ret = UTF.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcSurfaceCurveSweptAreaSolid);
            if (cSASolid.Directrix != null)
            {
                Autodesk.Revit.DB.IFC.IFCAnyHandle directrixHnd = cSASolid.Directrix.ToIFCAnyHandle();
                if (!UTF.IFCAnyHandleUtil.IsNullOrHasNoValue(directrixHnd))
                    UTF.IFCAnyHandleUtil.SetAttribute(ret, "Directrix", directrixHnd);
            }
            if (cSASolid.StartParam != null)
                UTF.IFCAnyHandleUtil.SetAttribute(ret, "StartParam", cSASolid.StartParam.Value);
            if (cSASolid.EndParam != null)
                UTF.IFCAnyHandleUtil.SetAttribute(ret, "EndParam", cSASolid.EndParam.Value);
            if (cSASolid.ReferenceSurface != null)
            {
                Autodesk.Revit.DB.IFC.IFCAnyHandle refSurfaceHnd = cSASolid.ReferenceSurface.ToIFCAnyHandle();
                if (!UTF.IFCAnyHandleUtil.IsNullOrHasNoValue(refSurfaceHnd))
                    UTF.IFCAnyHandleUtil.SetAttribute(ret, "ReferenceSurface", refSurfaceHnd);
            }
            SetSweptAreaSolid(cSASolid, ret);
            ASExporter.RegisterToCache(((EB.P21Instance)cSASolid).EIN, ret);
            return ret;
        }

        /// <summary>
        /// TreeRootExpression is a select wrapper. Its Value decides whether anything is written,
        /// while the wrapper's own ToIFCAnyHandle performs the conversion.
        /// </summary>
        public static Autodesk.Revit.DB.IFC.IFCAnyHandle ToIFCAnyHandle(this IfcCsgSolid solid)
        {
            var cachedItem = ASExporter.GetHandleFromCache(((EB.P21Instance)solid).EIN);
            if (cachedItem != null)
                return cachedItem;
            Autodesk.Revit.DB.IFC.IFCAnyHandle ret = UTF.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcCsgSolid);
            if (solid.TreeRootExpression.Value != null)
            {
                Autodesk.Revit.DB.IFC.IFCAnyHandle treeRootHnd = solid.TreeRootExpression.ToIFCAnyHandle();
                if (!UTF.IFCAnyHandleUtil.IsNullOrHasNoValue(treeRootHnd))
                    UTF.IFCAnyHandleUtil.SetAttribute(ret, "TreeRootExpression", treeRootHnd);
            }
            ASExporter.RegisterToCache(((EB.P21Instance)solid).EIN, ret);
            return ret;
        }

        /// <summary>
        /// Radius and InnerRadius are lengths and are scaled. StartParam and EndParam are
        /// parameters along Directrix and are not.
        /// </summary>
        public static Autodesk.Revit.DB.IFC.IFCAnyHandle ToIFCAnyHandle(this IfcSweptDiskSolid diskSolid)
        {
            var cachedItem = ASExporter.GetHandleFromCache(((EB.P21Instance)diskSolid).EIN);
            if (cachedItem != null)
                return cachedItem;
            Autodesk.Revit.DB.IFC.IFCAnyHandle ret = UTF.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcSweptDiskSolid);
            if (diskSolid.Directrix != null)
            {
                Autodesk.Revit.DB.IFC.IFCAnyHandle curveHnd = diskSolid.Directrix.ToIFCAnyHandle();
                if (!UTF.IFCAnyHandleUtil.IsNullOrHasNoValue(curveHnd))
                    UTF.IFCAnyHandleUtil.SetAttribute(ret, "Directrix", curveHnd);
            }
            if (diskSolid.Radius != null)
                UTF.IFCAnyHandleUtil.SetAttribute(ret, "Radius", Utils.ToScaledLength(diskSolid.Radius.Value));
            if (diskSolid.InnerRadius != null)
                UTF.IFCAnyHandleUtil.SetAttribute(ret, "InnerRadius", Utils.ToScaledLength(diskSolid.InnerRadius.Value));
            if (diskSolid.StartParam != null)
                UTF.IFCAnyHandleUtil.SetAttribute(ret, "StartParam", diskSolid.StartParam.Value);
            if (diskSolid.EndParam != null)
                UTF.IFCAnyHandleUtil.SetAttribute(ret, "EndParam", diskSolid.EndParam.Value);
            ASExporter.RegisterToCache(((EB.P21Instance)diskSolid).EIN, ret);
            return ret;
        }

        /// <summary>
        /// Boxed and polygonal-bounded half spaces are dispatched. Every variant shares BaseSurface
        /// and AgreementFlag through SetHalfSpaceSolid.
        /// </summary>
        public static Autodesk.Revit.DB.IFC.IFCAnyHandle ToIFCAnyHandle(this IfcHalfSpaceSolid solid)
        {
            var cachedItem = ASExporter.GetHandleFromCache(((EB.P21Instance)solid).EIN);
            if (cachedItem != null)
                return cachedItem;
            if (solid is IfcBoxedHalfSpace)
                return ((IfcBoxedHalfSpace)solid).ToIFCAnyHandle();
            if (solid is IfcPolygonalBoundedHalfSpace)
                return ((IfcPolygonalBoundedHalfSpace)solid).ToIFCAnyHandle();
            Autodesk.Revit.DB.IFC.IFCAnyHandle ret = UTF.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcHalfSpaceSolid);
            SetHalfSpaceSolid(solid, ret);
            ASExporter.RegisterToCache(((EB.P21Instance)solid).EIN, ret);
            return ret;
        }

        /// <summary>
        /// Enclosure is a reference converted recursively. In IFC, it is the box that limits the
        /// half space. The half-space attributes follow.
        /// </summary>
        public static Autodesk.Revit.DB.IFC.IFCAnyHandle ToIFCAnyHandle(this IfcBoxedHalfSpace space)
        {
            var cachedItem = ASExporter.GetHandleFromCache(((EB.P21Instance)space).EIN);
            if (cachedItem != null)
                return cachedItem;
            Autodesk.Revit.DB.IFC.IFCAnyHandle ret = UTF.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcBoxedHalfSpace);
            if (space.Enclosure != null)
            {
                Autodesk.Revit.DB.IFC.IFCAnyHandle enclosureHnd = space.Enclosure.ToIFCAnyHandle();
                if (!UTF.IFCAnyHandleUtil.IsNullOrHasNoValue(enclosureHnd))
                    UTF.IFCAnyHandleUtil.SetAttribute(ret, "Enclosure", enclosureHnd);
            }
            SetHalfSpaceSolid(space, ret);
            ASExporter.RegisterToCache(((EB.P21Instance)space).EIN, ret);
            return ret;
        }

        /// <summary>
        /// Position places the boundary, and PolygonalBoundary is the converted boundary curve.
        /// Each is written only when its handle is usable.
        /// </summary>
        public static Autodesk.Revit.DB.IFC.IFCAnyHandle ToIFCAnyHandle(this IfcPolygonalBoundedHalfSpace space)
        {
            var cachedItem = ASExporter.GetHandleFromCache(((EB.P21Instance)space).EIN);
            if (cachedItem != null)
                return cachedItem;
            Autodesk.Revit.DB.IFC.IFCAnyHandle ret = UTF.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcPolygonalBoundedHalfSpace);
            if (space.Position != null)
            {
                Autodesk.Revit.DB.IFC.IFCAnyHandle positionHnd = space.Position.ToIFCAnyHandle();
                if (!UTF.IFCAnyHandleUtil.IsNullOrHasNoValue(positionHnd))
                    UTF.IFCAnyHandleUtil.SetAttribute(ret, "Position", positionHnd);
            }
            if (space.PolygonalBoundary != null)
            {
                Autodesk.Revit.DB.IFC.IFCAnyHandle polygonalBoundaryHnd = space.PolygonalBoundary.ToIFCAnyHandle();
                if (!UTF.IFCAnyHandleUtil.IsNullOrHasNoValue(polygonalBoundaryHnd))
                    UTF.IFCAnyHandleUtil.SetAttribute(ret, "PolygonalBoundary", polygonalBoundaryHnd);
            }
            SetHalfSpaceSolid(space, ret);
            ASExporter.RegisterToCache(((EB.P21Instance)space).EIN, ret);
            return ret;
        }

        /// <summary>
        /// IfcGeometricCurveSet is the only subtype dispatched. It is written with the same
        /// Elements logic, through SetGeometricSet.
        /// </summary>
        public static Autodesk.Revit.DB.IFC.IFCAnyHandle ToIFCAnyHandle(this IfcGeometricSet geomSet)
        {
            var cachedItem = ASExporter.GetHandleFromCache(((EB.P21Instance)geomSet).EIN);
            if (cachedItem != null)
                return cachedItem;
            if (geomSet is IfcGeometricCurveSet)
                return ((IfcGeometricCurveSet)geomSet).ToIFCAnyHandle();
            Autodesk.Revit.DB.IFC.IFCAnyHandle ret = UTF.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcGeometricSet);
            SetGeometricSet(geomSet, ret);
            ASExporter.RegisterToCache(((EB.P21Instance)geomSet).EIN, ret);
            return ret;
        }

        /// <summary>
        /// Differs from the plain geometric set only in the entity type created.
        /// </summary>
        public static Autodesk.Revit.DB.IFC.IFCAnyHandle ToIFCAnyHandle(this IfcGeometricCurveSet geomCurveSet)
        {
            var cachedItem = ASExporter.GetHandleFromCache(((EB.P21Instance)geomCurveSet).EIN);
            if (cachedItem != null)
                return cachedItem;
            Autodesk.Revit.DB.IFC.IFCAnyHandle ret = UTF.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcGeometricCurveSet);
            SetGeometricSet(geomCurveSet, ret);
            ASExporter.RegisterToCache(((EB.P21Instance)geomCurveSet).EIN, ret);
            return ret;
        }

        /// <summary>
        /// Axis1, 2D and 3D placements are dispatched. All of them share Location through
        /// SetPlacement.
        /// </summary>
        public static Autodesk.Revit.DB.IFC.IFCAnyHandle ToIFCAnyHandle(this IfcPlacement placement)
        {
            var cachedItem = ASExporter.GetHandleFromCache(((EB.P21Instance)placement).EIN);
            if (cachedItem != null)
                return cachedItem;
            if (placement is IfcAxis1Placement)
                return ((IfcAxis1Placement)placement).ToIFCAnyHandle();
            if (placement is IfcAxis2Placement2D)
                return ((IfcAxis2Placement2D)placement).ToIFCAnyHandle();
            if (placement is IfcAxis2Placement3D)
                return ((IfcAxis2Placement3D)placement).ToIFCAnyHandle();
            Autodesk.Revit.DB.IFC.IFCAnyHandle ret = UTF.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcPlacement);
            SetPlacement(placement, ret);
            ASExporter.RegisterToCache(((EB.P21Instance)placement).EIN, ret);
            return ret;
        }

        /// <summary>
        /// Axis is the converted direction of the placement. Location is added afterwards, by
        /// SetPlacement.
        /// </summary>
        public static Autodesk.Revit.DB.IFC.IFCAnyHandle ToIFCAnyHandle(this IfcAxis1Placement placement)
        {
            var cachedItem = ASExporter.GetHandleFromCache(((EB.P21Instance)placement).EIN);
            if (cachedItem != null)
                return cachedItem;
            Autodesk.Revit.DB.IFC.IFCAnyHandle ret = UTF.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcAxis1Placement);
            if (placement.Axis != null)
            {
                Autodesk.Revit.DB.IFC.IFCAnyHandle axisHnd = placement.Axis.ToIFCAnyHandle();
                if (!UTF.IFCAnyHandleUtil.IsNullOrHasNoValue(axisHnd))
                    UTF.IFCAnyHandleUtil.SetAttribute(ret, "Axis", axisHnd);
            }
            SetPlacement(placement, ret);
            ASExporter.RegisterToCache(((EB.P21Instance)placement).EIN, ret);
            return ret;
        }

        /// <summary>
        /// RefDirection is the only attribute specific to the 2D placement. When absent or
        /// unusable, it is not written.
        /// </summary>
        public static Autodesk.Revit.DB.IFC.IFCAnyHandle ToIFCAnyHandle(this IfcAxis2Placement2D placement)
        {
            var cachedItem = ASExporter.GetHandleFromCache(((EB.P21Instance)placement).EIN);
            if (cachedItem != null)
                return cachedItem;
            Autodesk.Revit.DB.IFC.IFCAnyHandle ret = UTF.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcAxis2Placement2D);
            if (placement.RefDirection != null)
            {
                Autodesk.Revit.DB.IFC.IFCAnyHandle refDirectionHnd = placement.RefDirection.ToIFCAnyHandle();
                if (!UTF.IFCAnyHandleUtil.IsNullOrHasNoValue(refDirectionHnd))
                    UTF.IFCAnyHandleUtil.SetAttribute(ret, "RefDirection", refDirectionHnd);
            }
            SetPlacement(placement, ret);
            ASExporter.RegisterToCache(((EB.P21Instance)placement).EIN, ret);
            return ret;
        }

        /// <summary>
        /// Axis and RefDirection are converted and written independently, so a placement with only
        /// one of them produces only that attribute, plus Location.
        /// </summary>
        public static Autodesk.Revit.DB.IFC.IFCAnyHandle ToIFCAnyHandle(this IfcAxis2Placement3D placement)
        {
            var cachedItem = ASExporter.GetHandleFromCache(((EB.P21Instance)placement).EIN);
            if (cachedItem != null)
                return cachedItem;
            Autodesk.Revit.DB.IFC.IFCAnyHandle ret = UTF.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcAxis2Placement3D);
            if (placement.Axis != null)
            {
                Autodesk.Revit.DB.IFC.IFCAnyHandle axisHnd = placement.Axis.ToIFCAnyHandle();
                if (!UTF.IFCAnyHandleUtil.IsNullOrHasNoValue(axisHnd))
                    UTF.IFCAnyHandleUtil.SetAttribute(ret, "Axis", axisHnd);
            }
            if (placement.RefDirection != null)
            {
                Autodesk.Revit.DB.IFC.IFCAnyHandle refDirectionHnd = placement.RefDirection.ToIFCAnyHandle();
                if (!UTF.IFCAnyHandleUtil.IsNullOrHasNoValue(refDirectionHnd))
                    UTF.IFCAnyHandleUtil.SetAttribute(ret, "RefDirection", refDirectionHnd);
            }
            SetPlacement(placement, ret);
            ASExporter.RegisterToCache(((EB.P21Instance)placement).EIN, ret);
            return ret;
        }

        /// <summary>
        /// 2D and 3D operators are dispatched. A plain operator takes Axis1, Axis2, LocalOrigin and
        /// Scale from SetCartesianTransformationOperator.
        /// </summary>
        public static Autodesk.Revit.DB.IFC.IFCAnyHandle ToIFCAnyHandle(this IfcCartesianTransformationOperator cartesian)
        {
            var cachedItem = ASExporter.GetHandleFromCache(((EB.P21Instance)cartesian).EIN);
            if (cachedItem != null)
                return cachedItem;
            if (cartesian is IfcCartesianTransformationOperator2D)
                return ((IfcCartesianTransformationOperator2D)cartesian).ToIFCAnyHandle();
            if (cartesian is IfcCartesianTransformationOperator3D)
                return ((IfcCartesianTransformationOperator3D)cartesian).ToIFCAnyHandle();
            Autodesk.Revit.DB.IFC.IFCAnyHandle ret = UTF.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcCartesianTransformationOperator);
            SetCartesianTransformationOperator(cartesian, ret);
            ASExporter.RegisterToCache(((EB.P21Instance)cartesian).EIN, ret);
            return ret;
        }

        /// <summary>
        /// The non-uniform 2D operator is split off. The uniform one has only the common operator
        /// attributes.
        /// </summary>
        public static Autodesk.Revit.DB.IFC.IFCAnyHandle ToIFCAnyHandle(this IfcCartesianTransformationOperator2D cartesian2D)
        {
            var cachedItem = ASExporter.GetHandleFromCache(((EB.P21Instance)cartesian2D).EIN);
            if (cachedItem != null)
                return cachedItem;
            if (cartesian2D is IfcCartesianTransformationOperator2DnonUniform)
                return ((IfcCartesianTransformationOperator2DnonUniform)cartesian2D).ToIFCAnyHandle();
            Autodesk.Revit.DB.IFC.IFCAnyHandle ret = UTF.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcCartesianTransformationOperator2D);
            SetCartesianTransformationOperator(cartesian2D, ret);
            ASExporter.RegisterToCache(((EB.P21Instance)cartesian2D).EIN, ret);
            return ret;
        }

        /// <summary>
        /// Scale2 is the factor for the second axis and is copied without ToScaledLength, like
        /// Scale.
        /// </summary>
        public static Autodesk.Revit.DB.IFC.IFCAnyHandle ToIFCAnyHandle(this IfcCartesianTransformationOperator2DnonUniform cartesian2D)
        {
            var cachedItem = ASExporter.GetHandleFromCache(((EB.P21Instance)cartesian2D).EIN);
            if (cachedItem != null)
                return cachedItem;
            Autodesk.Revit.DB.IFC.IFCAnyHandle ret = UTF.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcCartesianTransformationOperator2DnonUniform);
            if (cartesian2D.Scale2 != null)
                UTF.IFCAnyHandleUtil.SetAttribute(ret, "Scale2", cartesian2D.Scale2.Value);
            SetCartesianTransformationOperator(cartesian2D, ret);
            ASExporter.RegisterToCache(((EB.P21Instance)cartesian2D).EIN, ret);
            return ret;
        }

        /// <summary>
        /// 3D operators use SetCartesianTransformationOperator3D, which writes Axis3 and then the
        /// common attributes.
        /// </summary>
        public static Autodesk.Revit.DB.IFC.IFCAnyHandle ToIFCAnyHandle(this IfcCartesianTransformationOperator3D cartesian3D)
        {
            var cachedItem = ASExporter.GetHandleFromCache(((EB.P21Instance)cartesian3D).EIN);
            if (cachedItem != null)
                return cachedItem;
            if (cartesian3D is IfcCartesianTransformationOperator3DnonUniform)
                return ((IfcCartesianTransformationOperator3DnonUniform)cartesian3D).ToIFCAnyHandle();
            Autodesk.Revit.DB.IFC.IFCAnyHandle ret = UTF.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcCartesianTransformationOperator3D);
            SetCartesianTransformationOperator3D(cartesian3D, ret);
            ASExporter.RegisterToCache(((EB.P21Instance)cartesian3D).EIN, ret);
            return ret;
        }

        /// <summary>
        /// Scale2 and Scale3 are the extra non-uniform factors. They are written before the common
        /// 3D attributes.
        /// </summary>
        public static Autodesk.Revit.DB.IFC.IFCAnyHandle ToIFCAnyHandle(this IfcCartesianTransformationOperator3DnonUniform cartesian3D)
        {
            var cachedItem = ASExporter.GetHandleFromCache(((EB.P21Instance)cartesian3D).EIN);
            if (cachedItem != null)
                return cachedItem;
            Autodesk.Revit.DB.IFC.IFCAnyHandle ret = UTF.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcCartesianTransformationOperator3DnonUniform);
            if (cartesian3D.Scale2 != null)
                UTF.IFCAnyHandleUtil.SetAttribute(ret, "Scale2", cartesian3D.Scale2.Value);
            if (cartesian3D.Scale3 != null)
                UTF.IFCAnyHandleUtil.SetAttribute(ret, "Scale3", cartesian3D.Scale3.Value);
            SetCartesianTransformationOperator3D(cartesian3D, ret);
            ASExporter.RegisterToCache(((EB.P21Instance)cartesian3D).EIN, ret);
            return ret;
        }

        /// <summary>
        /// Structured-dimension callouts and curve-directed callouts are dispatched. Every callout
        /// overload writes only Contents, through SetDraughtingCallout.
        /// </summary>
        public static Autodesk.Revit.DB.IFC.IFCAnyHandle ToIFCAnyHandle(this IfcDraughtingCallout callout)
        {
            var cachedItem = ASExporter.GetHandleFromCache(((EB.P21Instance)callout).EIN);
            if (cachedItem != null)
                return cachedItem;
            if (callout is IfcStructuredDimensionCallout)
                return ((IfcStructuredDimensionCallout)callout).ToIFCAnyHandle();
            if (callout is IfcDimensionCurveDirectedCallout)
                return ((IfcDimensionCurveDirectedCallout)callout).ToIFCAnyHandle();
            Autodesk.Revit.DB.IFC.IFCAnyHandle ret = UTF.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcDraughtingCallout);
            SetDraughtingCallout(callout, ret);
            ASExporter.RegisterToCache(((EB.P21Instance)callout).EIN, ret);
            return ret;
        }

        /// <summary>
        /// Written with the callout's Contents only. The entity type is the sole difference from a
        /// plain callout.
        /// </summary>
        public static Autodesk.Revit.DB.IFC.IFCAnyHandle ToIFCAnyHandle(this IfcStructuredDimensionCallout callout)
        {
            var cachedItem = ASExporter.GetHandleFromCache(((EB.P21Instance)callout).EIN);
            if (cachedItem != null)
                return cachedItem;
            Autodesk.Revit.DB.IFC.IFCAnyHandle ret = UTF.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcStructuredDimensionCallout);
            SetDraughtingCallout(callout, ret);
            ASExporter.RegisterToCache(((EB.P21Instance)callout).EIN, ret);
            return ret;
        }

        /// <summary>
        /// Linear, angular, radius and diameter dimensions are dispatched further. Any other
        /// curve-directed callout is written with the supertype's entity type.
        /// </summary>
        public static Autodesk.Revit.DB.IFC.IFCAnyHandle ToIFCAnyHandle(this IfcDimensionCurveDirectedCallout callout)
        {
            var cachedItem = ASExporter.GetHandleFromCache(((EB.P21Instance)callout).EIN);
            if (cachedItem != null)
                return cachedItem;
            if (callout is IfcLinearDimension)
                return ((IfcLinearDimension)callout).ToIFCAnyHandle();
            if (callout is IfcAngularDimension)
                return ((IfcAngularDimension)callout).ToIFCAnyHandle();
            if (callout is IfcRadiusDimension)
                return ((IfcRadiusDimension)callout).ToIFCAnyHandle();
            if (callout is IfcDiameterDimension)
                return ((IfcDiameterDimension)callout).ToIFCAnyHandle();
            Autodesk.Revit.DB.IFC.IFCAnyHandle ret = UTF.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcDimensionCurveDirectedCallout);
            SetDraughtingCallout(callout, ret);
            ASExporter.RegisterToCache(((EB.P21Instance)callout).EIN, ret);
            return ret;
        }

        /// <summary>
        /// Each of the four dimension overloads creates its entity type and copies Contents. None
        /// of them adds an attribute of its own.
        /// </summary>
        public static Autodesk.Revit.DB.IFC.IFCAnyHandle ToIFCAnyHandle(this IfcLinearDimension dimension)
        {
            var cachedItem = ASExporter.GetHandleFromCache(((EB.P21Instance)dimension).EIN);
            if (cachedItem != null)
                return cachedItem;
            Autodesk.Revit.DB.IFC.IFCAnyHandle ret = UTF.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcLinearDimension);
            SetDraughtingCallout(dimension, ret);
            ASExporter.RegisterToCache(((EB.P21Instance)dimension).EIN, ret);
            return ret;
        }

        /// <summary>
        /// Identical to the linear case apart from the entity type.
        /// </summary>
        public static Autodesk.Revit.DB.IFC.IFCAnyHandle ToIFCAnyHandle(this IfcAngularDimension dimension)
        {
            var cachedItem = ASExporter.GetHandleFromCache(((EB.P21Instance)dimension).EIN);
            if (cachedItem != null)
                return cachedItem;
            Autodesk.Revit.DB.IFC.IFCAnyHandle ret = UTF.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcAngularDimension);
            SetDraughtingCallout(dimension, ret);
            ASExporter.RegisterToCache(((EB.P21Instance)dimension).EIN, ret);
            return ret;
        }

        /// <summary>
        /// Radius dimensions likewise carry only Contents.
        /// </summary>
        public static Autodesk.Revit.DB.IFC.IFCAnyHandle ToIFCAnyHandle(this IfcRadiusDimension dimension)
        {
            var cachedItem = ASExporter.GetHandleFromCache(((EB.P21Instance)dimension).EIN);
            if (cachedItem != null)
                return cachedItem;
            Autodesk.Revit.DB.IFC.IFCAnyHandle ret = UTF.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcRadiusDimension);
            SetDraughtingCallout(dimension, ret);
            ASExporter.RegisterToCache(((EB.P21Instance)dimension).EIN, ret);
            return ret;
        }

        /// <summary>
        /// Last of the dimension overloads, with the same Contents-only output.
        /// </summary>
        public static Autodesk.Revit.DB.IFC.IFCAnyHandle ToIFCAnyHandle(this IfcDiameterDimension dimension)
        {
            var cachedItem = ASExporter.GetHandleFromCache(((EB.P21Instance)dimension).EIN);
            if (cachedItem != null)
                return cachedItem;
            Autodesk.Revit.DB.IFC.IFCAnyHandle ret = UTF.IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, Revit.IFC.Common.Enums.IFCEntityType.IfcDiameterDimension);
            SetDraughtingCallout(dimension, ret);
            ASExporter.RegisterToCache(((EB.P21Instance)dimension).EIN, ret);
            return ret;
        }

        /// <summary>
        /// Copies the attributes every transformation operator shares into a handle the caller has
        /// already created. Axis1, Axis2 and LocalOrigin are each converted and checked, and the
        /// unitless Scale factor is copied from its Value. It neither creates nor registers the
        /// handle; the caller does both.
        /// </summary>
        private static void SetCartesianTransformationOperator(this IfcCartesianTransformationOperator cartesian, Autodesk.Revit.DB.IFC.IFCAnyHandle handle)
        {
            if (cartesian.Axis1 != null)
            {
                Autodesk.Revit.DB.IFC.IFCAnyHandle axis1Hnd = cartesian.Axis1.ToIFCAnyHandle();
                if (!UTF.IFCAnyHandleUtil.IsNullOrHasNoValue(axis1Hnd))
                    UTF.IFCAnyHandleUtil.SetAttribute(handle, "Axis1", axis1Hnd);
            }
            if (cartesian.Axis2 != null)
            {
                Autodesk.Revit.DB.IFC.IFCAnyHandle axis2Hnd = cartesian.Axis2.ToIFCAnyHandle();
                if (!UTF.IFCAnyHandleUtil.IsNullOrHasNoValue(axis2Hnd))
                    UTF.IFCAnyHandleUtil.SetAttribute(handle, "Axis2", axis2Hnd);
            }
            if (cartesian.LocalOrigin != null)
            {
                Autodesk.Revit.DB.IFC.IFCAnyHandle localOriginHnd = cartesian.LocalOrigin.ToIFCAnyHandle();
                if (!UTF.IFCAnyHandleUtil.IsNullOrHasNoValue(localOriginHnd))
                    UTF.IFCAnyHandleUtil.SetAttribute(handle, "LocalOrigin", localOriginHnd);
            }
            if (cartesian.Scale != null)
                UTF.IFCAnyHandleUtil.SetAttribute(handle, "Scale", cartesian.Scale.Value);
        }

        /// <summary>
        /// Writes Axis3 and then delegates, so a 3D operator receives Axis3 plus the four common
        /// attributes. The 2D overloads call the common helper directly.
        /// </summary>
        private static void SetCartesianTransformationOperator3D(this IfcCartesianTransformationOperator3D cartesian, Autodesk.Revit.DB.IFC.IFCAnyHandle handle)
        {
            if (cartesian.Axis3 != null)
            {
                Autodesk.Revit.DB.IFC.IFCAnyHandle axis3Hnd = cartesian.Axis3.ToIFCAnyHandle();
                if (!UTF.IFCAnyHandleUtil.IsNullOrHasNoValue(axis3Hnd))
                    UTF.IFCAnyHandleUtil.SetAttribute(handle, "Axis3", axis3Hnd);
            }
            SetCartesianTransformationOperator(cartesian, handle);
        }

        /// <summary>
        /// Segments are converted in input order, and unusable ones are dropped. SelfIntersect goes
        /// through ToIFCLogical and is set directly.
        /// </summary>
        private static void SetCompositeCurve(this IfcCompositeCurve cCurve, Autodesk.Revit.DB.IFC.IFCAnyHandle handle)
        {
            if ((cCurve.Segments != null) && (cCurve.Segments.Count > 0))
            {
                List<Autodesk.Revit.DB.IFC.IFCAnyHandle> Segments = new List<Autodesk.Revit.DB.IFC.IFCAnyHandle>();
                foreach (IfcCompositeCurveSegment segment in cCurve.Segments)
                {
                    // The loop variable's type binds each segment directly to the
                    // IfcCompositeCurveSegment overload, bypassing the geometric-item dispatcher.
                    Autodesk.Revit.DB.IFC.IFCAnyHandle segmentHnd = segment.ToIFCAnyHandle();
                    if (!UTF.IFCAnyHandleUtil.IsNullOrHasNoValue(segmentHnd))
                        Segments.Add(segmentHnd);
                }
                if (Segments.Count > 0)
                    UTF.IFCAnyHandleUtil.SetAttribute(handle, "Segments", Segments);
            }
            if(cCurve.SelfIntersect != null)
                UTF.IFCAnyHandleUtil.SetAttribute(handle, "SelfIntersect", cCurve.SelfIntersect.ToIFCLogical());
        }

        /// <summary>
        /// Fills the attributes every B-spline kind shares. Degree is copied as given;
        /// ControlPointsList is built from converted points with failures dropped; CurveForm goes
        /// through ToIFCEnumeration; ClosedCurve is copied from its Value; SelfIntersect is wrapped
        /// as a logical. Callers may add their own attributes, such as WeightsData.
        /// </summary>
        private static void SetBSplineCurve(this IfcBSplineCurve bCurve, Autodesk.Revit.DB.IFC.IFCAnyHandle handle)
        {
            if (bCurve.Degree != null)
                UTF.IFCAnyHandleUtil.SetAttribute(handle, "Degree", bCurve.Degree.Value);
            if ((bCurve.ControlPointsList != null) && (bCurve.ControlPointsList.Count > 0))
            {
                List<Autodesk.Revit.DB.IFC.IFCAnyHandle> ControlPointsList = new List<Autodesk.Revit.DB.IFC.IFCAnyHandle>();
                foreach (IfcCartesianPoint cp in bCurve.ControlPointsList)
                {
                    Autodesk.Revit.DB.IFC.IFCAnyHandle cpHnd = cp.ToIFCAnyHandle();
                    if (!UTF.IFCAnyHandleUtil.IsNullOrHasNoValue(cpHnd))
                        ControlPointsList.Add(cpHnd);
                }
                if (ControlPointsList.Count > 0)
                    UTF.IFCAnyHandleUtil.SetAttribute(handle, "ControlPointsList", ControlPointsList);
            }
            if (bCurve.CurveForm != null)
                UTF.IFCAnyHandleUtil.SetAttribute(handle, "CurveForm", bCurve.CurveForm.ToIFCEnumeration());
            if (bCurve.ClosedCurve != null)
                UTF.IFCAnyHandleUtil.SetAttribute(handle, "ClosedCurve", bCurve.ClosedCurve.Value);
            // Here the logical from ToIFCLogical is wrapped by IFCData.CreateLogical before it is
            // set. SetCompositeCurve passes the ToIFCLogical result straight through.
            if (bCurve.SelfIntersect != null)
                UTF.IFCAnyHandleUtil.SetAttribute(handle, "SelfIntersect", Autodesk.Revit.DB.IFC.IFCData.CreateLogical(bCurve.SelfIntersect.ToIFCLogical()));
        }

        /// <summary>
        /// Position is converted with no null test on the input. Only the returned handle is
        /// checked before it is written.
        /// </summary>
        private static void SetConic(this IfcConic conic, Autodesk.Revit.DB.IFC.IFCAnyHandle handle)
        {
            Autodesk.Revit.DB.IFC.IFCAnyHandle cHnd = conic.Position.ToIFCAnyHandle();
            if (!UTF.IFCAnyHandleUtil.IsNullOrHasNoValue(cHnd))
                UTF.IFCAnyHandleUtil.SetAttribute(handle, "Position", cHnd);
        }

        /// <summary>
        /// Location is the one attribute that every placement kind shares.
        /// </summary>
        private static void SetPlacement(this IfcPlacement placement, Autodesk.Revit.DB.IFC.IFCAnyHandle handle)
        {
            if (placement.Location != null)
            {
                Autodesk.Revit.DB.IFC.IFCAnyHandle locationHnd = placement.Location.ToIFCAnyHandle();
                if (!UTF.IFCAnyHandleUtil.IsNullOrHasNoValue(locationHnd))
                    UTF.IFCAnyHandleUtil.SetAttribute(handle, "Location", locationHnd);
            }
        }
        /// <summary>
        /// Every elementary surface, planes included, gets its Position here.
        /// </summary>
        private static void SetElementarySurface(this IfcElementarySurface surface, Autodesk.Revit.DB.IFC.IFCAnyHandle handle)
        {
            if (surface.Position != null)
            {
                Autodesk.Revit.DB.IFC.IFCAnyHandle positionHnd = surface.Position.ToIFCAnyHandle();
                if (!UTF.IFCAnyHandleUtil.IsNullOrHasNoValue(positionHnd))
                    UTF.IFCAnyHandleUtil.SetAttribute(handle, "Position", positionHnd);
            }
        }

        /// <summary>
        /// Fills SweptCurve, the profile that is swept, and Position for every swept-surface kind.
        /// The two are converted independently.
        /// </summary>
        private static void SetSweptSurface(this IfcSweptSurface surface, Autodesk.Revit.DB.IFC.IFCAnyHandle handle)
        {
            if (surface.SweptCurve != null)
            {
                Autodesk.Revit.DB.IFC.IFCAnyHandle curveHnd = surface.SweptCurve.ToIFCAnyHandle();
                if (!UTF.IFCAnyHandleUtil.IsNullOrHasNoValue(curveHnd))
                    UTF.IFCAnyHandleUtil.SetAttribute(handle, "SweptCurve", curveHnd);
            }
            if (surface.Position != null)
            {
                Autodesk.Revit.DB.IFC.IFCAnyHandle positionHnd = surface.Position.ToIFCAnyHandle();
                if (!UTF.IFCAnyHandleUtil.IsNullOrHasNoValue(positionHnd))
                    UTF.IFCAnyHandleUtil.SetAttribute(handle, "Position", positionHnd);
            }
        }

        /// <summary>
        /// Outer is the shell that bounds the solid. Both faceted B-rep kinds and the fallback rely
        /// on this helper for it.
        /// </summary>
        private static void SetManifoldSolidBrep(this IfcManifoldSolidBrep solid, Autodesk.Revit.DB.IFC.IFCAnyHandle handle)
        {
            if (solid.Outer != null)
            {
                Autodesk.Revit.DB.IFC.IFCAnyHandle outerHnd = solid.Outer.ToIFCAnyHandle();
                if (!UTF.IFCAnyHandleUtil.IsNullOrHasNoValue(outerHnd))
                    UTF.IFCAnyHandleUtil.SetAttribute(handle, "Outer", outerHnd);
            }
        }

        /// <summary>
        /// SweptArea is the profile and Position its placement. The subtype overloads call this
        /// after writing their own attributes.
        /// </summary>
        private static void SetSweptAreaSolid(this IfcSweptAreaSolid solid, Autodesk.Revit.DB.IFC.IFCAnyHandle handle)
        {
            if (solid.SweptArea != null)
            {
                Autodesk.Revit.DB.IFC.IFCAnyHandle areaHnd = solid.SweptArea.ToIFCAnyHandle();
                if (!UTF.IFCAnyHandleUtil.IsNullOrHasNoValue(areaHnd))
                    UTF.IFCAnyHandleUtil.SetAttribute(handle, "SweptArea", areaHnd);
            }
            if (solid.Position != null)
            {
                Autodesk.Revit.DB.IFC.IFCAnyHandle positionHnd = solid.Position.ToIFCAnyHandle();
                if (!UTF.IFCAnyHandleUtil.IsNullOrHasNoValue(positionHnd))
                    UTF.IFCAnyHandleUtil.SetAttribute(handle, "Position", positionHnd);
            }
        }

        /// <summary>
        /// BaseSurface is the converted surface that divides space. In IFC, AgreementFlag tells
        /// which side of it is kept; it is copied from its Value.
        /// </summary>
        private static void SetHalfSpaceSolid(this IfcHalfSpaceSolid solid, Autodesk.Revit.DB.IFC.IFCAnyHandle handle)
        {
            if (solid.BaseSurface != null)
            {
                Autodesk.Revit.DB.IFC.IFCAnyHandle baseSurfaceHnd = solid.BaseSurface.ToIFCAnyHandle();
                if (!UTF.IFCAnyHandleUtil.IsNullOrHasNoValue(baseSurfaceHnd))
                    UTF.IFCAnyHandleUtil.SetAttribute(handle, "BaseSurface", baseSurfaceHnd);
            }
            if (solid.AgreementFlag != null)
                UTF.IFCAnyHandleUtil.SetAttribute(handle, "AgreementFlag", solid.AgreementFlag.Value);
        }

        /// <summary>
        /// Elements are select entries, each converted by the select type's ToIFCAnyHandle.
        /// Unusable entries are dropped, and the attribute is omitted when none remain.
        /// </summary>
        private static void SetGeometricSet(this IfcGeometricSet geomSet, Autodesk.Revit.DB.IFC.IFCAnyHandle handle)
        {
            if ((geomSet.Elements != null) && (geomSet.Elements.Count > 0))
            {
                List<Autodesk.Revit.DB.IFC.IFCAnyHandle> Elements = new List<Autodesk.Revit.DB.IFC.IFCAnyHandle>();
                foreach (IfcGeometricSetSelect curElement in geomSet.Elements)
                {
                    Autodesk.Revit.DB.IFC.IFCAnyHandle elementHnd = curElement.ToIFCAnyHandle();
                    if (!UTF.IFCAnyHandleUtil.IsNullOrHasNoValue(elementHnd))
                        Elements.Add(elementHnd);
                }
                if (Elements.Count > 0)
                    UTF.IFCAnyHandleUtil.SetAttribute(handle, "Elements", Elements);
            }
        }

        /// <summary>
        /// Faces bind to the IfcFace overload, so faces with surfaces keep their IfcFaceSurface
        /// type in the written CfsFaces list.
        /// </summary>
        private static void SetConnectedFaceSet(this IfcConnectedFaceSet faceSet, Autodesk.Revit.DB.IFC.IFCAnyHandle handle)
        {
            if ((faceSet.CfsFaces != null) && (faceSet.CfsFaces.Count > 0))
            {
                List<Autodesk.Revit.DB.IFC.IFCAnyHandle> CfsFaces = new List<Autodesk.Revit.DB.IFC.IFCAnyHandle>();
                foreach (IfcFace curFace in faceSet.CfsFaces)
                {
                    Autodesk.Revit.DB.IFC.IFCAnyHandle faceHnd = curFace.ToIFCAnyHandle();
                    if (!UTF.IFCAnyHandleUtil.IsNullOrHasNoValue(faceHnd))
                        CfsFaces.Add(faceHnd);
                }
                if (CfsFaces.Count > 0)
                    UTF.IFCAnyHandleUtil.SetAttribute(handle, "CfsFaces", CfsFaces);
            }
        }

        /// <summary>
        /// EdgeStart and EdgeEnd are vertices, converted independently; either may be left unset.
        /// Every edge overload calls this after its own attributes.
        /// </summary>
        private static void SetEdge(this IfcEdge edge, Autodesk.Revit.DB.IFC.IFCAnyHandle handle)
        {
            if (edge.EdgeStart != null)
            {
                Autodesk.Revit.DB.IFC.IFCAnyHandle edgeStartHnd = edge.EdgeStart.ToIFCAnyHandle();
                if (!UTF.IFCAnyHandleUtil.IsNullOrHasNoValue(edgeStartHnd))
                    UTF.IFCAnyHandleUtil.SetAttribute(handle, "EdgeStart", edgeStartHnd);
            }
            if (edge.EdgeEnd != null)
            {
                Autodesk.Revit.DB.IFC.IFCAnyHandle edgeEndHnd = edge.EdgeEnd.ToIFCAnyHandle();
                if (!UTF.IFCAnyHandleUtil.IsNullOrHasNoValue(edgeEndHnd))
                    UTF.IFCAnyHandleUtil.SetAttribute(handle, "EdgeEnd", edgeEndHnd);
            }
        }

        /// <summary>
        /// Bounds bind to the face-bound overload, which sends outer bounds to their own entity
        /// type. The list keeps input order.
        /// </summary>
        private static void SetFace(this IfcFace face, Autodesk.Revit.DB.IFC.IFCAnyHandle handle)
        {
            if ((face.Bounds != null) && (face.Bounds.Count > 0))
            {
                List<Autodesk.Revit.DB.IFC.IFCAnyHandle> Bounds = new List<Autodesk.Revit.DB.IFC.IFCAnyHandle>();
                foreach (IfcFaceBound curFace in face.Bounds)
                {
                    Autodesk.Revit.DB.IFC.IFCAnyHandle faceHnd = curFace.ToIFCAnyHandle();
                    if (!UTF.IFCAnyHandleUtil.IsNullOrHasNoValue(faceHnd))
                        Bounds.Add(faceHnd);
                }
                if (Bounds.Count > 0)
                    UTF.IFCAnyHandleUtil.SetAttribute(handle, "Bounds", Bounds);
            }
        }

        /// <summary>
        /// Bound is the loop, converted recursively. In IFC, Orientation states whether the loop is
        /// used in its own direction; it is copied from its Value.
        /// </summary>
        private static void SetFaceBound(this IfcFaceBound face, Autodesk.Revit.DB.IFC.IFCAnyHandle handle)
        {
            if (face.Bound != null)
            {
                Autodesk.Revit.DB.IFC.IFCAnyHandle boundHnd = face.Bound.ToIFCAnyHandle();
                if (!UTF.IFCAnyHandleUtil.IsNullOrHasNoValue(boundHnd))
                    UTF.IFCAnyHandleUtil.SetAttribute(handle, "Bound", boundHnd);
            }
            if (face.Orientation != null)
                UTF.IFCAnyHandleUtil.SetAttribute(handle, "Orientation", face.Orientation.Value);
        }

        /// <summary>
        /// Builds the attribute name from trimNo, so 1 writes Trim1 and 2 writes Trim2. Each
        /// trimming select becomes an IFCData through ToIFCData, which lets one list hold both
        /// entity references and plain parameter values.
        /// </summary>
        private static void SetTrim(this List<IfcTrimmingSelect> tSel, int trimNo, Autodesk.Revit.DB.IFC.IFCAnyHandle handle)
        {
            List<Autodesk.Revit.DB.IFC.IFCData> TrimList = new List<Autodesk.Revit.DB.IFC.IFCData>();
            foreach (IfcTrimmingSelect trim in tSel)
            {
                Autodesk.Revit.DB.IFC.IFCData trimD = trim.ToIFCData();
                // Null results are dropped, and nothing is written when none remain.
                if (trimD != null)
                    TrimList.Add(trimD);
            }
            if (TrimList.Count > 0)
                UTF.IFCAnyHandleUtil.SetAttribute(handle, "Trim" + trimNo.ToString(), TrimList);
        }

        /// <summary>
        /// Position is the placement that every CSG primitive shares, converted and checked like
        /// other references.
        /// </summary>
        private static void SetCsgPrimitive3D(this IfcCsgPrimitive3D primitive, Autodesk.Revit.DB.IFC.IFCAnyHandle handle)
        {
            if (primitive.Position != null)
            {
                Autodesk.Revit.DB.IFC.IFCAnyHandle positionHnd = primitive.Position.ToIFCAnyHandle();
                if (!UTF.IFCAnyHandleUtil.IsNullOrHasNoValue(positionHnd))
                    UTF.IFCAnyHandleUtil.SetAttribute(handle, "Position", positionHnd);
            }
        }

        /// <summary>
        /// Item is the styled geometry, converted through the representation-item entry. Styles
        /// holds the presentation style assignments, each converted and filtered. Name is a label
        /// copied from its Value. The styled-item and annotation overloads call this after any
        /// attributes of their own.
        /// </summary>
        private static void SetStyledItem(this IfcStyledItem styledItem, Autodesk.Revit.DB.IFC.IFCAnyHandle handle)
        {
            if (styledItem.Item != null)
            {
                // Item binds to the IfcRepresentationItem overload, so the styled geometry passes
                // through the full dispatch chain from its root.
                Autodesk.Revit.DB.IFC.IFCAnyHandle itemHnd = styledItem.Item.ToIFCAnyHandle();
                if (!UTF.IFCAnyHandleUtil.IsNullOrHasNoValue(itemHnd))
                    UTF.IFCAnyHandleUtil.SetAttribute(handle, "Item", itemHnd);
            }
            if ((styledItem.Styles != null) && (styledItem.Styles.Count > 0))
            {
                List<Autodesk.Revit.DB.IFC.IFCAnyHandle> Styles = new List<Autodesk.Revit.DB.IFC.IFCAnyHandle>();
                foreach (IfcPresentationStyleAssignment style in styledItem.Styles)
                {
                    Autodesk.Revit.DB.IFC.IFCAnyHandle styleHnd = style.ToIFCAnyHandle();
                    if (!UTF.IFCAnyHandleUtil.IsNullOrHasNoValue(styleHnd))
                        Styles.Add(styleHnd);
                }
                if (Styles.Count > 0)
                    UTF.IFCAnyHandleUtil.SetAttribute(handle, "Styles", Styles);
            }
            if (styledItem.Name != null)
                UTF.IFCAnyHandleUtil.SetAttribute(handle, "Name", styledItem.Name.Value);
        }

        /// <summary>
        /// Contents is only null-checked, so an empty list yields no entries and the attribute
        /// stays unset, the same outcome as when every element fails to convert.
        /// </summary>
        private static void SetDraughtingCallout(this IfcDraughtingCallout callout, Autodesk.Revit.DB.IFC.IFCAnyHandle handle)
        {
            if(callout.Contents != null)
            {
                List<Autodesk.Revit.DB.IFC.IFCAnyHandle> Contents = new List<Autodesk.Revit.DB.IFC.IFCAnyHandle>();
                foreach (IfcDraughtingCalloutElement element in callout.Contents)
                {
                    Autodesk.Revit.DB.IFC.IFCAnyHandle elementHnd = element.ToIFCAnyHandle();
                    if (!UTF.IFCAnyHandleUtil.IsNullOrHasNoValue(elementHnd))
                        Contents.Add(elementHnd);
                }
                if (Contents.Count > 0)
                    UTF.IFCAnyHandleUtil.SetAttribute(handle, "Contents", Contents);
            }
        }

        /// <summary>
        /// SizeInX and SizeInY are each written from their Value when present. Both kinds of planar
        /// extent share them.
        /// </summary>
        private static void SetPlanarExtent(this IfcPlanarExtent extent, Autodesk.Revit.DB.IFC.IFCAnyHandle handle)
        {
            if (extent.SizeInX != null)
                UTF.IFCAnyHandleUtil.SetAttribute(handle, "SizeInX", extent.SizeInX.Value);
            if (extent.SizeInY != null)
                UTF.IFCAnyHandleUtil.SetAttribute(handle, "SizeInY", extent.SizeInY.Value);
        }

        /// <summary>
        /// Literal is the text and is copied from its Value. Placement is converted unconditionally
        /// and written only when usable. Path goes through ToIFCEnumeration. Both text literal
        /// overloads share all three.
        /// </summary>
        private static void SetTextLiteral(this IfcTextLiteral literal, Autodesk.Revit.DB.IFC.IFCAnyHandle handle)
        {
            if (literal.Literal != null)
                UTF.IFCAnyHandleUtil.SetAttribute(handle, "Literal", literal.Literal.Value);
            Autodesk.Revit.DB.IFC.IFCAnyHandle placementHnd = literal.Placement.ToIFCAnyHandle();
            if (!UTF.IFCAnyHandleUtil.IsNullOrHasNoValue(placementHnd))
                UTF.IFCAnyHandleUtil.SetAttribute(handle, "Placement", placementHnd);
            if (literal.Path != null)
                UTF.IFCAnyHandleUtil.SetAttribute(handle, "Path", literal.Path.ToIFCEnumeration());
        }
    }
}
