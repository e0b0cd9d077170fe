using System.Text.RegularExpressions;

namespace Elnozo.Library.Script
{
    /// <summary>
    /// Shared grammar work of the nested expression parsers: a line holds a grammar when REGEX2
    /// matches it or when REGEX matches the whole trimmed line.
    /// </summary>
    internal static class ScriptGrammar
    {
        /// <summary>
        /// The match that makes the grammar hold (REGEX2 first), or null when it does not hold.
        /// </summary>
        public static Match Match(string code, string regex2, string regex)
        {
            if (code == null)
            {
                return null;
            }
            if (regex2 != null)
            {
                Match match2 = Regex.Match(code, regex2);
                if (match2.Success)
                {
                    return match2;
                }
            }
            Match match = Regex.Match(code.Trim(), "^(?:" + regex + ")$");
            return match.Success ? match : null;
        }

        /// <summary>
        /// Boolean value of an evaluated operand (null is false).
        /// </summary>
        public static bool ToBoolean(object value)
        {
            if (value == null)
            {
                return false;
            }
            return System.Convert.ToBoolean(value, System.Globalization.CultureInfo.InvariantCulture);
        }

        public static bool IsNumber(object value)
        {
            return value is int || value is long || value is short || value is byte || value is float
                || value is double || value is decimal || value is uint || value is ulong || value is ushort
                || value is sbyte;
        }
    }

    /// <summary>
    /// The one body of the nested expression parsers: a parser states its priority, the match
    /// that makes its grammar hold and the expression it builds from that match; CheckGrammar and
    /// Parse follow from these, and the string[] overloads join their words with spaces.
    /// </summary>
    internal interface IGrammarParser : IExpressionParser
    {
        /// <summary>
        /// The match that makes the grammar hold, or null when it does not hold.
        /// </summary>
        Match MatchGrammar(string code);

        /// <summary>
        /// The expression of a match of the grammar, or null when it does not parse.
        /// </summary>
        Expression Build(Match match);

        Expression IExpressionParser.Parse(string code)
        {
            Match match = MatchGrammar(code);
            return match == null ? null : Build(match);
        }

        bool IExpressionParser.CheckGrammar(string code)
        {
            return MatchGrammar(code) != null;
        }

        Expression IExpressionParser.Parse(string[] words)
        {
            return Parse(string.Join(" ", words));
        }

        bool IExpressionParser.CheckGrammar(string[] words)
        {
            return CheckGrammar(string.Join(" ", words));
        }
    }
}
