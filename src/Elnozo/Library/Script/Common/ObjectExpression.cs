/*
 * Base for literal expressions: it stores one value, set through a constructor or the write-only
 * Value property, and Evaluate returns it unchanged without consulting the context.
 */
using pumpkin.global.help;

namespace Elnozo.Library.Script.Common
{
    public class ObjectExpression : Expression
    {
        /// <summary>
        /// The boolean, integer, decimal and string literals write this field in their
        /// constructors.
        /// </summary>
        protected object _value;

        public ObjectExpression()
        {
            
        }

        public ObjectExpression(object value)
        {
            _value = value;
        }

        /// <summary>
        /// Value属性
        /// </summary>
        public object Value
        {
            set
            {
                _value = value;
            }
        }

        /// <summary>
        /// A literal gives its value.
        /// </summary>
        public override object Evaluate(ScriptContext context)
        {
            return _value;
        }
    }
}
