using System.Text.RegularExpressions;

namespace Elnozo.Library.Script
{
    /// <summary>
    /// String extension used by AbstractParseRout.WordTokenMap.AddWord: a plain word becomes a
    /// regex that matches that word literally.
    /// </summary>
    public static class StringRegexExtensions
    {
        public static string parse2Regex(this string text)
        {
            return Regex.Escape(text);
        }
    }
}
