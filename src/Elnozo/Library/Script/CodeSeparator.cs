/*
 * Declares a class with a private character buffer and a position field; its constructor and
 * Start(line) have empty bodies.
 */
using Elnozo.Library.Script.Common;

namespace Elnozo.Library.Script
{
    class CodeSeparator
    {
        private char[] _buffer;
        private int _curPointer;

        public CodeSeparator()
        {
        }

        public void Start(string line)
        {
        }
    }
}
