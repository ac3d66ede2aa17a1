/*
 * QuickTipResult pairs an ApiResult with a list of QuickTip items, each a name, a body and a byte
 * language id, and its constructor stores both arguments unchanged, null included.
 */
namespace Caldelia.Web.Api.QuickTip
{
    public class QuickTip
    {
        public string Name { get; set; }
        public string Body { get; set; }
        public byte LanguageId { get; set; }

        public QuickTip()
        { }
    }

    public class QuickTipResult
    {
        public ApiResult Result { get; set; }
        public System.Collections.Generic.List<QuickTip> Tips { get; set; }

        public QuickTipResult()
        { }

        public QuickTipResult(ApiResult result, System.Collections.Generic.List<QuickTip> tips)
        {
            Result = result;
            Tips = tips;

        }
    }
}
