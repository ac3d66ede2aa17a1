namespace Caldelia.Web.Api.Steam
{
    /// <summary>
    /// Steam variant of an authorization result, carrying both the service's own ApiResult and the
    /// Steam-specific outcome; it is a separate type from Installer.AuthorizationResult.
    /// </summary>
    public class AuthorizationResult
    {
        /// <summary>
        /// Result (success/fail or failure type)
        /// </summary>
        public ApiResult Result { get; set; }

        /// <summary>
        /// Steam Related result.
        /// </summary>
        public SteamAuthResult SteamRegResult { get; set; }

        /// <summary>
        /// After a successful proxied authorizeMe(...) call
        /// to get an authorization key for a product. This is
        /// needed to continue (like it is in the Pirate Based one).
        /// </summary>
        public string AuthString { get; set; }

        /// <summary>
        /// Default constructor.
        /// </summary>
        public AuthorizationResult()
        {
            
        }

        /// <summary>
        /// Constructor with data handled so users don't have to set it
        /// manually.
        /// </summary>
        /// <param name="apiResult">Result of the request.</param>
        /// <param name="steamAuthResult">Steam auth result</param>
        /// <param name="authString">Auth string gained from authorize method mirror</param>
        public AuthorizationResult(ApiResult apiResult, SteamAuthResult steamAuthResult, string authString)
        {
            // All three values are stored without checks, so AuthString may be null or empty
            // whatever the results say.
            Result = apiResult;
            SteamRegResult = steamAuthResult;
            AuthString = authString;
        }
    }
}
