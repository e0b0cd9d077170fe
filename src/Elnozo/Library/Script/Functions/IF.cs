namespace Elnozo.Library.Script.Functions
{
    /// <summary>
    /// Script-callable function registered under its IFunction Name like the others.
    /// </summary>
    public class IF : IFunction
    {
        public IF()
            : base()
        {

        }
    }
}
