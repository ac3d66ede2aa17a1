namespace Caldelia.Web.Api
{
    /// <summary>
    /// Outcome of a web API request, carried by every result class.
    /// </summary>
    public enum ApiResult
    {
        Success,
        NoResults
    }
}
