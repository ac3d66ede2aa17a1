/*
 * Request and response shapes for sending a crash report: FaultReport carries the crash file with
 * details about the sender and the build, and FaultReportResult returns an ApiResult with a
 * message.
 */
using System;
namespace Caldelia.Web.Api.FaultReporting
{
    public class FaultReport
    {
        /// <summary>
        /// Holds the whole file in memory as one array, and nothing here checks it against
        /// FileName.
        /// </summary>
        public byte[] CrashFile { get; set; }
        public String FileName { get; set; }
        public String SerialNumber { get; set; }
        public String Email { get; set; }
        public String CrashDescription { get; set; }
        public String ApplicationVersion { get; set; }
        public String ApplicationArchitecture { get; set; }
        public byte LanguageId { get; set; }

        public FaultReport()
        {}
    }
    
    public class FaultReportResult
    {
        public ApiResult Result { get; set; }
        public string Message { get; set; }

        public FaultReportResult()
        { }

        public FaultReportResult(ApiResult result, string message)
        {
            Result = result;
            Message = message;
        }
    }
}
