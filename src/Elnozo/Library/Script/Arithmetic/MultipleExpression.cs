/*
 * Declares a class whose only member is an empty constructor, with no state or behaviour.
 */
namespace Elnozo.Library.Script.Arithmetic
{
    class MultipleExpression
    {
        public MultipleExpression()
        {
        }
    }
}
