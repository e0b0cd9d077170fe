/*
 * Script function DoesContainWord(src, words). It is true when every space-separated word of the
 * second argument appears as a whole space-separated word in the first; non-string arguments give
 * false. Example: src "red fast car" with words "car red" gives true, while words "ca" gives
 * false.
 */
using System.Collections.Generic;

namespace Elnozo.Library.Script.Functions
{
    /// <summary>
    /// 检查src是否包含参数1中的所有单词
    /// </summary>
    public class DoesContainWordFunction : IFunction
    {
        public DoesContainWordFunction()
            : base()
        {

        }

        public string Name
        {
            get { return "DoesContainWord"; }
        }

        public System.Type ReturnType
        {
            get { return typeof(bool); }
        }

        public object Execute(params object[] paras)
        {
            string src = paras[0] as string;
            string words = paras[1] as string;
            if (src == null || words == null)
            {
                return false;
            }
            List<string> srcWords = new List<string>(src.Split(' '));
            foreach (string word in words.Split(' '))
            {
                // Empty pieces from doubled spaces are skipped, so "a  b" asks only for a and b.
                // List.Contains compares exactly and case-sensitively.
                if (word.Length > 0 && !srcWords.Contains(word))
                {
                    return false;
                }
            }
            return true;
        }
    }
}
