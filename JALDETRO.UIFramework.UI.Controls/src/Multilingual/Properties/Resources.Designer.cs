namespace JALDETRO.UIFramework.Multilingual.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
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
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("JALDETRO.UIFramework.Multilingual.Properties.Resources", typeof(Resources).Assembly);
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

        /// <summary>
        ///   Looks up a localized string similar to 취소.
        /// </summary>
        public static string UI_Common_Cancel {
            get {
                return ResourceManager.GetString("UI_Common_Cancel", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to 확인.
        /// </summary>
        public static string UI_Common_OK {
            get {
                return ResourceManager.GetString("UI_Common_OK", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to 오류 보고.
        /// </summary>
        public static string UI_ErrorReport_Title {
            get {
                return ResourceManager.GetString("UI_ErrorReport_Title", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to HOME.
        /// </summary>
        public static string UI_UIModule_Home {
            get {
                return ResourceManager.GetString("UI_UIModule_Home", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to 옵션.
        /// </summary>
        public static string UI_View_Option {
            get {
                return ResourceManager.GetString("UI_View_Option", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to 화면.
        /// </summary>
        public static string UI_View_Text {
            get {
                return ResourceManager.GetString("UI_View_Text", resourceCulture);
            }
        }
    }
}
