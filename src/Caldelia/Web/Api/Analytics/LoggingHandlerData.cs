using System;
using System.Collections.Generic;

namespace Caldelia.Web.Api.Analytics
{
    
    /// <summary>
    /// One usage event; SessionId and CreatedOn are nullable, so an event may arrive without a
    /// session or a time.
    /// </summary>
    public class Event
    {
        /// <summary>
        /// The constructor does not create Data, so it stays null until set, even though the
        /// comment on Data says it should not be null.
        /// </summary>
        public Event()
        {

        }

        /// <summary>
        /// Current session id
        /// </summary>
        public Nullable<long> SessionId { get; set; }

        /// <summary>
        /// Name of the event
        /// </summary>
        public string  Name { get; set; }

        /// <summary>
        /// When the event was created.
        /// </summary>
        public Nullable<DateTime> CreatedOn { get; set; }

        /// <summary>
        /// Event id 
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// Should not be null
        /// </summary>
        public List<EventData> Data { get; set; }
    }

    /// <summary>
    /// One parameter/value pair belonging to an Event.
    /// </summary>
    public class EventData
    {
        public EventData()
        {

        }

        /// <summary>
        /// Id is left at 0 by this constructor.
        /// </summary>
        public EventData(string parameter, string value)
        {
            Parameter = parameter;
            Value = value;
        }
        
        public long Id { get; set; }
        public string Parameter { get; set; }
        public string Value { get; set; }

    }

    /// <summary>
    /// TransactionId echoes the Guid sent with the request, so a reply can be matched to its
    /// request; RecordedDataItems counts the pairs stored.
    /// </summary>
    public class EventDataRequestResult
    {
        /// <summary>
        /// If the request was successful.
        /// </summary>
        public ApiResult Result { get; set; }

        /// <summary>
        /// The number of pairs inserted
        /// </summary>
        public Int32 RecordedDataItems { get; set; }

        /// <summary>
        /// Checksum key
        /// </summary>
        public Guid TransactionId { get; set; }

        /// <summary>
        /// Default constructor.
        /// </summary>
        public EventDataRequestResult()
        { }

        /// <summary>
        /// Preferred constructor.
        /// </summary>
        /// <param name="result">Returns a Success token to denote the transaction succeeded. </param>
        /// <param name="recordedDataItems">The number of pairs inserted.</param>
        /// <param name="transactionId">The checksum that was sent in the original request. Used for error checking in the db.</param>
        public EventDataRequestResult(ApiResult result, Int32 recordedDataItems, Guid transactionId)
        {
            // The count is stored as given; nothing here checks it against the number of pairs
            // that were sent.
            Result = result;
            RecordedDataItems = recordedDataItems;
            TransactionId = transactionId;
        }
    }
}
