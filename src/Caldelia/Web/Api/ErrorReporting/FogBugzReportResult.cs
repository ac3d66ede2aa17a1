namespace Caldelia.Web.Api.ErrorReporting
{
    /// <summary>
    /// Simple wrapper around our callFogBugz class so we know if a case was created and what the ID was.
    /// </summary>
    public class FogBugzReportResult
    {
        /// <summary>
        /// If successful and a case was created.
        /// </summary>
        public ApiResult Result { get; set; }

        /// <summary>
        /// FogBugz case ID that was created.
        /// </summary>
        public int FogBugzCaseId { get; set; }

        /// <summary>
        /// Default constructor.
        /// </summary>
        public FogBugzReportResult()
        { }

        /// <summary>
        /// Preferred constructor.
        /// </summary>
        /// <param name="result">Results of the operation.</param>
        /// <param name="fogBugzCaseId">FogBugz case ID if successful.</param>
        public FogBugzReportResult(ApiResult result, int fogBugzCaseId)
        {
            // FogBugzCaseId is stored as given; nothing here checks that it is meaningful when
            // Result is not a success.
            Result = result;
            FogBugzCaseId = fogBugzCaseId;
        }
    }
}
