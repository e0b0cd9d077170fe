/*
 * Aggregate logic expression type with only a parameterless constructor and no state.
 */
namespace Elnozo.Library.Script.Aggregate
{
    public class ForAllLogicExpression
    {
        public ForAllLogicExpression() {}
    }
}
