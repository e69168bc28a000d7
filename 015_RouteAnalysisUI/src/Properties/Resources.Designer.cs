namespace RouteAnalysisUI.Properties {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("RouteAnalysisUI.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        public static string StringAnalysisZoneInPlanLabel {
            get {
                return ResourceManager.GetString("StringAnalysisZoneInPlanLabel", resourceCulture);
            }
        }

        public static string StringBottomLabel {
            get {
                return ResourceManager.GetString("StringBottomLabel", resourceCulture);
            }
        }

        public static string StringCancel {
            get {
                return ResourceManager.GetString("StringCancel", resourceCulture);
            }
        }

        public static string StringCheckAll {
            get {
                return ResourceManager.GetString("StringCheckAll", resourceCulture);
            }
        }

        public static string StringCheckNone {
            get {
                return ResourceManager.GetString("StringCheckNone", resourceCulture);
            }
        }

        public static string StringDemolishedElements {
            get {
                return ResourceManager.GetString("StringDemolishedElements", resourceCulture);
            }
        }

        public static string StringError {
            get {
                return ResourceManager.GetString("StringError", resourceCulture);
            }
        }

        public static string StringHelp {
            get {
                return ResourceManager.GetString("StringHelp", resourceCulture);
            }
        }

        public static string StringHiddenElements {
            get {
                return ResourceManager.GetString("StringHiddenElements", resourceCulture);
            }
        }

        public static string StringIgnoreCategoriesLabel {
            get {
                return ResourceManager.GetString("StringIgnoreCategoriesLabel", resourceCulture);
            }
        }

        public static string StringImports {
            get {
                return ResourceManager.GetString("StringImports", resourceCulture);
            }
        }

        public static string StringInvalidZoneDetails {
            get {
                return ResourceManager.GetString("StringInvalidZoneDetails", resourceCulture);
            }
        }

        public static string StringInvalidZoneSettings {
            get {
                return ResourceManager.GetString("StringInvalidZoneSettings", resourceCulture);
            }
        }

        public static string StringNeverConsiderObstaclesLabel {
            get {
                return ResourceManager.GetString("StringNeverConsiderObstaclesLabel", resourceCulture);
            }
        }

        public static string StringNonSolidLines {
            get {
                return ResourceManager.GetString("StringNonSolidLines", resourceCulture);
            }
        }

        public static string StringOK {
            get {
                return ResourceManager.GetString("StringOK", resourceCulture);
            }
        }

        public static string StringRevit {
            get {
                return ResourceManager.GetString("StringRevit", resourceCulture);
            }
        }

        public static string StringRouteAnalysisSettings {
            get {
                return ResourceManager.GetString("StringRouteAnalysisSettings", resourceCulture);
            }
        }

        public static string StringSelectAnyToFinish {
            get {
                return ResourceManager.GetString("StringSelectAnyToFinish", resourceCulture);
            }
        }

        public static string StringTopLabel {
            get {
                return ResourceManager.GetString("StringTopLabel", resourceCulture);
            }
        }

        public static string StringUnderlayElements {
            get {
                return ResourceManager.GetString("StringUnderlayElements", resourceCulture);
            }
        }
    }
}
