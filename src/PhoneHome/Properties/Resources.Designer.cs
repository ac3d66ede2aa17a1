namespace PhoneHome.Properties
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("PhoneHome.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static global::System.Drawing.Bitmap caldelia_logo_white { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("caldelia_logo_white", resourceCulture); } }
        internal static global::System.Drawing.Bitmap Close_btn { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Close_btn", resourceCulture); } }
        internal static global::System.Drawing.Bitmap loading { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("loading", resourceCulture); } }
    }
}
