/*
 * Base for a parse route that starts from a given token and keeps WordTokenMap entries, each tying
 * one token to patterns built from its words.
 */
using System.Collections.Generic;

namespace Elnozo.Library.Script
{
    public abstract class AbstractParseRout
    {
        private readonly List<WordTokenMap> _maps;
        private readonly IToken _startToken;

        public abstract int Priority { get; } // the smaller the number is, the prior it is

        internal class WordTokenMap
        {
            private List<string> _regexs;
            private IToken _token;

            public WordTokenMap(IToken token)
            {
                this._token = token;
                this._regexs = new List<string>();
            }

            public void AddWord(string regex)
            {
                // Words go through the parse2Regex extension first, so the list stores converted
                // patterns, not raw words.
                this._regexs.Add(regex.parse2Regex());
            }
        }

        public AbstractParseRout(IToken startToken)
        {
            this._startToken = startToken;
            this._maps = new List<WordTokenMap>();
        }
    }
}
