/*
 * Notification data returned to clients, where NotificationResult wraps a list of Notification
 * items with an ApiResult and normalizes an empty answer.
 */
using System;
using System.Collections.Generic;

namespace Caldelia.Web.Api.Notify
{
    public class Notification
    {
        public int Id { get; set; }
        public string Title { get; set; }
        public string Text { get; set; }
        public string Url { get; set; }
        public byte Type { get; set; }
        public string ImageUrl { get; set; }
        public string DateAdded { get; set; }
        public string UserName { get; set; }

        public Notification()
        { }
    }

    public class NotificationResult
    {
        public ApiResult Result { get; set; }
        public List<Notification> Notifications { get; set; }

        public NotificationResult()
        { }

        public NotificationResult(ApiResult result, List<Notification> notifications)
        {
            // A null or empty list replaces the passed result with ApiResult.NoResults and leaves
            // Notifications null, so callers test Result rather than the list; any passed result
            // with zero items still yields NoResults.
            if (notifications == null || notifications.Count < 1)
            {
                Result = ApiResult.NoResults;
                Notifications = null;
            }
            else
            {
                Result = result;
                Notifications = notifications;
            }
        }
    }
}
