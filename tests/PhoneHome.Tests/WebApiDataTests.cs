/*
 * Checks rules of the web API data classes in one test. A NotificationResult turns a null or empty
 * list into NoResults with null Notifications, and keeps a non-empty list by reference. The
 * version display strings, the GUID conversions and ApiException's message and inner exception are
 * checked as well.
 */
namespace PhoneHome.Tests
{
    using System;
    using System.Collections.Generic;
    using Caldelia.Web.Api;
    using Caldelia.Web.Api.Installer;
    using Caldelia.Web.Api.Notify;
    using Xunit;

    public class WebApiDataTests
    {
        [Fact]
        public void DataClassesKeepTheirRules()
        {
            var notifications = new List<Notification> { new Notification() };
            Assert.Equal(ApiResult.NoResults, new NotificationResult(ApiResult.Success, null).Result);
            var empty = new NotificationResult(ApiResult.Success, new List<Notification>());
            Assert.Equal(ApiResult.NoResults, empty.Result);
            Assert.Null(empty.Notifications);
            Assert.Same(notifications, new NotificationResult(ApiResult.Success, notifications).Notifications);

            // A whitespace-only FriendlyVersion counts as missing, so only Version is shown.
            Assert.Equal("2.1.0", new ProductUpdate { Version = "2.1.0", FriendlyVersion = " " }.FriendlyVersionDisplayString);
            Assert.Equal("Spring (2.1.0)", new ProductUpdate { Version = "2.1.0", FriendlyVersion = "Spring" }.FriendlyVersionDisplayString);
            // The three parts are joined with dots in the order Major, Minor, Revision.
            Assert.Equal("3.2.15", new Caldelia.Web.Api.Installer.Version { Major = 3, Minor = 2, Revision = 15 }.ToString());

            Guid guid = Guid.NewGuid();
            // The client form is 32 characters long, and ToServerFriendly turns it back into the
            // same Guid.
            Assert.Equal(32, guid.ToClientFriendly().Length);
            Assert.Equal(guid, guid.ToClientFriendly().ToServerFriendly());
            // The hyphenated string from ToString is not accepted and yields Guid.Empty.
            Assert.Equal(Guid.Empty, guid.ToString().ToServerFriendly());

            var inner = new InvalidOperationException();
            var exception = new ApiException("failed", inner);
            Assert.Equal("failed", exception.Message);
            Assert.Same(inner, exception.InnerException);
        }
    }
}
