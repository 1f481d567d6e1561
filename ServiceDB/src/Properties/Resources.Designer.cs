namespace ServiceDB.Properties {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("ServiceDB.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap Add_16x {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Add_16x", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap _126_Edit_16x16_72 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("126_Edit_16x16_72", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap delete16red {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("delete16red", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap Print_16x {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Print_16x", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap _1385_Disable_16x16_72 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("1385_Disable_16x16_72", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap StatusAnnotations_Complete_and_ok_16xLG_color {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("StatusAnnotations_Complete_and_ok_16xLG_color", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap _112_ArrowReturnLeft_Blue_16x16_72 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("112_ArrowReturnLeft_Blue_16x16_72", resourceCulture)));
            }
        }
    }
}
