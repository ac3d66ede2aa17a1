/*
 * Loads the program's settings and the user's saved state, and keeps track of whether the web API
 * can be reached. The constructor first reads the three addresses from the app settings. It then
 * overlays any saved preferences file and finally probes the site root. Because of opt-in
 * serialization, only UserEmail, UserNotify and SavedFaults go to and from JSON. The addresses and
 * the connection flag are rebuilt on every start. SavePreferencesAsync writes the opted-in members
 * back over the same file.
 */
namespace PhoneHome
{
    using System;
    using System.Collections.Generic;
    using System.Configuration;
    using System.IO;
    using System.Net.Http;
    using System.Threading.Tasks;
    using Newtonsoft.Json;

    /// <summary>
    /// The web addresses from App.config, the user's preferences saved in the application-data
    /// folder, and whether the web API could be reached when the program started.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class Config
    {
        static string PreferencesPath
        {
            // The path is computed anew on each access, so a change to the application-data folder
            // between calls takes effect.
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "FaultReporter", "preferences.json"); }
        }

        public string CaldeliaWebSiteRoot { get; private set; }
        public string CaldeliaStoreRoot { get; private set; }
        public string CaldeliaProblemReporterHome { get; private set; }
        public bool HasValidConnection { get; private set; }

        [JsonProperty]
        public string UserEmail { get; set; }
        [JsonProperty]
        public bool UserNotify { get; set; }
        [JsonProperty]
        public List<FaultReport> SavedFaults { get; set; }

        public Config()
        {
            CaldeliaWebSiteRoot = ConfigurationManager.AppSettings["CaldeliaWebSiteRoot"];
            CaldeliaStoreRoot = ConfigurationManager.AppSettings["CaldeliaStoreRoot"];
            CaldeliaProblemReporterHome = ConfigurationManager.AppSettings["CaldeliaProblemReporterHome"];
            // Without a file the preferences keep their defaults, and SavedFaults stays null.
            if (File.Exists(PreferencesPath))
                JsonConvert.PopulateObject(File.ReadAllText(PreferencesPath), this);
            // The probe must come after the addresses are read, since it uses CaldeliaWebSiteRoot.
            // The constructor blocks until the probe ends, for at most the ten-second timeout.
            HasValidConnection = CheckConnection();
        }

        bool CheckConnection()
        {
            try
            {
                // Any HTTP answer from the root counts; only an unreachable server fails.
                using (var httpClient = new HttpClient { Timeout = TimeSpan.FromSeconds(10) })
                using (httpClient.GetAsync(CaldeliaWebSiteRoot).Result)
                    return true;
            }
            catch (Exception)
            {
                // A timeout, a refused connection or a bad address all land here, wrapped in an
                // AggregateException by .Result.
                return false;
            }
        }

        public async Task SavePreferencesAsync()
        {
            string preferences = JsonConvert.SerializeObject(this, Formatting.Indented);
            // Creates the folder because the first save may find none.
            Directory.CreateDirectory(Path.GetDirectoryName(PreferencesPath));
            // Passing false overwrites the earlier preferences instead of appending to them.
            using (var writer = new StreamWriter(PreferencesPath, false))
                await writer.WriteAsync(preferences).ConfigureAwait(false);
        }
    }
}
