using System.Collections.Generic;
using System.Text.RegularExpressions;
using pumpkin.global.help;

namespace Elnozo.Library.Script.Common
{
    /// <summary>
    /// Whole-number literal stored as an int in ObjectExpression's _value.
    /// </summary>
    public class IntegerExpression : ObjectExpression
    {
        public IntegerExpression()
        {
        }

        public IntegerExpression(int value)
        {
            _value = value;
        }

        /// <summary>
        /// 解析器
        /// </summary>
        internal class IntegerExpressionParser : IExpressionParser
        {
            /// <summary>
            /// Optional sign, then digits only: "+7" and "-42" match, "4.2" does not. The pattern
            /// sets no length limit.
            /// </summary>
            public const string REGEX = "^[+-]?[\\d]+$";

            public ExpressionPriority Priority
            {
                get { return ExpressionPriority.AtomHigh; }
            }

            public Expression Parse(string code)
            {
                Match match = ScriptGrammar.Match(code, null, REGEX);
                if (match == null)
                {
                    return null;
                }
                return new IntegerExpression(int.Parse(match.Value, System.Globalization.CultureInfo.InvariantCulture));
            }

            public bool CheckGrammar(string code)
            {
                return ScriptGrammar.Check(code, null, REGEX);
            }

            public Expression Parse(string[] words)
            {
                return Parse(string.Join(" ", words));
            }

            public bool CheckGrammar(string[] words)
            {
                return CheckGrammar(string.Join(" ", words));
            }
        }
    }
}
