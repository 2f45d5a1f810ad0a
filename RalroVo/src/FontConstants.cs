/*
 * Names two fonts, a standard one and a preferred narrow one.
 */
namespace RalroVo
{
    internal static class FontConstants
    {
        internal const string STANDARD_FONT_NAME = "Microsoft Sans Serif";
        internal const string PREFERRED_FONT_NAME = "Arial Narrow";
    }
}
