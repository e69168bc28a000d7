using System;
using System.Collections.Generic;
using Autodesk.Revit.DB.Macros;
using Autodesk.Revit.Exceptions;

namespace Autodesk.Revit.UI.Macros
{
    /// <summary>
    ///    Application class to be used in the Macros
    /// </summary>
    public abstract class ApplicationEntryPoint : UIApplication, Autodesk.Revit.DB.Macros.IEntryPoint
    {
        /// <summary>
        /// Stored before the type check in Initialize, so AddinFolder keeps this value even when
        /// Initialize then throws.
        /// </summary>
        private string m_addinFolder;

        /// <summary>
        /// Initializes the primary references for the Macros
        /// </summary>
        /// <param name="obj">obj is an object which supports IHighLevelModelsOwner</param>
        /// <param name="addinFolder"> The directory containing the Macro</param>
        public unsafe void Initialize(System.Object obj, System.String addinFolder)
        {
            m_addinFolder=addinFolder;
            
            // The host passes its UI application as a plain object; the "as" cast gives null for
            // any other type, which is rejected below instead of failing later on a null
            // reference.
            UIApplication uiApp = obj as UIApplication;

            if (uiApp != null)
            {
                // Binds this entry point to the same native application the passed object wraps,
                // so calls made through the macro reach the running session rather than a separate
                // copy.
                setNativeUIApplication(uiApp.getProxyAsUIApplicationProxy().getNativeObjectAsUIApplication());
            }
            else
            {
                // Raised for null as well as for a wrong type, since "as" yields null in both
                // cases.
                throw new Autodesk.Revit.Exceptions.ApplicationException(new Autodesk.Revit.Exceptions.FunctionId("d:\\ship\\2020_px64\\source\\api\\revitapiui\\source\\macrosapplicationmodule.cpp", 30, "Autodesk::Revit::UI::Macros::ApplicationEntryPoint::Initialize"), "obj is not of Autodesk.Revit.Application Type");
            }
        }

        /// <summary>
        /// Finished Initializing the Macros. This is called directly from
        /// the Revit.
        /// </summary>

        public virtual void FinishInitializationEO()
        {
            // Public hook called by the host; it forwards to the protected override point so
            // subclasses override FinishInitialization and not this method.
            FinishInitialization();
        }

        /// <summary>
        /// Explicit interface implementation that routes through the virtual EO method, so an
        /// override of FinishInitializationEO also changes what the interface call does.
        /// </summary>
        void Autodesk.Revit.DB.Macros.IEntryPoint.FinishInitialization()
        {
            this.FinishInitializationEO();
        }

        /// <summary>
        /// Shutting down the Macros. This method is called directly from
        /// the Revit
        /// </summary>
        public virtual void OnShutdownEO()
        {
            // Forwards to the protected OnShutdown, which subclasses override for cleanup.
            OnShutdown();
        }

        /// <summary>
        /// Explicit interface call routed through OnShutdownEO so overrides of either method take
        /// effect.
        /// </summary>
        void Autodesk.Revit.DB.Macros.IEntryPoint.OnShutdown()
        {
            this.OnShutdownEO();
        }

        /// <summary>
        /// The folder containing this Macro
        /// </summary>
        public string AddinFolder
        {
            get
            {
                // Null until Initialize has run.
                return m_addinFolder;
            }
        }

        /// <summary>
        /// This method is not supported.
        /// </summary>
        /// <param name="tabName">Name of the tab.</param>
        public override void CreateRibbonTab(string tabName)
        {
            // Macros may not change the ribbon; every tab and panel member of the base application
            // is overridden to throw.
            throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId("d:\\ship\\2020_px64\\source\\api\\revitapiui\\source\\macrosapplicationmodule.cpp", 37, "Autodesk::Revit::UI::Macros::ApplicationEntryPoint::CreateRibbonTab"), "The method CreateRibbonTab is not supported in Macros.");
        }

        /// <summary>
        /// This method is not supported.
        /// </summary>
        /// <param name="tab">The Tab to add the ribbon panel to.</param>
        /// <param name="panelName">Name of the panel.</param>
        /// <returns></returns>
        public override RibbonPanel CreateRibbonPanel(Tab tab, string panelName)
        {
            // Rejected like every other ribbon overload; no panel is ever created from a macro
            // entry point.
            throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId("d:\\ship\\2020_px64\\source\\api\\revitapiui\\source\\macrosapplicationmodule.cpp", 57, "Autodesk::Revit::UI::Macros::ApplicationEntryPoint::CreateRibbonPanel"), "The method CreateRibbonPanel is not supported in Macros.");
        }

        /// <summary>
        /// This method is not supported.
        /// </summary>
        /// <param name="panelName">Name of the panel.</param>
        /// <returns></returns>
        public override RibbonPanel CreateRibbonPanel(string panelName)
        {
            // Same rejection for the overload that takes only a panel name.
            throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId("d:\\ship\\2020_px64\\source\\api\\revitapiui\\source\\macrosapplicationmodule.cpp", 50, "Autodesk::Revit::UI::Macros::ApplicationEntryPoint::CreateRibbonPanel"), "The method CreateRibbonPanel is not supported in Macros.");
        }

        /// <summary>
        /// This method is not supported.
        /// </summary>
        /// <param name="tabName">Name of the tab to add the ribbon panel to.</param>
        /// <param name="panelName">Name of the panel.</param>
        /// <returns>Not supported.</returns>
        public override RibbonPanel CreateRibbonPanel(string tabName, string panelName)
        {
            // Same rejection for the overload that takes a tab name.
            throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId("d:\\ship\\2020_px64\\source\\api\\revitapiui\\source\\macrosapplicationmodule.cpp", 44, "Autodesk::Revit::UI::Macros::ApplicationEntryPoint::CreateRibbonPanel"), "The method CreateRibbonPanel is not supported in Macros.");
        }

        /// <summary>
        /// This method is not supported.
        /// </summary>
        /// <param name="tabName">Name of the tab.</param>
        /// <returns></returns>
        public override List<RibbonPanel> GetRibbonPanels(string tabName)
        {
            // Reading panels is also rejected, not only creating them.
            throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId("d:\\ship\\2020_px64\\source\\api\\revitapiui\\source\\macrosapplicationmodule.cpp", 63, "Autodesk::Revit::UI::Macros::ApplicationEntryPoint::GetRibbonPanels"), "The method GetRibbonPanels is not supported in Macros.");
        }

        /// <summary>
        /// This method is not supported.
        /// </summary>
        /// <param name="tab">The Tab to add the ribbon panel to.</param>
        /// <returns></returns>
        public override List<RibbonPanel> GetRibbonPanels(Tab tab)
        {
            // Same rejection for the Tab overload.
            throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId("d:\\ship\\2020_px64\\source\\api\\revitapiui\\source\\macrosapplicationmodule.cpp", 74, "Autodesk::Revit::UI::Macros::ApplicationEntryPoint::GetRibbonPanels"), "The method GetRibbonPanels is not supported in Macros.");
        }

        /// <summary>
        /// This method is not supported.
        /// </summary>
        /// <returns>Not supported.</returns>
        public override List<RibbonPanel> GetRibbonPanels()
        {
            // Same rejection for the overload with no arguments.
            throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId("d:\\ship\\2020_px64\\source\\api\\revitapiui\\source\\macrosapplicationmodule.cpp", 68, "Autodesk::Revit::UI::Macros::ApplicationEntryPoint::GetRibbonPanels"), "The method GetRibbonPanels is not supported in Macros.");
        }


        /// <summary>
        /// This method is called when the request arrives in the application to finish
        /// initializing.  The subclasses should override this method to perform any
        /// finialization steps.
        /// </summary>
        /// <returns>Nothing</returns>
        protected virtual void FinishInitialization()
        {
        }

        /// <summary>
        /// This method is called when the host application is about to
        /// unload the module. The subclasses should override this method to perform
        /// application cleanup.
        /// </summary>
        /// <returns>Nothing</returns>
        protected virtual void OnShutdown()
        {
        }

        /// <summary>
        /// An optional string that defines application's primary cookie. It will be
        /// written to the Journal if any Macro is recorded.
        /// </summary>
        protected virtual string PrimaryCookie
        {
            get
            {
                // Defaults to an empty cookie; subclasses override to supply one.
                return "";
            }
        }
    }

    /// <summary>
    /// Document Class to be subclassed in the Macro
    /// </summary>
    public abstract class DocumentEntryPoint : Autodesk.Revit.UI.UIDocument, Autodesk.Revit.DB.Macros.IEntryPoint
    {
        /// <summary>
        /// Set by Initialize; AddinFolder returns null before then.
        /// </summary>
        private string m_addinFolder;

        /// <summary>
        /// Initializes the DocumentEntryPoint object.
        /// </summary>
        /// <param name="obj">Autodesk.Revit.UI.UIDocument object.</param>
        /// <param name="addinFolder">The folder containing this Macro</param>
        /// <returns></returns>
        public unsafe void Initialize(System.Object obj, System.String addinFolder)
        {
            // Stored before the type check, so it remains set even if Initialize throws.
            m_addinFolder=addinFolder;
            
            // The host passes the document as a plain object; any other type or null fails the
            // cast and is rejected below.
            UIDocument uiDoc = obj as UIDocument;

            if (uiDoc != null)
            {
                // Binds this entry point to the native document behind the passed UIDocument so
                // macro calls act on that open document.
                setUIDocument(uiDoc.getProxyAsUIDocumentProxy().getNativeObjectAsUIDocument());
            }
            else
            {
                // Raised for both null and a wrong type.
                throw new Autodesk.Revit.Exceptions.ApplicationException(new Autodesk.Revit.Exceptions.FunctionId("d:\\ship\\2020_px64\\source\\api\\revitapiui\\source\\macrosdocumentmodule.cpp", 31, "Autodesk::Revit::UI::Macros::DocumentEntryPoint::Initialize"), "obj is not of Autodesk.Revit.Document Type");
            }
        }

        /// <summary>
        /// Finished Initializing the Macro Document Entry Point. This is called directly from
        /// the Revit.
        /// </summary>

        public virtual void FinishInitializationEO()
        {
            // Forwards to the protected hook that subclasses override.
            FinishInitialization();
        }

        /// <summary>
        /// Explicit interface call routed through the virtual EO method so its overrides apply.
        /// </summary>
        void Autodesk.Revit.DB.Macros.IEntryPoint.FinishInitialization()
        {
            this.FinishInitializationEO();
        }

        /// <summary>
        /// Shutting down the Macro. This method is called directly from
        /// the Revit
        /// </summary>
        public virtual void OnShutdownEO()
        {
            // Forwards to the protected OnShutdown for subclass cleanup.
            OnShutdown();
        }

        /// <summary>
        /// Explicit interface call routed through OnShutdownEO.
        /// </summary>
        void Autodesk.Revit.DB.Macros.IEntryPoint.OnShutdown()
        {
            this.OnShutdownEO();
        }

        /// <summary>
        /// The folder containing this Macro
        /// </summary>
        public string AddinFolder
        {
            get
            {
                return m_addinFolder;
            }
        }

        /// <summary>
        /// This method is called when the request arrives in the application to finish
        /// initializing.  The subclasses should override this method to perform any
        /// finialization steps.
        /// </summary>
        /// <returns>Nothing</returns>
        protected virtual void FinishInitialization()
        {
        }

        /// <summary>
        /// This method is called when the host application is about to
        /// unload the module. The subclasses should override this method to perform
        /// application cleanup.
        /// </summary>
        /// <returns>Nothing</returns>
        protected virtual void OnShutdown()
        {
        }

        /// <summary>
        /// An optional string that defines application's primary cookie. It will be
        /// written to the Journal if any Macro is recorded.
        /// </summary>
        protected virtual string PrimaryCookie
        {
            get
            {
                // Empty by default; override to supply a cookie.
                return "";
            }
        }
    }

    /// <summary>
    /// Helper Functions for converting the MFCDoc to the UIDocument
    /// </summary>
    internal class MacrosHelper
    {
        /// <summary>
        /// Wraps a native document pointer in a new UIDocument; each call builds a new wrapper.
        /// </summary>
        public static unsafe UIDocument GetDocument(MFCDoc* pMFCDoc)
        {
            return new UIDocument(pMFCDoc);
        }
    }
}
