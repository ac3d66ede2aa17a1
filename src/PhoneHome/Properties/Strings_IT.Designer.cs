namespace PhoneHome.Properties
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Strings_IT
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Strings_IT()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("PhoneHome.Properties.Strings_IT", typeof(Strings_IT).Assembly);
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

        internal static string sClose { get { return ResourceManager.GetString("sClose", resourceCulture); } }
        internal static string sConerr { get { return ResourceManager.GetString("sConerr", resourceCulture); } }
        internal static string sConnection { get { return ResourceManager.GetString("sConnection", resourceCulture); } }
        internal static string sCrashFile { get { return ResourceManager.GetString("sCrashFile", resourceCulture); } }
        internal static string sCrashMsg { get { return ResourceManager.GetString("sCrashMsg", resourceCulture); } }
        internal static string sCWBRN { get { return ResourceManager.GetString("sCWBRN", resourceCulture); } }
        internal static string sEmail { get { return ResourceManager.GetString("sEmail", resourceCulture); } }
        internal static string sErrNoArgs { get { return ResourceManager.GetString("sErrNoArgs", resourceCulture); } }
        internal static string sErrNoArgsCaption { get { return ResourceManager.GetString("sErrNoArgsCaption", resourceCulture); } }
        internal static string sErrNoUpload { get { return ResourceManager.GetString("sErrNoUpload", resourceCulture); } }
        internal static string sFailed { get { return ResourceManager.GetString("sFailed", resourceCulture); } }
        internal static string sFormTitle { get { return ResourceManager.GetString("sFormTitle", resourceCulture); } }
        internal static string sFTW { get { return ResourceManager.GetString("sFTW", resourceCulture); } }
        internal static string sGen { get { return ResourceManager.GetString("sGen", resourceCulture); } }
        internal static string sInvalidSN { get { return ResourceManager.GetString("sInvalidSN", resourceCulture); } }
        internal static string sNoConn { get { return ResourceManager.GetString("sNoConn", resourceCulture); } }
        internal static string sNoSave { get { return ResourceManager.GetString("sNoSave", resourceCulture); } }
        internal static string sNoSend { get { return ResourceManager.GetString("sNoSend", resourceCulture); } }
        internal static string sNotify { get { return ResourceManager.GetString("sNotify", resourceCulture); } }
        internal static string sPirate { get { return ResourceManager.GetString("sPirate", resourceCulture); } }
        internal static string sPlease { get { return ResourceManager.GetString("sPlease", resourceCulture); } }
        internal static string sProblemReporter { get { return ResourceManager.GetString("sProblemReporter", resourceCulture); } }
        internal static string sRecD { get { return ResourceManager.GetString("sRecD", resourceCulture); } }
        internal static string sRepOptions { get { return ResourceManager.GetString("sRepOptions", resourceCulture); } }
        internal static string sResending { get { return ResourceManager.GetString("sResending", resourceCulture); } }
        internal static string sSave { get { return ResourceManager.GetString("sSave", resourceCulture); } }
        internal static string sSaving { get { return ResourceManager.GetString("sSaving", resourceCulture); } }
        internal static string sSend { get { return ResourceManager.GetString("sSend", resourceCulture); } }
        internal static string sSending { get { return ResourceManager.GetString("sSending", resourceCulture); } }
        internal static string sSendingStatus { get { return ResourceManager.GetString("sSendingStatus", resourceCulture); } }
        internal static string sSent { get { return ResourceManager.GetString("sSent", resourceCulture); } }
        internal static string sSteps { get { return ResourceManager.GetString("sSteps", resourceCulture); } }
        internal static string sThanks { get { return ResourceManager.GetString("sThanks", resourceCulture); } }
    }
}
