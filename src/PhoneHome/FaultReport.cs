/*
 * Holds one crash report built from six arguments (dump path, serial number, user name,
 * application name, version and architecture) and posts it, with the dump bytes, to a web API.
 * Each argument constructor runs Init, which sets IsValid and fills the properties. Send then
 * reads the dump, posts it and records the outcome in IsSent, which callers use to decide which
 * reports to keep. A missing dump, an unsuccessful status code or an exception inside the HTTP
 * exchange each come back as the marker string "%sFailed%".
 */
namespace PhoneHome
{
    using System;
    using System.Threading.Tasks;
    using System.IO;
    using Newtonsoft.Json;
    using Caldelia.Web.Api.FaultReporting;
    using System.Net.Http;
    using System.Net.Http.Headers;

    [Serializable]
    public sealed class FaultReport
    {
        /// <summary>
        /// [JsonProperty] lets Json.NET assign these private setters when reading a report, not
        /// only write them.
        /// </summary>
        [JsonProperty]
        public double Id { get; private set; }
        [JsonProperty]
        public string FileName { get; private set; }
        [JsonProperty]
        public string FileNameAndPath { get; private set; }
        [JsonProperty]
        public string UserName { get; private set; }
        [JsonProperty]
        public string SerialNumber { get; private set; }
        [JsonProperty]
        public string ApplicationName { get; private set; }
        [JsonProperty]
        public string ApplicationVersion { get; private set; }
        [JsonProperty]
        public string ApplicationArchitecture { get; private set; }
        [JsonProperty]
        public bool IsValid { get; private set; }
        [JsonProperty]
        public bool IsSent { get; private set; }
        [JsonProperty]
        public string UserDescription { get; set; }
        [JsonProperty]
        public byte LanguageId { get; set; }
        /// <summary>
        /// [JsonIgnore] keeps the raw arguments out of any serialized report.
        /// </summary>
        [JsonIgnore]
        public String[] Arguments { get; private set; }

        /// <summary>
        /// Leaves every property at its default, so IsValid stays false until Json.NET or Init sets
        /// it.
        /// </summary>
        public FaultReport() { }
        public FaultReport(string fileName,
            string serialNumber,
            string userName,
            string applicationName,
            string applicationVersion,
            string applicationArchitecture)
        {
            // Packs the parameters in the order Init reads by index, so both constructors share
            // one parsing path.
            String[] args = { fileName, serialNumber, userName, applicationName, applicationVersion, applicationArchitecture };
            Init(args);
        }
        public FaultReport(string[] args)
        {
            Init(args);
        }

        /// <summary>
        /// Any length other than six marks the report invalid and leaves every property except
        /// Arguments unset; PhoneHomeUI refuses such a report.
        /// </summary>
        void Init(string[] args)
        {
            Arguments = args;
            // DumpFilePath , SerialNumber, UserName                    , ApplicationName , ApplicationVersion , ApplicationArchitecture
            if (args.Length != 6)
            {
                IsValid = false;
                return;
            }
            else
            {
                IsValid = true;
            }

            // FileInfo resolves a relative path against the current directory, so FileNameAndPath
            // is absolute while FileName keeps only the last segment, e.g. "dumps\a.dmp" gives
            // "a.dmp".
            FileInfo fInfo = new FileInfo(args[0]);
            FileNameAndPath = fInfo.FullName;
            FileName = fInfo.Name;
            SerialNumber = args[1];
            // Names shorter than three characters, e.g. "ab", are replaced by "Not provided".
            UserName = args[2].Length < 3 ? "Not provided" : args[2];
            ApplicationName = args[3];
            ApplicationVersion = args[4];
            ApplicationArchitecture = args[5];

            // Id is the number of UTC seconds since the Unix epoch, with the fraction kept.
            var ts = DateTime.UtcNow - new DateTime(1970, 1, 1);
            Id = ts.TotalSeconds;

            IsSent = false;
        }
        
        /// <summary>
        /// Returns the server's FaultReportResult message when the status is a success, else
        /// "%sFailed%"; PhoneHomeUI looks for markers inside the returned text.
        /// </summary>
        public async Task<string> Send(Config config)
        {
            // A missing dump counts as sent, so SendFault drops it from the saved list instead of
            // retrying it on every run.
            if (!File.Exists(FileNameAndPath))
            {
                IsSent = true;
                return "%sFailed%";
            }
            // The whole dump is read into memory and sent as one byte array inside the JSON body.
            byte[] CrashFileInBytes = File.ReadAllBytes(FileNameAndPath);
            try
            {
                using (var httpClient = new HttpClient())
                {
                    // Add the base address
                    httpClient.BaseAddress = new Uri(config.CaldeliaWebSiteRoot);
                    // Add an Accept header for JSON format.
                    httpClient.DefaultRequestHeaders.Accept.Clear();
                    httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                    string faultAPI = "api/Fault-Report";
                    // Maps this report onto the API's own FaultReport type; user name and
                    // application name are not part of it, and the email comes from config.
                    var faultReport = new Caldelia.Web.Api.FaultReporting.FaultReport()
                    {
                        CrashFile = CrashFileInBytes,
                        Email = config.UserEmail,
                        FileName = this.FileName,
                        SerialNumber = this.SerialNumber,
                        CrashDescription = this.UserDescription,
                        ApplicationArchitecture = this.ApplicationArchitecture,
                        ApplicationVersion = this.ApplicationVersion,
                        LanguageId = LanguageId
                    };


                    // A non-success status does not throw; it is handled below.
                    var resp = await httpClient.PostAsJsonAsync(faultAPI, faultReport);

                    if (resp.IsSuccessStatusCode)
                    {
                        IsSent = true;
                        var faultReportResult = await resp.Content.ReadAsAsync<FaultReportResult>();

                        return faultReportResult.Message;
                    }
                    IsSent = false;
                    return "%sFailed%";
                }
            }
            catch (Exception)
            {
                // An exception here, such as a malformed base address or a network error, leaves
                // IsSent false so the report stays saved.
                IsSent = false;
                return "%sFailed%";
            }
        }
    }
}
