using pumpkin.events;
using Elnozo.Library.Script.Functions;
using Elnozo.Library.Script.Control;
using pumpkin.global.help;

namespace Elnozo.Library.Script
{
    /// <summary>
    /// 脚本过程
    /// </summary>
    public class ScriptProcessor
    {
        /// <summary>
        /// readonly: only a constructor can set it; the parameterless constructor cannot take a
        /// context argument.
        /// </summary>
        private readonly ScriptContext _context;

        /// <summary>
        /// 创建ScriptProcessor
        /// </summary>
        public ScriptProcessor()
        {
        }

        /// <summary>
        /// 创建ScriptProcessor
        /// </summary>
        /// <param name="context"></param>
        public ScriptProcessor(ScriptContext context)
        {
            _context = context;
        }

        /// <summary>
        /// Parses one line of script and evaluates it in the context; null when the line does not
        /// parse.
        /// </summary>
        public object Run(string line)
        {
            Expression expression = ScriptParser.Parse(line);
            if (expression == null)
            {
                return null;
            }
            return expression.Evaluate(_context);
        }
    }
}
