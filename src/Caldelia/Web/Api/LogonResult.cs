using Caldelia.Web.Api;

namespace Caldelia.Web.Api
{
    /// <summary>
    /// Data structure returned for a Logon request.
    /// </summary>
    public class LogonResult
    {
        /// <summary>
        /// Result of the login process. If not successful then logon
        /// failed.
        /// </summary>
        public ApiResult Result { get; set; }

        /// <summary>
        /// Status message to display to the user. It will tell what is wrong.
        /// </summary>
        public string Message { get; set; }

        /// <summary>
        /// After a successful logon returns a session key that must be 
        /// sent with the remaining API requests.
        /// </summary>
        public string ApiSessionKey { get; set; }

        /// <summary>
        /// Default constructor.
        /// </summary>
        public LogonResult()
        {
            
        }

        /// <summary>
        /// Constructor with data handled so users don't have to set it
        /// manually.
        /// </summary>
        /// <param name="result">Result of the login request.</param>
        /// <param name="message">Status string with details about the login request.</param>
        /// <param name="apiSessionKey">Session key needed for future requests in human readable format.</param>
        public LogonResult(ApiResult result, string message, string apiSessionKey)
        {
            // Message and ApiSessionKey are stored as given; nothing here ties a null session key
            // to a failed Result.
            Result = result;
            Message = message;
            ApiSessionKey = apiSessionKey;
        }
    }
    
}
