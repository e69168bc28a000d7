/*
 * Converts IFC2X3 external-reference objects into IFC entity handles in the exporter's file,
 * creating each entity at most once per EIN through the ASExporter handle cache. The base-type
 * method first checks the cache, then passes each recognized subtype to its own overload, and
 * builds a plain IfcExternalReference only when the object matches none of them. Every overload
 * runs in the same order: cache lookup, instance creation, attribute filling through the shared
 * SetExternalReference helper, and registration of the handle under the object's EIN.
 */
using Autodesk.Revit.DB.IFC;
using IFC2X3;
using Revit.IFC.Common.Enums;
using Revit.IFC.Common.Utility;
namespace RvtAS_IFC.Converters
{
    public static class ExternalReferenceConverter
    {
        #region IFCEntityTypeID = 299

        public static IFCAnyHandle ToIFCAnyHandle(this IfcExternalReference reference)
        {
            IFCAnyHandle handle;
            // A cached handle is returned before the subtype checks below run, so an EIN already
            // converted through any overload returns that same handle.
            handle = ASExporter.GetHandleFromCache(reference.EIN);
            if (handle != null) return handle;

            // Each cast changes the static type, so overload resolution picks the subtype-specific
            // extension method. Calling ToIFCAnyHandle on the base-typed variable would re-enter
            // this method instead.
            if (reference is IfcLibraryReference) return (reference as IfcLibraryReference).ToIFCAnyHandle();
            if (reference is IfcClassificationReference) return (reference as IfcClassificationReference).ToIFCAnyHandle();
            if (reference is IfcDocumentReference) return (reference as IfcDocumentReference).ToIFCAnyHandle();
            if (reference is IfcExternallyDefinedSurfaceStyle) return (reference as IfcExternallyDefinedSurfaceStyle).ToIFCAnyHandle();
            if (reference is IfcExternallyDefinedSymbol) return (reference as IfcExternallyDefinedSymbol).ToIFCAnyHandle();

            // Reached only for objects matching none of the five subtypes; the instance receives
            // just the common Location, ItemReference and Name attributes.
            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcExternalReference);
            reference.SetExternalReference(handle);

            // Registration comes after attribute filling, so a handle is stored under its EIN only
            // once SetExternalReference has returned.
            ASExporter.RegisterToCache(reference.EIN, handle);
            return handle;
        }

        #region IFCEntityTypeID = 398

        public static IFCAnyHandle ToIFCAnyHandle(this IfcLibraryReference reference)
        {
            IFCAnyHandle handle;
            handle = ASExporter.GetHandleFromCache(reference.EIN);
            if (handle != null) return handle;

            // Library references carry no attributes beyond the shared three, so creation is
            // followed directly by the common helper.
            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcLibraryReference);
            reference.SetExternalReference(handle);

            ASExporter.RegisterToCache(reference.EIN, handle);
            return handle;
        }

        #endregion

        #region IFCEntityTypeID = 115

        public static IFCAnyHandle ToIFCAnyHandle(this IfcClassificationReference classification)
        {
            IFCAnyHandle handle;
            handle = ASExporter.GetHandleFromCache(classification.EIN);
            if (handle != null) return handle;

            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcClassificationReference);

            // ReferencedSource is optional. When present it is converted first, reusing its cached
            // handle if one exists, and linked as an entity reference; otherwise the attribute
            // stays unset.
            if (classification.ReferencedSource != null)
            {
                var referencedSource = classification.ReferencedSource
                    .ToIFCAnyHandle();

                IFCAnyHandleUtil.
                    SetAttribute(handle, "ReferencedSource", referencedSource);
            }

            classification.SetExternalReference(handle);

            ASExporter.RegisterToCache(classification.EIN, handle);
            return handle;
        }

        #endregion

        #region IFCEntityTypeID = 228

        public static IFCAnyHandle ToIFCAnyHandle(this IfcDocumentReference doc)
        {
            IFCAnyHandle handle;
            handle = ASExporter.GetHandleFromCache(doc.EIN);
            if (handle != null) return handle;

            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcDocumentReference);
            doc.SetExternalReference(handle);

            ASExporter.RegisterToCache(doc.EIN, handle);
            return handle;
        }

        #endregion

        #region IFCEntityTypeID = 296

        /// <summary>
        /// Follows the same leaf pattern as the library and document overloads: a new typed
        /// instance filled only with the shared attributes.
        /// </summary>
        public static IFCAnyHandle ToIFCAnyHandle(this IfcExternallyDefinedSurfaceStyle style)
        {
            IFCAnyHandle handle;
            handle = ASExporter.GetHandleFromCache(style.EIN);
            if (handle != null) return handle;

            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcExternallyDefinedSurfaceStyle);
            style.SetExternalReference(handle);

            ASExporter.RegisterToCache(style.EIN, handle);
            return handle;
        }

        #endregion

        #region IFCEntityTypeID = 297

        public static IFCAnyHandle ToIFCAnyHandle(this IfcExternallyDefinedSymbol symbol)
        {
            IFCAnyHandle handle;
            handle = ASExporter.GetHandleFromCache(symbol.EIN);
            if (handle != null) return handle;

            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcExternallyDefinedSymbol);
            symbol.SetExternalReference(handle);

            ASExporter.RegisterToCache(symbol.EIN, handle);
            return handle;
        }

        #endregion

        #endregion

        /// <summary>
        /// Copies the three attributes shared by every external reference onto a handle the caller
        /// has already created. Each attribute is written only when its source is non-null, so a
        /// missing Location, ItemReference or Name leaves that attribute unset instead of writing
        /// an empty value.
        /// </summary>
        private static void SetExternalReference(this IfcExternalReference reference, IFCAnyHandle handle)
        {
            if (reference.Location != null)
            {
                // The wrapped Value is written, not the wrapper object itself.
                IFCAnyHandleUtil
                    .SetAttribute(handle, "Location", reference.Location.Value);
            }
            if (reference.ItemReference != null)
            {
                IFCAnyHandleUtil
                    .SetAttribute(handle, "ItemReference", reference.ItemReference.Value);
            }
            if (reference.Name != null)
            {
                IFCAnyHandleUtil
                    .SetAttribute(handle, "Name", reference.Name.Value);
            }
        }
    }
    }
