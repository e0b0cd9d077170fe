namespace Elnozo.Library.Script.Arithmetic
{
    // A mod B
    internal class ModularityExpression
    {
        public ModularityExpression() { }
    }
}
