/*
 * Checks that a StringBuilderInput over the sample lexes to the same token types, text and lines
 * as an AntlrInputStream. It also checks that parsing those tokens with full LL and walking the
 * tree with PatternCustomListerner by hand gives the same lines and children as GrammarTest.Run.
 */
using System.Linq;
using System.Text;
using Antlr4.Runtime;
using Antlr4.Runtime.Atn;
using Antlr4.Runtime.Tree;
using Ixvotor.Core.Gramar;
using Ixvotor.Core.Model.Pattern;
using Xunit;

namespace Ixvotor.Core.Tests
{
    public class StringBuilderInputTests
    {
        [Fact]
        public void StringBuilderInput_GivesTheSameTokensAndCompileAsTheText()
        {
            var fromText = new CommonTokenStream(new PatternLexer(new AntlrInputStream(Patterns.Sample)));
            var fromBuilder = new CommonTokenStream(new PatternLexer(new StringBuilderInput(new StringBuilder(Patterns.Sample))));
            fromText.Fill();
            fromBuilder.Fill();
            Assert.Equal(fromText.GetTokens().Select(x => (x.Type, x.Text, x.Line)), fromBuilder.GetTokens().Select(x => (x.Type, x.Text, x.Line)));

            // Fill has read the stream to its end, so it is rewound for the parser to start at the
            // first token.
            fromBuilder.Reset();
            var parser = new PatternParser(fromBuilder);
            // SLL alone can reject valid loop text, as the SLL test shows.
            parser.Interpreter.PredictionMode = PredictionMode.LL;
            // With this listener a syntax error throws an IxvotorException.
            parser.AddErrorListener(new ErrorLisetner());
            var listener = new PatternCustomListerner(new PatternPreHandleInfo("P"), new PatternCycleIndex());
            // The walk fills the listener's PatternPreHandleInfo, which is read below.
            new ParseTreeWalker().Walk(listener, parser.pattern());

            // Run's result on the plain text is the reference.
            var expected = Patterns.Run(Patterns.Sample);
            Assert.Equal(
                expected.PatternLineMsgs.Select(x => (x.RowIndex, x.PatternKeyWord, x.Cycle, new string(x.Msg.ToArray()))),
                listener.PatternPreHandleInfo.PatternLineMsgs.Select(x => (x.RowIndex, x.PatternKeyWord, x.Cycle, new string(x.Msg.ToArray()))));
            Assert.Equal(expected.Childs.Select(x => x.PatternName), listener.PatternPreHandleInfo.Childs.Select(x => x.PatternName));
        }
    }
}
