/*
 * Data shapes for installer and update queries. Each class named with Result pairs an ApiResult
 * with its payload, and its constructor stores the arguments unchanged. Product forms a tree
 * through Children and links to ProductUpdate entries, which list File downloads that carry
 * InstallerData key/value items. Version describes one release for a platform.
 */
using System;
using System.Collections.Generic;
namespace Caldelia.Web.Api.Installer
{
    public class File
    {
        public int Id { get; set; }
        public string FriendlyName { get; set; }
        public string FileName { get; set; }
        public string DownloadUrl { get; set; }
        public string Md5 { get; set; }
        public long FileSize { get; set; }
        /// <summary>
        /// Left null by the parameterless constructor, and the same holds for every list property
        /// in this file.
        /// </summary>
        public System.Collections.Generic.List<InstallerData> Data { get; set; }

        public File()
        { }
    }

    public class FileResult
    {
        public System.Collections.Generic.List<File> Files { get; set; }
        public ApiResult Result { get; set; }

        public FileResult()
        { }

        public FileResult(ApiResult result, System.Collections.Generic.List<File> files)
        {
            Result = result;
            Files = files;
        }
    }

    public class InstallerData
    {
        public InstallerDataType Type { get; set; }
        public string Key { get; set; }
        public string Value { get; set; }

        public InstallerData()
        { }

        public InstallerData(InstallerDataType type, string key, string value)
        { 
            Type = type;
            Key = key;
            Value = value;
        }
    }

    public class UpdateAuthorizationRequiredResult
    {
        public ApiResult Result { get; set; }
        public Boolean IsUpdatedAuthAvailable { get; set; }

        public UpdateAuthorizationRequiredResult()
        { }

        public UpdateAuthorizationRequiredResult(
            ApiResult result,
            bool isUpdatedAuthAvailable)
        {
            Result = result;
            IsUpdatedAuthAvailable = isUpdatedAuthAvailable;
        }
    }

    /// <summary>
    /// Shares its simple name with Caldelia.Web.Api.Steam.AuthorizationResult, so code that imports
    /// both namespaces must qualify which one it means.
    /// </summary>
    public class AuthorizationResult
    {
        public ApiResult Result { get; set; }
        public string AuthResult { get; set; }

        public AuthorizationResult()
        { }

        public AuthorizationResult(ApiResult result, string authResult)
        {
            Result = result;
            AuthResult = authResult;
        }
    }

    public class Product
    {
        public Guid Id { get; set; }
        public string Description { get; set; }
        public string Name { get; set; }
        public DateTime LastUpdate { get; set; }
        public ProductType Type { get; set; }
        public string InfoUrl { get; set; }
        public string SupportUrl { get; set; }
        public string StoreUrl { get; set; }
        public string ImageUrl { get; set; }
        public string SerialNumber { get; set; }
        public string RegistrationCode { get; set; }
        public Boolean IsShellProduct { get; set; }

        public List<InstallerData> Data { get; set; }
        /// <summary>
        /// Holds further Product instances, so a product tree can nest to any depth, and each child
        /// carries its own Updates.
        /// </summary>
        public List<Product> Children { get; set; }
        public List<ProductUpdate> Updates { get; set; }
        

        public Product()
        { }
    }

    public class ProductResult
    {
        public ApiResult Result { get; set; }

        public List<Product> Products { get; set; }

        public ProductResult()
        { }

        public ProductResult(ApiResult result, List<Product> products)
        {
            Result = result;
            Products = products;
        }
    }

    public class ProductUpdate
    {
        public int Id { get; set; }

        public List<File> Files { get; set; }

        public Boolean IsLatest { get; set; }
        public String Version { get; set; }
        public String FriendlyVersion { get; set; }
        /// <summary>
        /// Computed on each read from FriendlyVersion and Version, with no setter. Example:
        /// FriendlyVersion "Spring" and Version "2.1.0" give "Spring (2.1.0)", while a null, empty
        /// or whitespace FriendlyVersion gives Version alone, which may itself be null.
        /// </summary>
        public string FriendlyVersionDisplayString 
        { 
            get
            {
                if (string.IsNullOrWhiteSpace(FriendlyVersion))
                {
                    return Version; 
                }
                else
                {
                    return string.Format("{0} ({1})", FriendlyVersion, Version); 
                }
            }
        }
        public String MoreInfoUrl { get; set; }
        public DateTime ReleaseDate { get; set; }
        /// <summary>
        /// Nullable so an update can name no launch file, and nothing here checks that a set value
        /// matches an Id in Files.
        /// </summary>
        public int? LaunchFileId { get; set; }

        public ProductUpdate()
        { }


    }
    
    public class ProductUpdateResult
    {
        public ApiResult Result { get; set; }

        public List<ProductUpdate> ProductUpdates { get; set; }

        public ProductUpdateResult()
        { }

        public ProductUpdateResult(ApiResult result, List<ProductUpdate> productUpdates)
        {
            Result = result;
            ProductUpdates = productUpdates;
        }
    }
    
    /// <summary>
    /// Inside this namespace the name Version binds to this class rather than System.Version, even
    /// though System is imported, because the enclosing namespace is searched first.
    /// </summary>
    public class Version
    {
        public Int32 Major {get; set;}
        public Int32 Minor {get; set;}
        public Int32 Revision {get; set;}
        public string DownloadUrl {get; set;}
        public InstallerPlatform Platform { get; set; }
        public string InfoUrl {get; set;}
        public Boolean IsCurrentVersionSupported { get; set; }

        /// <summary>
        /// Formats only the three numbers joined by dots, so Major 3, Minor 0 and Revision 12 give
        /// "3.0.12"; Platform and the URLs are left out.
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0}.{1}.{2}", Major, Minor, Revision);
        }
        
        public Version()
        { }
    }
    
    public class VersionResult
    {
        public ApiResult Result { get; set; }
        /// <summary>
        /// Typed as the Version class above, so callers get Major, Minor and Revision properties,
        /// not a System.Version.
        /// </summary>
        public Version Version { get; set; }
        
        public VersionResult()
        { }

        public VersionResult(ApiResult result, Version version)
        { 
            Result = result;
            Version = version;
        }
    }
}
