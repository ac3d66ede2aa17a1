/*
 * Data shapes for a channel listing: CakeTVResult pairs an ApiResult with CakeTVChannel items, and
 * each channel holds its own list of CakeTVVideo entries.
 */
namespace Caldelia.Web.Api.CakeTV
{
    public class CakeTVChannel
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Left null by the parameterless constructor, so code that reads a channel must expect no
        /// list rather than an empty one.
        /// </summary>
        public System.Collections.Generic.List<CakeTVVideo> Videos { get; set; }

        public CakeTVChannel()
        { }
    }

    public class CakeTVResult
    {
        public ApiResult Result { get; set; }
        public System.Collections.Generic.List<CakeTVChannel> Channels { get; set; }

        public CakeTVResult()
        { }

        /// <summary>
        /// Stores both arguments as given, so a null or empty channel list passes through
        /// unchanged.
        /// </summary>
        public CakeTVResult(ApiResult result, System.Collections.Generic.List<CakeTVChannel> channels)
        {
            Result = result;
            Channels = channels;
        }
    }

    public class CakeTVVideo
    {
        public int Id { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public string PreviewPath { get; set; }
        public string MediaPath { get; set; }
        public int Priority { get; set; }
        public string VideoThumbnailUrl { get; set; }
        public string Filter { get; set; }

        public CakeTVVideo()
        { }
    }
}
