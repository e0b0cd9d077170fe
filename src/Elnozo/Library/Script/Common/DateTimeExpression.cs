/*
 * Declares a class whose only member is an empty constructor, with no evaluation behaviour.
 */
namespace Elnozo.Library.Script.Common
{
    class DateTimeExpression
    {
        public DateTimeExpression()
        {
        }
    }
}
