/*
 * Converts IfcAddress objects and their postal and telecom subtypes into IFC handles in
 * ASExporter.EDMFile. Each method first looks up the object's EIN in the ASExporter cache and
 * returns the stored handle if found. Otherwise it creates an instance of the matching entity
 * type, writes its own optional attributes, calls SetAddress for the attributes shared by every
 * address, and registers the handle under the EIN. The base-type method dispatches to the subtype
 * methods before creating anything, so a postal or telecom object never becomes a plain IfcAddress
 * instance.
 */
using Autodesk.Revit.DB.IFC;
using IFC2X3;
using System.Linq;
using Revit.IFC.Common.Utility;
using Revit.IFC.Common.Enums;

namespace RvtAS_IFC.Converters
{
    public static class AddressConverter
    {
        public static IFCAnyHandle ToIFCAnyHandle(this IfcAddress address)
        {
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(address.EIN);
            if (handle != null)
                return handle;

            // The casts make overload resolution pick the more specific extension method; calling
            // ToIFCAnyHandle on the IfcAddress-typed variable would re-enter this method. The
            // subtype methods repeat the cache lookup and do their own registering.
            if (address is IfcPostalAddress)
                return ((IfcPostalAddress)address).ToIFCAnyHandle();
            if (address is IfcTelecomAddress)
                return ((IfcTelecomAddress)address).ToIFCAnyHandle();

            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcAddress);
            address.SetAddress(handle);
            ASExporter.RegisterToCache(address.EIN, handle);
            return handle;
        }

        public static IFCAnyHandle ToIFCAnyHandle(this IfcPostalAddress postalAddress)
        {
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(postalAddress.EIN);
            if (handle != null)
                return handle;

            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcPostalAddress);
            if (postalAddress.InternalLocation != null)
                IFCAnyHandleUtil.SetAttribute(handle, "InternalLocation", postalAddress.InternalLocation.Value);
            // A null or empty list leaves AddressLines unset rather than writing an empty
            // aggregate; otherwise each element's Value is collected into a new list.
            if(postalAddress.AddressLines != null && postalAddress.AddressLines.Count > 0)
                IFCAnyHandleUtil.SetAttribute(handle, "AddressLines", postalAddress.AddressLines.Select(xx => xx.Value).ToList());
            if (postalAddress.PostalBox != null)
                IFCAnyHandleUtil.SetAttribute(handle, "PostalBox", postalAddress.PostalBox.Value);
            if (postalAddress.Town != null)
                IFCAnyHandleUtil.SetAttribute(handle, "Town", postalAddress.Town.Value);
            if (postalAddress.Region != null)
                IFCAnyHandleUtil.SetAttribute(handle, "Region", postalAddress.Region.Value);
            if (postalAddress.PostalCode != null)
                IFCAnyHandleUtil.SetAttribute(handle, "PostalCode", postalAddress.PostalCode.Value);
            if (postalAddress.Country != null)
                IFCAnyHandleUtil.SetAttribute(handle, "Country", postalAddress.Country.Value);
            // Shared attributes are added last, after the subtype ones, and registration happens
            // only once the instance is fully populated.
            postalAddress.SetAddress(handle);
            ASExporter.RegisterToCache(postalAddress.EIN, handle);
            return handle;
        }

        public static IFCAnyHandle ToIFCAnyHandle(this IfcTelecomAddress telecomAddress)
        {
            IFCAnyHandle handle = ASExporter.GetHandleFromCache(telecomAddress.EIN);
            if (handle != null)
                return handle;

            handle = IFCAnyHandleUtil.CreateInstance(ASExporter.EDMFile, IFCEntityType.IfcTelecomAddress);
            // The same null-or-empty rule applies to each of the three list attributes in this
            // method.
            if(telecomAddress.TelephoneNumbers != null && telecomAddress.TelephoneNumbers.Count > 0)
                IFCAnyHandleUtil.SetAttribute(handle, "TelephoneNumbers", telecomAddress.TelephoneNumbers.Select(xx => xx.Value).ToList());
            if(telecomAddress.FacsimileNumbers != null && telecomAddress.FacsimileNumbers.Count > 0)
                IFCAnyHandleUtil.SetAttribute(handle, "FacsimileNumbers", telecomAddress.FacsimileNumbers.Select(xx => xx.Value).ToList());
            if (telecomAddress.PagerNumber != null)
                IFCAnyHandleUtil.SetAttribute(handle, "PagerNumber", telecomAddress.PagerNumber.Value);
            if(telecomAddress.ElectronicMailAddresses != null && telecomAddress.ElectronicMailAddresses.Count > 0)
                IFCAnyHandleUtil.SetAttribute(handle, "ElectronicMailAddresses", telecomAddress.ElectronicMailAddresses.Select(xx => xx.Value).ToList());
            if (telecomAddress.WWWHomePageURL != null)
                IFCAnyHandleUtil.SetAttribute(handle, "WWWHomePageURL", telecomAddress.WWWHomePageURL.Value);
            telecomAddress.SetAddress(handle);
            ASExporter.RegisterToCache(telecomAddress.EIN, handle);
            return handle;
        }

        /// <summary>
        /// Writes Purpose as an IFC enumeration, then Description and UserDefinedPurpose, each only
        /// when non-null; all three public methods call this.
        /// </summary>
        private static void SetAddress(this IfcAddress address, IFCAnyHandle handle)
        {
            if (address.Purpose != null) IFCAnyHandleUtil.SetAttribute(handle, "Purpose", address.Purpose.ToIFCEnumeration());
            if (address.Description != null) IFCAnyHandleUtil.SetAttribute(handle, "Description", address.Description.Value);
            if (address.UserDefinedPurpose != null) IFCAnyHandleUtil.SetAttribute(handle, "UserDefinedPurpose", address.UserDefinedPurpose.Value);
        }
    }
}
