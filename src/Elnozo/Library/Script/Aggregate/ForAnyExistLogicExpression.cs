/*
 * Aggregate logic expression type holding no state, built through its empty constructor.
 */
namespace Elnozo.Library.Script.Aggregate
{
    public class ForAnyExistLogicExpression
    {
        public ForAnyExistLogicExpression() {}
    }
}
