/*
 * Reads a plain-named script variable from the context's Variables when evaluated. The nested
 * parser accepts a bare identifier, a letter followed by word characters, and Build uses the whole
 * matched text as the variable name. The parser has AtomLow priority, so ScriptParser tries it
 * after the AtomHigh literal parsers; text such as true or 12 becomes a literal before it can be
 * read as a name.
 */
using System.Text.RegularExpressions;
using pumpkin.global.help;

namespace Elnozo.Library.Script.Common
{
    public class AvailableExpression : Expression
    {
        private string _availableName;
        /// <summary>
        /// Holds the most recent read between calls; TryGetValue sets it to null when the name is
        /// missing.
        /// </summary>
        private object _value;

        public AvailableExpression()
        {
        }

        public AvailableExpression(string availableName)
        {
            _availableName = availableName;
        }

        /// <summary>
        /// Reads the context's variable of that name (null when it has none).
        /// </summary>
        public override object Evaluate(ScriptContext context)
        {
            context.Variables.TryGetValue(_availableName, out _value);
            return _value;
        }

        #region IExpressionParser 实现

        internal class AvailableExpressionParser : IExpressionParser, IGrammarParser
        {
            public const string REGEX = "^[a-zA-Z]\\w*$";

            public ExpressionPriority Priority
            {
                get { return ExpressionPriority.AtomLow; }
            }

            public Match MatchGrammar(string code)
            {
                return ScriptGrammar.Match(code, null, REGEX);
            }

            public Expression Build(Match match)
            {
                return new AvailableExpression(match.Value);
            }
        }

        #endregion
    }
}
