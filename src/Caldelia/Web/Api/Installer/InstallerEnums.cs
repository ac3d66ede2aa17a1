namespace Caldelia.Web.Api.Installer
{
    /// <summary>
    /// Kind of an InstallerData pair.
    /// </summary>
    public enum InstallerDataType
    {
    }

    /// <summary>
    /// Kind of a Product.
    /// </summary>
    public enum ProductType
    {
    }

    /// <summary>
    /// Platform that a Version is built for.
    /// </summary>
    public enum InstallerPlatform
    {
    }
}
