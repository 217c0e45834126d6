/*
 * Checks GrammarTest.Run, which parses a pattern text into a PatternPreHandleInfo, fills the
 * PatternCycleIndex it is given and splits labelled ranges into child patterns. Each case builds a
 * text with Patterns, runs it and compares row indexes, cycles, opcodes and child names with
 * traced numbers. The theory at the end checks that a bad text throws an IxvotorException carrying
 * its code, with a name or row in its message.
 */
using System.IO;
using System.Linq;
using Antlr4.Runtime;
using Antlr4.Runtime.Atn;
using Ixvotor.Core.Globalization;
using Ixvotor.Core.Gramar;
using Ixvotor.Core.Model.Pattern;
using Xunit;

namespace Ixvotor.Core.Tests
{
    public class GrammarTestRunTests
    {
        [Fact]
        public void Run_CompilesPinsLinesCyclesAndTheCallersIndex()
        {
            var index = new PatternCycleIndex();
            var info = GrammarTest.Run("P", new StringReader(Patterns.Sample), index);

            Assert.Equal(new[] { "A", "B", "C" }, info.PinNames);
            // Sample rows 5 to 7 form the loop 2 block, so they appear twice between row 4 and row
            // 8.
            Assert.Equal(new[] { 3, 4, 5, 6, 7, 5, 6, 7, 8, 9, 10 }, info.PatternLineMsgs.Select(x => x.RowIndex));
            // The repeat 3 on row 4 puts it at cycle 3 instead of 1, and each later line adds one,
            // so the halt on row 10 lands on 12.
            Assert.Equal(new[] { 0, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12 }, info.PatternLineMsgs.Select(x => x.Cycle));
            var repeat = info.PatternLineMsgs[1];
            // Element 1 is row 4, and its Msg joins the pin values of "> t 1 0 X" into "10X".
            Assert.Equal((OpCode.REPEAT, 3, 3, "10X"), (repeat.PatternKeyWord, repeat.KeyWordValue, repeat.Repeat, new string(repeat.Msg.ToArray())));
            // Element 8 is row 8, the capA line.
            Assert.Equal((OpCode.CAP, "capA"), (info.PatternLineMsgs[8].PatternKeyWord, info.PatternLineMsgs[8].CapValue));
            Assert.Equal(OpCode.HALT, info.PatternLineMsgs.Last().PatternKeyWord);
            Assert.True(info.ShouldChangeCap);
            // Run fills the index it is given, so the caller can read it afterwards.
            Assert.Same(index, info.PatternCycleIndex);
            Assert.Equal("P", index.PatternName);
            // The repeat on row 4 breaks the step between rows and cycles.
            Assert.Contains(index.CycleTumple, x => (x.Cycle, x.RowIndex, x.Repeat) == (3, 4, 3));
        }

        [Fact]
        public void Run_GivesEachOpcodeItsCodeAndValueInEitherCase()
        {
            // The keywords are written in lower, mixed and upper case, and the opcode is the same
            // in each case.
            var info = Patterns.Run(Patterns.Wrap(
                "match > t 0 0;\nFreq 5 > t 0 1;\nsend1 > t 1 0;\nSEND6 > t 1 1;\nrepeat 2 capB > t 0 0;\nHALT > t 0 1;"));

            // Only FREQ and REPEAT carry a number; the other lines get 0.
            Assert.Equal(
                new[] { (OpCode.MATCH, 0), (OpCode.FREQ, 5), (OpCode.SEND1, 0), (OpCode.SEND6, 0), (OpCode.REPEAT, 2), (OpCode.HALT, 0) },
                info.PatternLineMsgs.Select(x => (x.PatternKeyWord, x.KeyWordValue)));
            Assert.Equal("capB", info.PatternLineMsgs[4].CapValue);
        }

        [Fact]
        public void Run_ExpandsACountedLoopThatHoldsAnother()
        {
            // set_loop 2 on row 3 counts the outer: block from row 4, and set_loop 3 on row 5
            // counts the inner: block from row 6.
            var info = Patterns.Run(Patterns.Wrap(
                "set_loop 2 > t 0 0;\nouter: > t 0 1;\nset_loop 3 > t 1 0;\ninner: > t 1 1;\n> t 0 0;\n" +
                "end_loop inner > t 0 1;\nend_loop outer > t 1 0;\nhalt > t 1 1;"));

            // One pass of outer is rows 4 and 5, then the inner rows 6 to 8 three times, then row
            // 9.
            var body = new[] { 4, 5, 6, 7, 8, 6, 7, 8, 6, 7, 8, 9 };
            Assert.Equal(new[] { 3 }.Concat(body).Concat(body).Concat(new[] { 10 }), info.PatternLineMsgs.Select(x => x.RowIndex));
            // Row 3, two passes of 12 lines and the halt make 26 lines at one cycle each, since no
            // repeat skips any cycle.
            Assert.Equal(Enumerable.Range(0, 26), info.PatternLineMsgs.Select(x => x.Cycle));
            Assert.True(info.HasLoop);
        }

        [Fact]
        public void Run_RunsALoopBlockWithNoCountOnceAfterACountedLoop()
        {
            var info = Patterns.Run(Patterns.Wrap(
                "set_loop 3 > t 0 0;\nouter: > t 0 1;\nend_loop outer > t 1 0;\nlp: > t 1 1;\nend_loop lp > t 0 0;\nhalt > t 1 1;"));

            // Rows 4 and 5 run three times, but lp runs once, so the earlier count does not carry
            // over to it.
            Assert.Equal(new[] { 3, 4, 5, 4, 5, 4, 5, 6, 7, 8 }, info.PatternLineMsgs.Select(x => x.RowIndex));
        }

        [Fact]
        public void Run_RetriesWithFullLLWhereSllAloneFails()
        {
            var text = Patterns.Wrap("> t 0 0;\nlp: loop 2 > t 0 1;\n> t 1 0;\nend_loop lp > t 1 1;\nhalt > t 0 0;");
            var parser = new PatternParser(new CommonTokenStream(new PatternLexer(new AntlrInputStream(text))));
            // SLL prediction alone, with the throwing listener, rejects this text with _10141.
            parser.Interpreter.PredictionMode = PredictionMode.SLL;
            parser.AddErrorListener(new ErrorLisetner());
            Assert.Equal("_10141", Assert.Throws<IxvotorException>(() => parser.pattern()).Code);

            // Run parses the same text without error, and loop 2 runs rows 4 to 6 twice.
            var info = Patterns.Run(text);

            Assert.Equal(new[] { 3, 4, 5, 6, 4, 5, 6, 7 }, info.PatternLineMsgs.Select(x => x.RowIndex));
        }

        [Fact]
        public void Run_SplitsLabelledRangesIntoHiddenChildrenEndingInHalt()
        {
            var info = Patterns.Run(Patterns.Sample);

            // main opens on row 3 and mid stops on row 9, so one child is closed by mid and one by
            // the end of the pattern.
            Assert.Equal(new[] { "P_Child_main_mid", "P_Child_main_LAST" }, info.Childs.Select(x => x.PatternName));
            Assert.All(info.Childs, child =>
            {
                Assert.True(child.IsChild);
                Assert.False(child.Visiable);
                Assert.Equal(child.PatternName, child.PatternCycleIndex.PatternName);
                // Both children stop at row 9 and end with an added halt that repeats row 9 and
                // its cycle 11, while the main pattern goes on to its halt on row 10 at cycle 12.
                Assert.Equal((9, OpCode.HALT, 11), (child.PatternLineMsgs.Last().RowIndex, child.PatternLineMsgs.Last().PatternKeyWord, child.PatternLineMsgs.Last().Cycle));
                Assert.Equal(new[] { 3, 4, 5, 6, 7, 5, 6, 7, 8, 9, 9 }, child.PatternLineMsgs.Select(x => x.RowIndex));
            });
            Assert.Equal(12, info.PatternLineMsgs.Last().Cycle);
        }

        [Fact]
        public void Run_StopLabelSnapshotsTheRangesOpenSoFar()
        {
            // A range named FIRST is open from the start. stop_label s closes FIRST and b, and the
            // end of the pattern closes FIRST, b and c as LAST.
            var info = Patterns.Run(Patterns.Wrap(
                "> t 0 0;\nrepeat 2 > t 0 1;\nstart_label b: > t 1 0;\n> t 1 1;\nstop_label s: > t 0 0;\n" +
                "start_label c: > t 0 1;\nhalt > t 1 1;"));

            Assert.Equal(
                new[] { "P_Child_FIRST_s", "P_Child_b_s", "P_Child_FIRST_LAST", "P_Child_b_LAST", "P_Child_c_LAST" },
                info.Childs.Select(x => x.PatternName));
            // Each child is numbered from its own first line; the main pattern keeps its cycles.
            Assert.Equal(new[] { 0, 2, 3, 4, 5, 5 }, info.Childs[0].PatternLineMsgs.Select(x => x.Cycle));
            // Range b holds rows 5 to 7, then the added halt.
            Assert.Equal(new[] { 5, 6, 7, 7 }, info.Childs[1].PatternLineMsgs.Select(x => x.RowIndex));
            // Row 5 is at cycle 3 in the main pattern but at 0 here.
            Assert.Equal(new[] { 0, 1, 2, 2 }, info.Childs[1].PatternLineMsgs.Select(x => x.Cycle));
            // Range c opens on row 8, just above the halt row, so it holds only row 8 and the
            // added halt.
            Assert.Equal(new[] { 8, 8 }, info.Childs[4].PatternLineMsgs.Select(x => x.RowIndex));
            Assert.Equal(new[] { 0, 2, 3, 4, 5, 6, 7 }, info.PatternLineMsgs.Select(x => x.Cycle));
        }

        [Fact]
        public void Run_DropsALoneChild()
        {
            // With no label in the text, no child is kept.
            var info = Patterns.Run(Patterns.Wrap("> t 0 0;\n> t 0 1;\nhalt > t 1 1;"));

            Assert.Empty(info.Childs);
        }

        /// <summary>
        /// Rows count from 3 under Wrap's header. The cases are an unreadable character, a missing
        /// semicolon, no halt, end_loop on an unopened label, an end_loop row with no vector,
        /// stop_label on the halt row or the first row, a repeated label, start and stop on one
        /// row, and stop_label inside a loop.
        /// </summary>
        [Theory]
        [InlineData("> t 0 #;\nhalt > t 0 0;", "_10140", "Line 3")]
        [InlineData("> t 0 0\nhalt > t 0 0;", "_10141", "Line 4")]
        [InlineData("> t 0 0;\n> t 1 1;", "_10132", "P")]
        [InlineData("lp: loop 2 > t 0 0;\n> t 1 1;\nend_loop other > t 0 1;\nhalt > t 0 0;", "_10142", "other")]
        [InlineData("set_loop 2 > t 0 0;\nouter: > t 0 1;\n> t 1 0;\nend_loop outer", "_10143", "outer")]
        [InlineData("> t 0 0;\nstop_label s: halt > t 1 1;", "_10155", "row 4")]
        [InlineData("start_label a: > t 0 0;\nstart_label a: > t 1 1;\nhalt > t 0 0;", "_10156", "a")]
        [InlineData("> t 0 0;\nstop_label s: > t 1 1;\nstop_label s: > t 0 1;\nhalt > t 0 0;", "_10156", "row 5")]
        [InlineData("> t 0 0;\nstart_label a: stop_label b: > t 1 1;\nhalt > t 0 0;", "_10157", "b")]
        [InlineData("stop_label s: > t 0 0;\nhalt > t 1 1;", "_10158", "row 3")]
        [InlineData("lp: loop 2 > t 0 0;\nstop_label s: > t 1 1;\nend_loop lp > t 0 1;\nhalt > t 0 0;", "_11000", "s")]
        public void Run_RejectsABadPatternWithItsCodeAndArguments(string body, string code, string argument)
        {
            var error = Assert.Throws<IxvotorException>(() => Patterns.Run(Patterns.Wrap(body)));

            Assert.Equal(code, error.Code);
            // Only the name or row the error points at is checked, not the whole message.
            Assert.Contains(argument, error.Message);
        }
    }
}
