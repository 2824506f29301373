namespace Fenrorex.EnvanterYonetimi.Properties {


    /// <summary>
    ///   A strongly-typed resource class, for looking up the images in Resources.resx.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal static class Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Fenrorex.EnvanterYonetimi.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        internal static System.Drawing.Bitmap FAQ_icon {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("FAQ_icon", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap cross {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("cross", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap tick {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("tick", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap add {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("add", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap legend {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("legend", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap update {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("update", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap google_custom_search1 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("google_custom_search1", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap print_size {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("print_size", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap printer {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("printer", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap zoom_selection {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("zoom_selection", resourceCulture)));
            }
        }
    }
}
