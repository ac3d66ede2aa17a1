namespace Caldelia.Web.Api.Steam
{
    /// <summary>
    /// Steam related outcome of an authorization.
    /// </summary>
    public enum SteamAuthResult
    {
    }
}
