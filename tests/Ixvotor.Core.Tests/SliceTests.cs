/*
 * Checks the file-based entry points. RunSimple reads a pattern in pages of a given size and must
 * give the same rows and cycles whatever that size is. GetRowSet returns a file's raw rows only
 * when no loop or start label calls for a full parse.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Ixvotor.Core.Globalization;
using Ixvotor.Core.Gramar;
using Ixvotor.Core.Model.Pattern;
using Xunit;

namespace Ixvotor.Core.Tests
{
    public class SliceTests
    {
        [Fact]
        public void RunSimple_NumbersLinesInFileOrderWhateverThePageSize()
        {
            var rows = new List<string> { "vector ($tset, A, B)", "{" };
            // The 97 vector lines fill rows 3 to 99, and the one at i 3, on row 6, repeats twice.
            rows.AddRange(Enumerable.Range(0, 97).Select(i => (i == 3 ? "repeat 2 " : "") + "> t " + (i % 2) + " 0;"));
            rows.Add("halt > t 0 0;");
            rows.Add("}");
            var path = Patterns.WriteFile(string.Join("\n", rows) + "\n");

            // 100 rows: pages of 99 and 100 rows leave a page with only the brace and an empty one.
            foreach (var pageSize in new[] { 3, 3, 3, 10, 10, 99, 100, 10000 })
            {
                // Called from a thread of its own, as a program's main thread calls it: from the
                // runner's pool thread the pages tend to finish in file order.
                PatternPreHandleInfo info = null;
                var caller = new Thread(() => info = GrammarTest.RunSimple("P", path, pageSize));
                caller.Start();
                caller.Join();

                Assert.Equal(new[] { "A", "B" }, info.PinNames);
                // Rows 3 to 100 come back in file order, whichever page finished first.
                Assert.Equal(Enumerable.Range(3, 98), info.PatternLineMsgs.Select(x => x.RowIndex));
                // The repeat on row 6 puts it at cycle 4 rather than 3, so the halt ends at cycle
                // 98.
                Assert.Equal(Enumerable.Range(0, 3).Concat(Enumerable.Range(4, 95)), info.PatternLineMsgs.Select(x => x.Cycle));
                Assert.Equal(OpCode.REPEAT, info.PatternLineMsgs[3].PatternKeyWord);
                Assert.Equal(OpCode.HALT, info.PatternLineMsgs.Last().PatternKeyWord);
            }
        }

        [Theory]
        [InlineData("")]
        [InlineData("vector ($tset, A)\n{\nhalt > t 0;\n}\n")]
        public void RunSimple_RejectsAPatternWithNoLineToRun(string text)
        {
            // An empty file and a file whose only body line is halt are both rejected with _10132.
            var error = Assert.Throws<IxvotorException>(() => GrammarTest.RunSimple("P", Patterns.WriteFile(text)));

            Assert.Equal("_10132", error.Code);
        }

        [Fact]
        public void RunSimple_RejectsACharacterTheLexerCannotRead()
        {
            // From RunSimple a lexer error arrives wrapped in an AggregateException, whereas Run
            // throws the IxvotorException itself.
            var error = Assert.Throws<AggregateException>(() => GrammarTest.RunSimple("P", Patterns.WriteFile(Patterns.Wrap("> t 0 0;\n> t 0 #;\nhalt > t 1 1;"))));

            Assert.Equal("_10140", Assert.IsType<IxvotorException>(error.InnerException).Code);
        }

        [Fact]
        public void GetRowSet_ReturnsTheRowsOfALoopFreeFile()
        {
            var (rows, needsFullParse) = GrammarTest.GetRowSet(Patterns.WriteFile("vector ($tset, A)\n{\nstop_label s: > t 0;\nhalt > t 1;\n}\n"));

            // A stop label alone does not ask for a full parse.
            Assert.False(needsFullParse);
            Assert.Equal(5, rows.Count);
            // The list holds every file line, the header and braces included, so index 3 is file
            // row 4.
            Assert.Equal("halt > t 1;", rows[3]);
        }

        [Theory]
        [InlineData("set_loop 2 > t 0;")]
        [InlineData("loop 3 > t 0;")]
        [InlineData("> t 0;\nx: > t 1;\nend_loop")]
        [InlineData("start_label a: > t 0;")]
        [InlineData("// start_loop")]
        public void GetRowSet_AsksForAFullParseAtALoopOrStartLabel(string body)
        {
            // Even a comment line that mentions start_loop makes GetRowSet ask for a full parse
            // and return no rows.
            var (rows, needsFullParse) = GrammarTest.GetRowSet(Patterns.WriteFile(Patterns.Wrap(body)));

            Assert.True(needsFullParse);
            Assert.Null(rows);
        }
    }
}
