/*
 * Represents a call such as HasMoney(100) in a script. Build splits the text between the
 * parentheses at commas and parses each piece again through WithOperands, so arguments can be
 * literals, variables or @ names. Evaluation computes every argument first, left to right, and
 * then hands the call to the first portal that is an IFunctionExecutor and knows the name.
 */
using System.Text.RegularExpressions;
using Elnozo.Library.Script.Functions;
using pumpkin.global.help;

namespace Elnozo.Library.Script.Common
{
    public class FunctionExpression : Expression
    {
        private string _fnName;

        public FunctionExpression()
        {
        }

        public FunctionExpression(string fnName)
        {
            _fnName = fnName;
        }

        /// <summary>
        /// Evaluates the arguments and asks the first function executor of the context that has
        /// the function to run it (null when none has it).
        /// </summary>
        public override object Evaluate(ScriptContext context)
        {
            object[] arguments = new object[_subExpressions.Count];
            for (int i = 0; i < arguments.Length; i++)
            {
                // Arguments are evaluated even when no executor turns out to know the function.
                arguments[i] = _subExpressions[i].Evaluate(context);
            }
            // Only the first executor that reports the name runs it; later ones with the same name
            // are not reached.
            foreach (IRuntimePortal portal in context._portals)
            {
                IFunctionExecutor executor = portal as IFunctionExecutor;
                if (executor != null && executor.Contains(_fnName))
                {
                    return executor.Execute(_fnName, arguments);
                }
            }
            return null;
        }

        #region IExpressionParser 实现    

        internal class FunctionExpressionParser : IExpressionParser, IGrammarParser
        {
            /// <summary>
            /// Arguments may hold only letters, digits, space, comma, quote, dot, @ and underscore,
            /// so a nested call such as IF(HasMoney(1),a,b) or an operator inside the parentheses
            /// does not fit this pattern.
            /// </summary>
            public const string REGEX = "^([A-Za-z]+)\\(([@ ,\"A-Za-z0-9._]+)\\)$";

            public ExpressionPriority Priority
            {
                // OperatorHigh sorts this parser after every atom parser and before the logic and
                // comparison parsers.
                get { return ExpressionPriority.OperatorHigh; }
            }

            public Match MatchGrammar(string code)
            {
                return ScriptGrammar.Match(code, null, REGEX);
            }

            public Expression Build(Match match)
            {
                // Arguments are split at commas; "Fn( )" is a call without arguments.
                string arguments = match.Groups[2].Value;
                // Example: SetStrength("Bob", 50) gives the name SetStrength and the pieces "Bob"
                // in quotes and " 50", which WithOperands trims and parses into a string and an
                // int; a piece that fails to parse makes Build return null.
                return WithOperands(new FunctionExpression(match.Groups[1].Value),
                    arguments.Trim().Length == 0 ? new string[0] : arguments.Split(','));
            }
        }

        #endregion
    }
}
