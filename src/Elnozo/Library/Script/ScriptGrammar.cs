using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Elnozo.Library.Script
{
    /// <summary>
    /// Shared grammar work of the nested expression parsers: a line holds a grammar when REGEX2
    /// matches it or when REGEX matches the whole trimmed line; operands are parsed again through
    /// ScriptParser.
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

        public static bool Check(string code, string regex2, string regex)
        {
            return Match(code, regex2, regex) != null;
        }

        /// <summary>
        /// Parses the given groups of the match through ScriptParser; null when the grammar does
        /// not hold or an operand does not parse.
        /// </summary>
        public static List<Expression> ParseOperands(string code, string regex2, string regex, params int[] groups)
        {
            Match match = Match(code, regex2, regex);
            if (match == null)
            {
                return null;
            }
            List<string> operands = new List<string>();
            foreach (int group in groups)
            {
                operands.Add(match.Groups[group].Value);
            }
            return ParseAll(operands);
        }

        public static List<Expression> ParseAll(IEnumerable<string> operands)
        {
            List<Expression> expressions = new List<Expression>();
            foreach (string operand in operands)
            {
                Expression expression = ScriptParser.Parse(operand.Trim());
                if (expression == null)
                {
                    return null;
                }
                expressions.Add(expression);
            }
            return expressions;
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

        /// <summary>
        /// Compares two evaluated operands: as numbers when both are numbers (sign of left - right),
        /// else null, and the caller decides on equality of the values.
        /// </summary>
        public static int? CompareNumbers(object left, object right)
        {
            if (IsNumber(left) && IsNumber(right))
            {
                double l = System.Convert.ToDouble(left, System.Globalization.CultureInfo.InvariantCulture);
                double r = System.Convert.ToDouble(right, System.Globalization.CultureInfo.InvariantCulture);
                return l.CompareTo(r);
            }
            return null;
        }
    }
}
