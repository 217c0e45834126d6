/*
 * Turns every lexer error into an IxvotorException, so lexing stops at the first bad character.
 */
using Antlr4.Runtime;
using System.IO;
using Ixvotor.Core.Globalization;

namespace Ixvotor.Core.Gramar
{
    /// <summary>
    /// 自定义错误监听器
    /// 重写错误监听器
    /// </summary>
    public class LexerLisetner : IAntlrErrorListener<int>
    {
        public void SyntaxError(TextWriter output, IRecognizer recognizer, int offendingSymbol, int line, int charPositionInLine, string msg, RecognitionException e)
        {
            // Error _10140 carries the line number and the ANTLR message.
            throw new IxvotorException(Level.Error, Module.Grammar, "_10140", null, line.ToString(), msg);
        }
    }
}
