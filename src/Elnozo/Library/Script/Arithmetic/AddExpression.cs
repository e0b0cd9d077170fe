/*
 * Internal arithmetic expression type with no fields, only a parameterless constructor.
 */
namespace Elnozo.Library.Script.Arithmetic
{
    // A + B
    internal class AddExpression
    {
        public AddExpression() { }
    }
}
