/*
 * Internal arithmetic expression class; it holds no state and defines only its constructor.
 */
namespace Elnozo.Library.Script.Arithmetic
{
    // A / B 
    internal class DivideExpression
    {
        public DivideExpression() { }
    }
}
