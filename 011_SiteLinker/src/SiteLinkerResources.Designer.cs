namespace SiteLinker {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class SiteLinkerResources {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal SiteLinkerResources() {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("SiteLinker.SiteLinkerResources", typeof(SiteLinkerResources).Assembly);
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        /// <summary>
        ///   Looks up a localized string similar to Create Preview.
        /// </summary>
        internal static string CreatePreview {
            get {
                return ResourceManager.GetString("CreatePreview", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Desktop Connector help.
        /// </summary>
        internal static string DCErrorHelp {
            get {
                return ResourceManager.GetString("DCErrorHelp", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Desktop Connector could not complete the request..
        /// </summary>
        internal static string DCErrorInstruction {
            get {
                return ResourceManager.GetString("DCErrorInstruction", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to An element the linked topography depends on was deleted..
        /// </summary>
        internal static string DeleteDependentElement {
            get {
                return ResourceManager.GetString("DeleteDependentElement", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Existing.
        /// </summary>
        internal static string Existing {
            get {
                return ResourceManager.GetString("Existing", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to These surfaces could not be read and were skipped:.
        /// </summary>
        internal static string InvalidSurfaceContent {
            get {
                return ResourceManager.GetString("InvalidSurfaceContent", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Some surfaces are not valid..
        /// </summary>
        internal static string InvalidSurfaceInstruction {
            get {
                return ResourceManager.GetString("InvalidSurfaceInstruction", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The file is not a valid LandXML file..
        /// </summary>
        internal static string InvalidXMLContent {
            get {
                return ResourceManager.GetString("InvalidXMLContent", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The file cannot be read..
        /// </summary>
        internal static string InvalidXMLInstruction {
            get {
                return ResourceManager.GetString("InvalidXMLInstruction", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Link Topography.
        /// </summary>
        internal static string LinkTopography {
            get {
                return ResourceManager.GetString("LinkTopography", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The file has no valid reference point..
        /// </summary>
        internal static string NoValidRefPointInstruction {
            get {
                return ResourceManager.GetString("NoValidRefPointInstruction", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The file has no valid surface..
        /// </summary>
        internal static string NoValidSurfaceInstruction {
            get {
                return ResourceManager.GetString("NoValidSurfaceInstruction", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Move the file to a shorter path and try again..
        /// </summary>
        internal static string PathTooLongContent {
            get {
                return ResourceManager.GetString("PathTooLongContent", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The file path is too long..
        /// </summary>
        internal static string PathTooLongInstruction {
            get {
                return ResourceManager.GetString("PathTooLongInstruction", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Some surfaces have points only and were not linked..
        /// </summary>
        internal static string PoinsOnlyPostedWarning {
            get {
                return ResourceManager.GetString("PoinsOnlyPostedWarning", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to LandXML Files (*.xml)|*.xml.
        /// </summary>
        internal static string SaveDialogFilter {
            get {
                return ResourceManager.GetString("SaveDialogFilter", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Link Topography help.
        /// </summary>
        internal static string UnknownErrorHelp {
            get {
                return ResourceManager.GetString("UnknownErrorHelp", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The topography could not be linked..
        /// </summary>
        internal static string UnknownErrorInstruction {
            get {
                return ResourceManager.GetString("UnknownErrorInstruction", resourceCulture);
            }
        }
    }
}
