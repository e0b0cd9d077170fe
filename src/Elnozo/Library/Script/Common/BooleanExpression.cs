using System.Collections.Generic;
using System.Text.RegularExpressions;
using pumpkin.global.help;

namespace Elnozo.Library.Script.Common
{
    /// <summary>
    /// Literal true/false value kept in ObjectExpression's _value.
    /// </summary>
    public class BooleanExpression : ObjectExpression
    {
        public BooleanExpression()
        {
        }

        public BooleanExpression(bool value)
        {
            _value = value;
        }

        /// <summary>
        /// 解析器
        /// </summary>
        internal class BooleanExpressionParser : IExpressionParser
        {
            /// <summary>
            /// Only these four spellings pass; "TRUE" or " true" with surrounding spaces fail
            /// because of the anchors.
            /// </summary>
            public const string REGEX = "^(true|false|True|False)$";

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
                return new BooleanExpression(bool.Parse(match.Value));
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
