/*
 * Resolves @-prefixed names against values held outside the script. Evaluation walks the context's
 * portals in the order they were added and returns the value from the first portal that is an
 * IExternalValueProvider and reports the name, so an earlier provider hides a later one holding
 * the same name. The parser accepts @ followed by an identifier and keeps the name without the @.
 */
using System.Text.RegularExpressions;
using pumpkin.global.help;

namespace Elnozo.Library.Script.Common
{
    class ExternalAvailableExpression : Expression
    {
        /// <summary>
        /// The same @ that the parser pattern requires at the start.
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
                // Portals that only run functions fail the as-cast and are skipped.
                if (provider != null && provider.Contains(_availableName))
                {
                    return provider.GetAvailable(_availableName);
                }
            }
            return null;
        }

        #region IExpressionParser 实现

        internal class ExternalAvailableExpressionParser : IExpressionParser, IGrammarParser
        {
            public const string REGEX = "^\\@([a-zA-Z]\\w*)$";

            public ExpressionPriority Priority
            {
                get { return ExpressionPriority.AtomHigh; }
            }

            public Match MatchGrammar(string code)
            {
                return ScriptGrammar.Match(code, null, REGEX);
            }

            public Expression Build(Match match)
            {
                // Group 1 excludes the @: "@level" is looked up as "level".
                return new ExternalAvailableExpression(match.Groups[1].Value);
            }
        }

        #endregion
    }
}
