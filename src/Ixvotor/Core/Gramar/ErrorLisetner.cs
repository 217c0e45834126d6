using Antlr4.Runtime;
using System.IO;
using Ixvotor.Core.Globalization;

namespace Ixvotor.Core.Gramar
{
    /// <summary>
    /// Parser error listener: any syntax error aborts the parse.
    /// </summary>
    public class ErrorLisetner : IAntlrErrorListener<IToken>
    {
        public void SyntaxError(TextWriter output, IRecognizer recognizer, IToken offendingSymbol, int line, int charPositionInLine, string msg, RecognitionException e)
        {
            // The line number and the message are the message arguments.
            throw new IxvotorException(Level.Error, Module.Grammar, "_10141", null, line.ToString(), msg);
        }
    }
}
