namespace PhoneHome
{
    using System.Globalization;
    using System.Resources;

    /// <summary>
    /// Picks the string table of the user's UI culture and reads the window's texts from it.
    /// </summary>
    public class LocalizedString
    {
        ResourceManager resourceManager = Properties.Strings_EN.ResourceManager;

        /// <summary>
        /// Chooses the table from the current UI culture, English for any culture without one,
        /// and returns the language id that is sent with the report.
        /// </summary>
        public byte setLanguage()
        {
            switch (CultureInfo.CurrentUICulture.TwoLetterISOLanguageName)
            {
                case "it":
                    resourceManager = Properties.Strings_IT.ResourceManager;
                    return 2;
                case "ja":
                    resourceManager = Properties.Strings_JP.ResourceManager;
                    return 3;
                case "ru":
                    resourceManager = Properties.Strings_RU.ResourceManager;
                    return 4;
                default:
                    resourceManager = Properties.Strings_EN.ResourceManager;
                    return 1;
            }
        }

        public string GetLocString(string name)
        {
            return resourceManager.GetString(name);
        }
    }
}
