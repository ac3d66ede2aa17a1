using System;

namespace Caldelia.Web.Api
{
    /// <summary>
    /// Used to keep the Guids with a reasonably consistent format.
    /// </summary>
    public static class GuidHandlerExtensions
    {
        /// <summary>
        /// Uses the N specifier to remove the dashes from the guids and set them to
        /// a lower case string to be more friendly to sending across platforms.
        /// </summary>
        /// <param name="input">Guid to convert to string</param>
        /// <returns>String that is free of dashes (-) so it is a square block of text.</returns>
        public static string ToClientFriendly(this Guid input)
        {
            // The "N" format gives 32 lowercase hex digits with no dashes or braces, so the value
            // can be parsed back by ToServerFriendly.
            return input.ToString("N");
        }

        /// <summary>
        /// Convers our client and server friendly format (32 characters with
        /// no dashes) to a server friendly format with dashes.
        /// </summary>
        /// <param name="input">String with 32 characters and no -</param>
        /// <returns>Guid with dashes.</returns>
        public static Guid ToServerFriendly(this string input)
        {
            Guid guid;
            // The parse result is ignored: null, empty or malformed input, or input with dashes,
            // returns Guid.Empty instead of throwing.
            Guid.TryParseExact(input, "N", out guid);

            return guid;
        }
    }
}
