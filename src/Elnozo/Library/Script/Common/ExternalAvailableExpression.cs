using System.Collections.Generic;
using System.Text.RegularExpressions;
using pumpkin.global.help;

namespace Elnozo.Library.Script.Common
{
    /// <summary>
    /// Variable whose name starts with "@"; this differs from AvailableExpression only by that
    /// prefix.
    /// </summary>
    class ExternalAvailableExpression : Expression
    {
        /// <summary>
        /// Must stay in step with the "\@" at the start of the parser's REGEX.
        /// </summary>
        public const string PREFIX = "@";

        private string _availableName;

        public ExternalAvailableExpression()
        {
        }

        public ExternalAvailableExpression(string availableName)
        {
            _availableName = availableName;
        }

        /// <summary>
        /// Asks the context's value providers for the variable (null when none has it).
        /// </summary>
        public override object Evaluate(ScriptContext context)
        {
            foreach (IRuntimePortal portal in context._portals)
            {
                IExternalValueProvider provider = portal as IExternalValueProvider;
                if (provider != null && provider.Contains(_availableName))
                {
                    return provider.GetAvailable(_availableName);
                }
            }
            return null;
        }

        #region IExpressionParser 实现

        internal class ExternalAvailableExpressionParser : IExpressionParser
        {
            public const string REGEX = "^\\@([a-zA-Z]\\w*)$";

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
                return new ExternalAvailableExpression(match.Groups[1].Value);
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

        #endregion
    }
}
