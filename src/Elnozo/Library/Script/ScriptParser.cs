/*
 * Central dispatcher that turns one line of script text into an Expression tree. The static
 * constructor creates one parser per grammar form and sorts them by descending priority. Parse
 * then tries them in that order and lets the first whose grammar holds build the expression.
 * Operator parsers call back into Parse for their operands through Expression.WithOperands, so
 * nested text is parsed recursively with the same ordered list. Example: !HasMoney(10) fails every
 * anchored atom pattern and reaches the NotExpression parser at OperatorHigh.
 */
using System.Collections.Generic;
using pumpkin.events;
using pumpkin.global.help;
using Elnozo.Library.Script.Logic;
using Elnozo.Library.Script.Compare;
using Classes;
using Elnozo.Library.Script.Control;
using Elnozo.Library.Script.Common;
using Elnozo.Library.Script.Arithmetic;
using Elnozo.Library.Script.Functions;

namespace Elnozo.Library.Script
{
    /// <summary>
    /// 脚本语法解析器
    /// </summary>
    internal class ScriptParser
    {
        /// <summary>
        /// Shared by every caller; it is filled and sorted once, in the static constructor, before
        /// any Parse call can run.
        /// </summary>
        private static List<IExpressionParser> _parsers;

        /// <summary>
        /// Instances carry no state; all parsing goes through the static members.
        /// </summary>
        public ScriptParser()
        {
        }

        static ScriptParser()
        {

            _parsers = new List<IExpressionParser>();
            _parsers.Add(new BooleanExpression.BooleanExpressionParser());
            _parsers.Add(new IntegerExpression.IntegerExpressionParser());
            _parsers.Add(new StringExpression.StringExpressionParser());
            _parsers.Add(new ExternalAvailableExpression.ExternalAvailableExpressionParser());
            _parsers.Add(new DecimalExpression.DecimalExpressionParser());
            _parsers.Add(new AvailableExpression.AvailableExpressionParser());
            _parsers.Add(new FunctionExpression.FunctionExpressionParser());
            _parsers.Add(new NotExpression.NegateExpressionParser());
            _parsers.Add(new OrExpression.OrExpressionParser());
            _parsers.Add(new AndExpression.AndExpressionParser());
            _parsers.Add(new EqualExpression.EqualExpressionParser());
            _parsers.Add(new NotEqualExpression.NotEqualExpressionParser());
            _parsers.Add(new GreaterThanExpression.GreaterThanExpressionParser());
            _parsers.Add(new GreaterThanEqualExpression.GreaterThanEqualExpressionParser());
            _parsers.Add(new LessThanExpression.LessThanExpressionParser());
            _parsers.Add(new LessThanEqualExpression.LessThanEqualExpressionParser());
            // The block parser has the lowest priority used here, Block, so it is tried only after
            // every atom and operator parser.
            _parsers.Add(new Expression.ExpressionParser());
            // Sorting after all Add calls is what gives Parse its priority order; a parser added
            // to the list must come before this call.
            Register();
        }

        /// <summary>
        /// 注册表达式解析器
        /// </summary>
        public static void Register()
        {
            // List.Sort is not stable, so parsers of equal priority, such as the six comparison
            // parsers, keep no guaranteed order relative to each other.
            _parsers.Sort(new ExpressionParserByPriorityComparer());
        }

        /// <summary>
        /// Tries the parsers in priority order: the first whose grammar holds parses the code
        /// (null when none holds).
        /// </summary>
        public static Expression Parse(string code)
        {
            // The first parser whose grammar check passes decides the result; if its Parse returns
            // null, the later parsers are not tried.
            foreach (IExpressionParser parser in _parsers)
            {
                if (parser.CheckGrammar(code))
                {
                    return parser.Parse(code);
                }
            }
            return null;
        }

        /// <summary>
        /// 预解析脚本的词语结构树
        /// </summary>
        internal class WordTreeNode
        {
            private string _word;

            /// <summary>
            /// 子结点
            /// </summary>
            private List<string> _subWords;

            public WordTreeNode(string word)
            {
            }
        }

        /// <summary>
        /// 表达式解析器排序比较
        /// </summary>
        internal class ExpressionParserByPriorityComparer : IComparer<IExpressionParser>
        {
            #region IComparer<IExpressionParser> 成员

            /// <summary>
            /// Higher priority sorts first: comparing AtomHigh (8) with Block (2) returns -1, which
            /// places the atom parser ahead.
            /// </summary>
            public int Compare(IExpressionParser x, IExpressionParser y)
            {
                if (x.Priority > y.Priority)
                {
                    return -1;
                }
                else if (x.Priority == y.Priority)
                {
                    return 0;
                }
                else
                {
                    return 1;
                }
            }

            #endregion
        }
    }
}
