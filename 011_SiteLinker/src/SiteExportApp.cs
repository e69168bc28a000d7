/*
 * Registers a Revit add-in that takes over the toposurface convert-to-link command and exports
 * chosen site surfaces to a LandXML 1.2 file. At startup it binds the command and registers a
 * warning failure definition. When the command runs, executed sets up the error-reporting helper,
 * calls ProcessConversion and tears the helper down afterwards. ProcessConversion shows the
 * selection dialog inside a transaction group that is rolled back when the dialog closes, then
 * asks for a file path and calls ExportSiteElementsToLandXML. That method flattens the selection
 * through nested links with GetSiteElements and writes one TIN surface per mesh, built by
 * GetPointsAndTrianglesForMesh.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using System.Xml;
using Autodesk.Revit.DB.Architecture;
using Autodesk.Revit.DB.Events;
using Autodesk.Revit.UI.Events;
using DesktopConnectorUtils;
using Autodesk.DesktopConnector.API;
using Result = Autodesk.Revit.UI.Result;

namespace SiteLinker
{
    /// <summary>
    /// Manual transaction mode lets ProcessConversion open and roll back its own TransactionGroup
    /// instead of running inside one that Revit opens.
    /// </summary>
    [Transaction(TransactionMode.Manual)]
    public class SiteExportApp : IExternalApplication
    {
        /// <summary>
        /// Holds the ids from the most recent DocumentChanged event that DummyDelete receives; it
        /// stays null until ProcessConversion has registered that handler and some change has fired
        /// it.
        /// </summary>
        private ICollection<ElementId> m_dependedElements = null;
        /// <summary>
        /// Id of the warning failure definition created in OnStartup. Because it comes from a fixed
        /// GUID, the definition has the same id in every session.
        /// </summary>
        private FailureDefinitionId m_dependedElemBeDeleteWarning = null;

        /// <summary>
        /// Releases nothing: no handler or binding created in OnStartup is removed here.
        /// </summary>
        public Result OnShutdown(UIControlledApplication application)
        {
            return Result.Succeeded;
        }

        /// <summary>
        /// Any failing step returns Failed from the point where it fails. The command binding is
        /// attached before the failure definition is created, so a failure at that later step
        /// leaves the handlers in place.
        /// </summary>
        public Result OnStartup(UIControlledApplication application)
        {
            // LookupCommandId returns null when this Revit build has no command with that name, so
            // startup stops before trying to bind anything.
            RevitCommandId commandId = RevitCommandId.LookupCommandId("ID_FILE_TOPOSURFACE_CONVERT_TO_LINK");
            if (commandId == null)
            {
                return Result.Failed;
            }

            // Binding an add-in to a built-in command means that invoking that command in the UI
            // runs the Executed handler instead of Revit's own behaviour.
            AddInCommandBinding addInCommandBinding = application.CreateAddInCommandBinding(commandId);
            if (addInCommandBinding == null)
            {
                return Result.Failed;
            }
            // CanExecute controls whether the bound command is enabled, and Executed does the
            // work; both are needed for the override to be usable.
            addInCommandBinding.Executed += new System.EventHandler<Autodesk.Revit.UI.Events.ExecutedEventArgs>(executed);
            addInCommandBinding.CanExecute += new System.EventHandler<Autodesk.Revit.UI.Events.CanExecuteEventArgs>(canExecute);

            Guid guid = new Guid("538B3510-77CB-45CF-8AB3-DF267477BFB4");
            m_dependedElemBeDeleteWarning = new FailureDefinitionId(guid);
            // Failure definitions must be registered during startup. The message text comes from
            // the resource table, and a null result is treated as a failed startup.
            FailureDefinition depededElemBeDelete = FailureDefinition.CreateFailureDefinition(m_dependedElemBeDeleteWarning, FailureSeverity.Warning, SiteLinkerResources.DeleteDependentElement);
            if (depededElemBeDelete == null)
            {
                return Result.Failed;
            }

            return Result.Succeeded;
        }

        /// <summary>
        /// Every run is wrapped in an Init/UnInit pair of ErrorHandlingUtils, so GetInstance is
        /// valid for the whole conversion and for the error reporting in the catch blocks.
        /// </summary>
        public void executed(object sender, ExecutedEventArgs e)
        {
            try
            {
                Document activeDoc = e.ActiveDocument;
                // The second argument is passed as false; the helper is set up for the active
                // document's application before any step that may report problems through it.
                ErrorHandlingUtils.Init(activeDoc.Application, false);
                ProcessConversion(activeDoc);
                // Accumulated LandXML read warnings are shown only when the conversion finishes
                // without an exception.
                ErrorHandlingUtils.GetInstance().ShowReadLandXMLWarings();
            }
            catch (Autodesk.DesktopConnector.API.ApiException ex)
            {
                // The two Desktop Connector exception types are caught before the general
                // Exception so they are reported with the DCError type instead of Unknown.
                ErrorHandlingUtils.GetInstance().ShowLinkError(ErrorType.DCError, ex.Message);
                return;
            }
            catch (DesktopConnectorRootException ex)
            {
                ErrorHandlingUtils.GetInstance().ShowLinkError(ErrorType.DCError, ex.Message);
                return;
            }
            catch (Exception ex)
            {
                // Any other exception is reported with only its message. The add-in catches it
                // here and does not rethrow it to Revit.
                ErrorHandlingUtils.GetInstance().ShowLinkError(ErrorType.Unknown, ex.Message);
                return;
            }
            finally
            {
                // Runs on success, on each caught error and on an early return, so the helper
                // instance never outlives one command run.
                ErrorHandlingUtils.UnInit();
            }
        }

        /// <summary>
        /// Enables the command only while a document is open, because executed reads
        /// e.ActiveDocument and would fail on null.
        /// </summary>
        private void canExecute(object sender, CanExecuteEventArgs e)
        {
            if (e.ActiveDocument != null)
            {
                e.CanExecute = true;
            }
            else
            {
                e.CanExecute = false;
            }
        }

        /// <summary>
        /// The order is: open a transaction group, run the dialog, roll back, hook DocumentChanged,
        /// ask for a path, then export. Both the cancel path and the accept path roll back before
        /// anything else happens.
        /// </summary>
        private void ProcessConversion(Document doc)
        {
            // The dialog may change site element properties for its preview; grouping those
            // changes lets a single RollBack undo all of them.
            TransactionGroup transGroup = new TransactionGroup(doc, SiteLinkerResources.CreatePreview);
            transGroup.Start();

            // show dialog to let user select items to be exported and configure export options
            SiteConvertDlg convertDlg = new SiteConvertDlg(doc);
            // ShowDialog returns a nullable bool. Only an explicit false counts as cancel, so a
            // null result continues as if the user had accepted.
            bool? dlgRet = convertDlg.ShowDialog();
            if (dlgRet == false)
            {
                transGroup.RollBack();
                return;
            }

            // rollback the temporary property changes to site elements
            transGroup.RollBack();

            // register the command event handler to filter the deletion of elements on which the export items depended on.
            doc.Application.DocumentChanged += new EventHandler<DocumentChangedEventArgs>(DummyDelete);

            // The dialog's selection is read after the rollback. It holds Element references, and
            // the export reads their parameters and geometry in their state after the rollback.
            List<Element> selectedElements = convertDlg.mselectedItems;

            // chose LandXML file name and start to write LandXML file
            FileSaveDialog saveFileDlg = new FileSaveDialog(SiteLinkerResources.SaveDialogFilter);
            // Cancelling the save dialog ends the command without writing any file. The
            // DocumentChanged handler registered above stays attached.
            if (saveFileDlg.Show() != ItemSelectionDialogResult.Confirmed)
            {
                return;
            }

            // The dialog returns a ModelPath, which is converted to a plain file-system path
            // string for XmlTextWriter.
            string strLandXMLFileName = ModelPathUtils.ConvertModelPathToUserVisiblePath(saveFileDlg.GetSelectedModelPath());
            ExportSiteElementsToLandXML(doc, selectedElements, strLandXMLFileName);

            var siteInsertOptions = new SiteInsertOptions { 
                OriginalDocument = doc,
                FilePath = strLandXMLFileName
            };
        }

        #region helper methods
        /// <summary>
        /// Returns every element in the topography category of the given document, in collector
        /// order; for a document with no topography it returns an empty list.
        /// </summary>
        public static List<Element> GetSiteElementInCurrentDoc(Document doc)
        {
            FilteredElementCollector col = new FilteredElementCollector(doc);
            ElementCategoryFilter filter = new ElementCategoryFilter(BuiltInCategory.OST_Topography);
            return col.WherePasses(filter).Cast<Element>().ToList();
        }

        // custom command handler
        private void DummyDelete(object sender, DocumentChangedEventArgs e)
        {
          // Each event overwrites the field with that change's deleted ids; the ids from earlier
          // events are not kept.
          m_dependedElements = e.GetDeletedElementIds();
        }

        /// <summary>
        /// Writes the whole LandXML document in one pass: header attributes, Units, Application,
        /// then a Surfaces block. It returns without creating a file when the input is null or
        /// empty, or when no exportable element is found.
        /// </summary>
        public void ExportSiteElementsToLandXML(Document doc, List<Element> selectedElements, string strLandXMLFileName)
        {
            // An empty file name is rejected here before XmlTextWriter would try to open it.
            if (doc == null || selectedElements == null || selectedElements.Count <= 0 ||
                strLandXMLFileName == null || string.Equals(strLandXMLFileName, string.Empty))
            {
                return;
            }

            List<Transform> siteTransforms = new List<Transform>();
            // siteTransforms is filled in step with the returned list, so entry i is the transform
            // for siteElements[i]; the loop below relies on that pairing.
            List<Element> siteElements = GetSiteElements(selectedElements, Transform.Identity, siteTransforms);
            if (siteElements == null || siteElements.Count <= 0)
            {
                return;
            }

            // The using block disposes the writer, so the file handle is released even if writing
            // throws partway through.
            using (XmlTextWriter xmlWriter = new XmlTextWriter(strLandXMLFileName, Encoding.UTF8))
            {
                xmlWriter.Formatting = Formatting.Indented;
                xmlWriter.WriteStartDocument(false);
                xmlWriter.WriteStartElement("LandXML");
                xmlWriter.WriteAttributeString("xmlns", "http://www.landxml.org/schema/LandXML-1.2");
                xmlWriter.WriteAttributeString("xmlns:xsi", "http://www.w3.org/2001/XMLSchema-instance");
                xmlWriter.WriteAttributeString("xsi:schemaLocation", "http://www.landxml.org/schema/LandXML-1.2 http://www.landxml.org/schema/LandXML-1.2/LandXML-1.2.xsd");
                // Date and time come from separate DateTime.Now reads and are zero-padded by hand
                // into yyyy-MM-dd and HH:mm:ss; the same strings feed the Application timeStamp.
                string sDate = DateTime.Now.Year.ToString("0000") + "-" + DateTime.Now.Month.ToString("00") + "-" + DateTime.Now.Day.ToString("00");
                xmlWriter.WriteAttributeString("date", sDate);
                string sTime = DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00") + ":" + DateTime.Now.Second.ToString("00");
                xmlWriter.WriteAttributeString("time", sTime);
                xmlWriter.WriteAttributeString("version", "1.2");
                xmlWriter.WriteAttributeString("language", "English");
                xmlWriter.WriteAttributeString("readOnly", "false");

                // These defaults are kept whenever a display unit below matches none of the switch
                // cases, so any unlisted unit falls back to an imperial name.
                string areaUnitType = "squareFoot";
                string linearUnitType = "foot";
                string volumeUnitType = "cubicFeet";
                string temperatureUnitType = "fahrenheit";
                string pressureUnitType = "inHG";
                string systemUnitType = "Imperial";

                // Any display unit system other than IMPERIAL is written as Metric, with
                // millimetres of mercury and Celsius.
                if (doc.DisplayUnitSystem == DisplayUnit.IMPERIAL)
                {
                    systemUnitType = "Imperial";
                    pressureUnitType = "inHG";
                    temperatureUnitType = "fahrenheit";
                }
                else
                {
                    systemUnitType = "Metric";
                    pressureUnitType = "mmHG";
                    temperatureUnitType = "celsius";
                }

                // Only the listed length units change linearUnitType. For example,
                // DUT_METERS_CENTIMETERS maps to "meter", while an unlisted length unit leaves
                // "foot".
                FormatOptions formatOption = doc.GetUnits().GetFormatOptions(UnitType.UT_Length);
                switch (formatOption.DisplayUnits)
                {
                    case DisplayUnitType.DUT_DECIMAL_FEET:
                        linearUnitType = "foot";
                        break;
                    case DisplayUnitType.DUT_FEET_FRACTIONAL_INCHES:
                        linearUnitType = "foot";
                        break;
                    case DisplayUnitType.DUT_DECIMAL_INCHES:
                        linearUnitType = "inch";
                        break;
                    case DisplayUnitType.DUT_FRACTIONAL_INCHES:
                        linearUnitType = "inch";
                        break;
                    case DisplayUnitType.DUT_METERS:
                        linearUnitType = "meter";
                        break;
                    case DisplayUnitType.DUT_CENTIMETERS:
                        linearUnitType = "centimeter";
                        break;
                    case DisplayUnitType.DUT_MILLIMETERS:
                        linearUnitType = "millimeter";
                        break;
                    case DisplayUnitType.DUT_METERS_CENTIMETERS:
                        linearUnitType = "meter";
                        break;
                }

                // Area names follow the document's area display unit; the two cases without an
                // assignment leave the default "squareFoot".
                formatOption = doc.GetUnits().GetFormatOptions(UnitType.UT_Area);
                switch (formatOption.DisplayUnits)
                {
                    case DisplayUnitType.DUT_SQUARE_FEET:
                        areaUnitType = "squareFoot";
                        break;
                    case DisplayUnitType.DUT_SQUARE_INCHES:
                        areaUnitType = "squareInch";
                        break;
                    case DisplayUnitType.DUT_SQUARE_METERS:
                        areaUnitType = "squareMeter";
                        break;
                    case DisplayUnitType.DUT_SQUARE_CENTIMETERS:
                        areaUnitType = "squareCentimeter";
                        break;
                    case DisplayUnitType.DUT_SQUARE_MILLIMETERS:
                        areaUnitType = "squareMillimeter";
                        break;
                    case DisplayUnitType.DUT_ACRES:
                        areaUnitType = "acre";
                        break;
                    case DisplayUnitType.DUT_HECTARES:
                        areaUnitType = "hectare";
                        break;
                    // These cases have no body, so they leave areaUnitType at its current value.
                    case DisplayUnitType.DUT_METERS_CENTIMETERS:
                        break;
                    case DisplayUnitType.DUT_CUBIC_YARDS:
                        break;
                }

                // Volume names follow the document's volume display unit. Several units share one
                // LandXML name, and the two area cases have no effect.
                formatOption = doc.GetUnits().GetFormatOptions(UnitType.UT_Volume);
                switch (formatOption.DisplayUnits)
                {
                    case DisplayUnitType.DUT_CUBIC_YARDS:
                        volumeUnitType = "cubicYard";
                        break;
                    case DisplayUnitType.DUT_CUBIC_FEET:
                        volumeUnitType = "cubicFeet";
                        break;
                    case DisplayUnitType.DUT_CUBIC_INCHES:
                        volumeUnitType = "cubicInch";
                        break;
                    case DisplayUnitType.DUT_CUBIC_METERS:
                        volumeUnitType = "cubicMeter";
                        break;
                    case DisplayUnitType.DUT_CUBIC_CENTIMETERS:
                        volumeUnitType = "cubicMeter";
                        break;
                    case DisplayUnitType.DUT_CUBIC_MILLIMETERS:
                        volumeUnitType = "cubicMeter";
                        break;
                    case DisplayUnitType.DUT_LITERS:
                        volumeUnitType = "liter";
                        break;
                    case DisplayUnitType.DUT_GALLONS_US:
                        volumeUnitType = "liter";
                        break;
                    case DisplayUnitType.DUT_SQUARE_FEET:
                        break;
                    case DisplayUnitType.DUT_SQUARE_METERS:
                        break;
                }

                // write <Units><Imperial areaUnit=squareFoot linearUnit=foot volumeUnit=cubicFeet temperatureUnit=fahrenheit pressureUnit=inHG /></Units>
                xmlWriter.WriteStartElement("Units");
                // The system name (Imperial or Metric) becomes the element name itself, and the
                // unit choices become its attributes.
                xmlWriter.WriteStartElement(systemUnitType);
                xmlWriter.WriteStartAttribute("areaUnit");
                xmlWriter.WriteString(areaUnitType);
                xmlWriter.WriteEndAttribute();

                xmlWriter.WriteStartAttribute("linearUnit");
                xmlWriter.WriteString(linearUnitType);
                xmlWriter.WriteEndAttribute();

                xmlWriter.WriteStartAttribute("volumeUnit");
                xmlWriter.WriteString(volumeUnitType);
                xmlWriter.WriteEndAttribute();

                xmlWriter.WriteStartAttribute("temperatureUnit");
                xmlWriter.WriteString(temperatureUnitType);
                xmlWriter.WriteEndAttribute();

                xmlWriter.WriteStartAttribute("pressureUnit");
                xmlWriter.WriteString(pressureUnitType);
                xmlWriter.WriteEndAttribute();
                xmlWriter.WriteEndElement();
                xmlWriter.WriteEndElement();

                // write <Application name="Revit" manufacturer="Autodesk, Inc." manufacturerURL="www.autodesk.com/revit" timeStamp="XXXX-XX-XXTXX:XX:XX" />
                xmlWriter.WriteStartElement("Application");
                xmlWriter.WriteStartAttribute("name");
                xmlWriter.WriteString("Revit");
                xmlWriter.WriteEndAttribute();

                xmlWriter.WriteStartAttribute("manufacturer");
                xmlWriter.WriteString("Autodesk, Inc.");
                xmlWriter.WriteEndAttribute();

                xmlWriter.WriteStartAttribute("manufacturerURL");
                xmlWriter.WriteString("www.autodesk.com/revit");
                xmlWriter.WriteEndAttribute();

                xmlWriter.WriteStartAttribute("timeStamp");
                // The timestamp joins the date and time computed above with a T, giving
                // yyyy-MM-ddTHH:mm:ss.
                xmlWriter.WriteString(sDate + "T" + sTime);
                xmlWriter.WriteEndAttribute();
                xmlWriter.WriteEndElement();

                // siteElements was already checked to be non-empty, so this block always runs
                // here.
                if (siteElements.Count > 0)
                {
                    // write "<Surfaces>"
                    xmlWriter.WriteStartElement("Surfaces");
                    xmlWriter.WriteAttributeString("name", "");
                    xmlWriter.WriteAttributeString("desc", "");

                    int elemIndex = 0;
                    foreach (Element elem in siteElements)
                    {
                        // The index advances once per element, even for an element whose geometry
                        // has no mesh, which keeps it aligned with siteTransforms.
                        Transform elemTransform = siteTransforms[elemIndex++];
                        string surfaceName = string.Empty;
                        // The surface is named after the element's type name; a missing or empty
                        // value leaves an empty name attribute.
                        Parameter param = elem.get_Parameter(BuiltInParameter.ALL_MODEL_TYPE_NAME);
                        if (param != null && param.AsString() != null && !string.Equals(param.AsString(), string.Empty))
                        {
                            surfaceName = param.AsString();
                        }

                        string description = string.Empty;
                        // The IFC GUID parameter, when present, becomes the surface description;
                        // its value can still be null or empty and is checked before use.
                        param = elem.get_Parameter(BuiltInParameter.IFC_GUID);
                        if (param != null)
                        {
                            description = param.AsString();
                        }

                        string buildingState = string.Empty;

                        Phase phase = null;

                        // The created phase is used when it is a valid element id (non-negative).
                        // Only if that parameter is missing or invalid is the demolished phase
                        // tried.
                        param = elem.get_Parameter(BuiltInParameter.PHASE_CREATED);
                        if (param != null && param.AsElementId().IntegerValue >= 0)
                        {
                            phase = elem.Document.GetElement(param.AsElementId()) as Phase;
                        }
                        else
                        {
                            param = elem.get_Parameter(BuiltInParameter.PHASE_DEMOLISHED);
                            if (param != null && param.AsElementId().IntegerValue >= 0)
                            {
                                phase = elem.Document.GetElement(param.AsElementId()) as Phase;
                            }
                        }

                        // Only a phase whose name equals the localized Existing resource string
                        // gives "existing". Every other phase, and an element with no phase, is
                        // written as "proposed".
                        if (null != phase && phase.Name == SiteLinkerResources.Existing)
                        {
                            buildingState = "existing";
                        }
                        else
                        {
                            buildingState = "proposed";
                        }

                        if (null == elem)
                            return;

                        // Geometry is read from the element's own document. Its meshes are moved by
                        // elemTransform, which places an element found in a link into this document.
                        Options options = doc.Application.Create.NewGeometryOptions();
                        // Geometry options come from the host application, while get_Geometry
                        // reads the element from its own document, which may be a linked one.
                        GeometryElement geoElem = elem.get_Geometry(options);
                        // A missing GUID is replaced by a new random GUID, so the desc of such a
                        // surface differs on every export.
                        if (description == string.Empty || description == null) 
                            description = System.Guid.NewGuid().ToString();

                        // Each Mesh in the element's geometry becomes its own Surface with the
                        // same name, desc and state. Non-mesh geometry objects are skipped.
                        foreach (GeometryObject geoObject in geoElem)
                        {
                            Mesh geoMesh = geoObject as Mesh;
                            if (geoMesh != null)
                            {
                                // write <Surface>
                                xmlWriter.WriteStartElement("Surface");
                                xmlWriter.WriteAttributeString("name", surfaceName);
                                xmlWriter.WriteAttributeString("desc", description);
                                xmlWriter.WriteAttributeString("state", buildingState);

                                // write <Definition>
                                xmlWriter.WriteStartElement("Definition");
                                xmlWriter.WriteAttributeString("surfType", "TIN");

                                List<SiteFace> allTriangles = new List<SiteFace>();
                                List<SitePoint> allPoints = new List<SitePoint>();
                                // The mesh is first transformed into host coordinates, so the
                                // point coordinates written below are in the host document's frame
                                // even for linked elements.
                                GetPointsAndTrianglesForMesh(geoMesh.get_Transformed(elemTransform), out allPoints, out allTriangles);

                                // write <Pnts>
                                xmlWriter.WriteStartElement("Pnts");
                                foreach (var item in allPoints)
                                {
                                    // write <P>
                                    xmlWriter.WriteStartElement("P");
                                    // The point id is the mesh vertex index plus one, as set in
                                    // GetPointsAndTrianglesForMesh, and it matches the numbers
                                    // written in the F elements.
                                    xmlWriter.WriteAttributeString("id", item.Number.ToString());
                                    // Coordinates are converted from Revit's internal feet to the
                                    // length display unit. For example, 10 internal feet written
                                    // with meters as the display unit becomes 3.048.
                                    FormatOptions formatOption2 = doc.GetUnits().GetFormatOptions(UnitType.UT_Length);
                                    // The order is Y, X, Z, matching the northing, easting,
                                    // elevation order that LandXML uses for point text.
                                    xmlWriter.WriteString(
                                        UnitUtils.ConvertFromInternalUnits(item.Y, formatOption2.DisplayUnits) + " " +
                                        UnitUtils.ConvertFromInternalUnits(item.X, formatOption2.DisplayUnits) + " " +
                                        UnitUtils.ConvertFromInternalUnits(item.Z, formatOption2.DisplayUnits));
                                    xmlWriter.WriteEndElement();
                                }
                                xmlWriter.WriteEndElement();

                                // write <Faces>
                                xmlWriter.WriteStartElement("Faces");
                                foreach (var item in allTriangles)
                                {
                                    // write <F>
                                    xmlWriter.WriteStartElement("F");
                                    // Each face lists the three 1-based point ids in the
                                    // triangle's own vertex order, which keeps its orientation.
                                    xmlWriter.WriteString(item.Indices[0] + " " + item.Indices[1] + " " + item.Indices[2]);
                                    xmlWriter.WriteEndElement();
                                }
                                xmlWriter.WriteEndElement();

                                xmlWriter.WriteEndElement();
                                xmlWriter.WriteEndElement();
                            }
                        }
                    }
                }
                // Close flushes and ends the document before the using block disposes the writer.
                xmlWriter.Close();
            }
        }

        /// <summary>
        /// Collects exportable surfaces from the selection. Toposurfaces and DirectShapes are taken
        /// as they are. For a link instance, the DirectShapes, toposurfaces and nested links inside
        /// its loaded document are taken instead. Returns null for a null or empty input.
        /// For each element taken, siteTransforms gets the transform that places it in the host
        /// document: transform (that of the document holding selectedElements), composed with the
        /// total transform of each link passed through.
        /// </summary>
        private List<Element> GetSiteElements(List<Element> selectedElements, Transform transform, List<Transform> siteTransforms)
        {
            // Returning null here makes the caller treat an empty selection as nothing to export.
            if (selectedElements == null || selectedElements.Count <= 0)
            {
                return null;
            }

            List<Element> topoSurfaces = new List<Element>();
            foreach (Element elem in selectedElements)
            {
                if (elem is TopographySurface)
                {
                    topoSurfaces.Add(elem);
                    // Elements in the document that holds selectedElements get the incoming
                    // transform unchanged; at top level that is Identity.
                    siteTransforms.Add(transform);
                }
                else if (elem is DirectShape)
                {
                    topoSurfaces.Add(elem);
                    siteTransforms.Add(transform);
                }
                else if (elem is RevitLinkInstance)
                {
                    RevitLinkInstance linkInstance = elem as RevitLinkInstance;
                    if (linkInstance != null)
                    {
                        Document linkDoc = linkInstance.GetLinkDocument();
                        // The link's total transform is applied after the incoming one. For a link
                        // nested two deep, the result is host-to-outer times outer-to-inner, so
                        // inner coordinates map into the host.
                        Transform linkTransform = transform.Multiply(linkInstance.GetTotalTransform());
                        if (linkDoc != null)
                        {
                            FilteredElementCollector col = new FilteredElementCollector(linkDoc);
                            // Inside a link, every DirectShape and toposurface is collected, not
                            // only those selected; an unloaded link (null document) adds nothing.
                            FilteredElementIterator iter = col.OfClass(typeof(DirectShape)).GetElementIterator();
                            while (iter.MoveNext())   //search the DirectShape
                            {
                                DirectShape ds = iter.Current as DirectShape;
                                if (ds != null)
                                {
                                    topoSurfaces.Add(ds);
                                    siteTransforms.Add(linkTransform);
                                }
                            }

                            col = new FilteredElementCollector(linkDoc);
                            iter = col.OfClass(typeof(TopographySurface)).GetElementIterator();
                            while (iter.MoveNext())   //search the TopographySurface
                            {
                                TopographySurface topoSurface = iter.Current as TopographySurface;
                                if (topoSurface != null)
                                {
                                    topoSurfaces.Add(topoSurface);
                                    siteTransforms.Add(linkTransform);
                                }
                            }

                            col = new FilteredElementCollector(linkDoc);
                            iter = col.OfClass(typeof(RevitLinkInstance)).GetElementIterator();
                            while (iter.MoveNext())   //recursively search the RevitLinkInstance
                            {
                                RevitLinkInstance childLinkInstance = iter.Current as RevitLinkInstance;
                                if (childLinkInstance != null)
                                {
                                    List<Element> revitLinkInstances = new List<Element>();
                                    revitLinkInstances.Add(childLinkInstance);
                                    // Recursion goes one nesting level deeper for each child link.
                                    // Because the list passed in holds exactly one element, the
                                    // result is never null and can be enumerated safely. The child
                                    // adds its elements' transforms to siteTransforms in this order.
                                    List<Element> childTopoSurfaces = GetSiteElements(revitLinkInstances, linkTransform, siteTransforms);
                                    foreach (Element childTopoSurface in childTopoSurfaces)
                                    {
                                        topoSurfaces.Add(childTopoSurface);
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Elements appear in this order: direct picks as met, then for each link its
            // DirectShapes, its toposurfaces and its nested links in depth-first order.
            return topoSurfaces;
        }

        //Get the mesh triangle and vertex for mesh.
        private void GetPointsAndTrianglesForMesh(Mesh geoMesh, out List<SitePoint> allPoints, out List<SiteFace> allTriangles)
        {
            // Iterate over triangles.
            allTriangles = new List<SiteFace>();
            // The soup gets one point per triangle corner, so a vertex shared by several triangles
            // appears several times before the duplicates are removed.
            List<SitePoint> soup = new List<SitePoint>();
            for (int i = 0; i < geoMesh.NumTriangles; i++)
            {
                MeshTriangle geoTriangle = geoMesh.get_Triangle(i);

                // Indices used in this triangle
                SiteFace itemTriangle = new SiteFace();

                for (int ii = 0; ii < 3; ii++)
                {
                    SitePoint point = new SitePoint(geoTriangle.get_Vertex(ii));
                    // Adding one turns the mesh's 0-based vertex index into a 1-based id. A
                    // triangle on vertices 0, 4 and 7 becomes face "1 5 8", and those points get
                    // ids 1, 5 and 8.
                    point.Number = geoTriangle.get_Index(ii) + 1;
                    itemTriangle.Indices.Add((int)point.Number);
                    soup.Add(point);
                }

                // Save the indices in the triangle map.
                allTriangles.Add(itemTriangle);
            }

            // PointEqualityComparer decides which soup entries count as the same point; only the
            // first of each group is kept.
            var allDistinctPoints = soup.Distinct(new PointEqualityComparer());
            allPoints = allDistinctPoints.ToList<SitePoint>();
            // Sorting by Number puts Pnts in ascending id order. Ids of vertices that no triangle
            // uses never appear, so the sequence can have gaps.
            allPoints.Sort(delegate (SitePoint p1, SitePoint p2)
            {
                return p1.Number.CompareTo(p2.Number);
            });
        }
        #endregion
    }
}
