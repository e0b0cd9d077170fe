/*
 * Arithmetic expression class visible only inside its assembly, without fields or logic.
 */
namespace Elnozo.Library.Script.Arithmetic
{
    // A - B
    internal class MinusExpression
    {
        public MinusExpression() { }
    }
}
