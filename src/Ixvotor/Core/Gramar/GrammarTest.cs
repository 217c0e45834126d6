/*
 * Parses pattern source text with the ANTLR Pattern grammar into a PatternPreHandleInfo. Run
 * parses a whole pattern from a reader, trying fast SLL prediction first and parsing again with
 * full LL when an IxvotorException is raised. RunSimple splits a file into pages of lines and
 * parses the pages in parallel with the simple-pattern rule. Each page adds its lines to one
 * shared PatternPreHandleInfo, after which the lines are ordered and given cycle numbers. The
 * path-only GetRowSet reports whether any line of a file matches the loop or start_label keywords.
 */
using Antlr4.Runtime;
using Antlr4.Runtime.Tree;
using Ixvotor.Core.Model.Pattern;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Text;
using System.Collections.ObjectModel;
using Ixvotor.Core.Model;
using Ixvotor.Core.Model.Algorithm;
using Ixvotor.Core.Globalization;

namespace Ixvotor.Core.Gramar
{
    public class GrammarTest
    {
        #region Pattern 语法检查并编译语言
        /// <summary>
        /// Pass an optional cycle index through to the listener. The listener fills a new
        /// PatternPreHandleInfo named patternName, and HasLoop is then set to true whatever the
        /// pattern contains.
        /// </summary>
        public static PatternPreHandleInfo Run(string patternName, TextReader expr, PatternCycleIndex patternCycleIndex = null)
        {
            ParseTreeWalker walker = new ParseTreeWalker();
            PatternLexer lexer = new PatternLexer(new AntlrInputStream(expr));
            lexer.AddErrorListener(new LexerLisetner());//加入自定义词法分析错误监听器
            CommonTokenStream tokens = new CommonTokenStream(lexer);
            PatternParser parser = new PatternParser(tokens);


            try
            {
                // The error listener throws on a syntax error, so a failure under SLL ends up in
                // the catch block below.
                parser.Interpreter.PredictionMode = Antlr4.Runtime.Atn.PredictionMode.SLL;
                parser.AddErrorListener(new ErrorLisetner());
                using (expr)
                {
                    IParseTree tree = parser.pattern();
                    PatternCustomListerner extractor = new PatternCustomListerner(new PatternPreHandleInfo(patternName), patternCycleIndex);
                    walker.Walk(extractor, tree);
                    extractor.PatternPreHandleInfo.HasLoop = true;
                    return extractor.PatternPreHandleInfo;
                }
            }
            catch (IxvotorException)
            {
                // Rewinding the token stream and the parser lets the tokens already buffered be
                // parsed again with full LL prediction, which accepts some inputs that SLL
                // rejects. An error raised during this second parse goes to the caller.
                tokens.Reset();
                parser.Reset();
                parser.AddErrorListener(new ErrorLisetner());
                parser.Interpreter.PredictionMode = Antlr4.Runtime.Atn.PredictionMode.LL;
                using (expr)
                {
                    IParseTree tree = parser.pattern();
                    PatternCustomListerner extractor = new PatternCustomListerner(new PatternPreHandleInfo(patternName),patternCycleIndex);
                    walker.Walk(extractor, tree);
                    extractor.PatternPreHandleInfo.HasLoop = true;
                    return extractor.PatternPreHandleInfo;
                }
            }
        }
        #endregion

        #region PatternSlice 简单语法检查并编译语言
        /// <summary>
        /// Each page holds pageSize lines of the file at path and is parsed on its own.
        /// </summary>
        public static PatternPreHandleInfo RunSimple(string patternName , string path, int pageSize = 10000)
        {
            PatternPreHandleInfo patternPreHandleInfo = new PatternPreHandleInfo(patternName);
            List<string> rowSet = GetRowSet(path, pageSize);
            // Pages are handled 12 at a time, and each Parallel.For finishes before the next batch
            // starts. For example, 30 pages give batchCount 2, covering pages 0 to 23, and the
            // remainder block then parses pages 24 to 29.
            int batchSize = 12;
            int batchCount = rowSet.Count() / batchSize;
            for (int i = 0; i < batchCount; i++)
            {
                Parallel.For(i * batchSize, (i + 1) * batchSize, x =>
                {
                    // The start offset is the number of file lines before the page. With pageSize
                    // 10000, page 2 starts at 20000.
                    RunSlice(patternPreHandleInfo, rowSet[x], x * pageSize);
                });
            }
            if (rowSet.Count() % batchSize > 0)
            {
                Parallel.For(batchCount * batchSize, rowSet.Count(), x =>
                {
                    RunSlice(patternPreHandleInfo, rowSet[x], x * pageSize);
                });
            }
            // Slices add their lines in the order their threads finish, so the lines are put back
            // in file order first. Cycle numbering begins at -1, so a first line with Repeat 1 gets
            // cycle 0. Each line's cycle is the running sum of the Repeat values.
            patternPreHandleInfo.PatternLineMsgs = new ObservableCollection<PatternLineMsg>(patternPreHandleInfo.PatternLineMsgs.OrderBy(x => x.RowIndex));
            int cycleIndex = -1;
            foreach (PatternLineMsg patternLineMsg in patternPreHandleInfo.PatternLineMsgs)
            {
                cycleIndex += patternLineMsg.Repeat;
                patternLineMsg.Cycle = cycleIndex;
            }
            // A pattern with no Run line is rejected with error _10132, naming the pattern.
            if (!patternPreHandleInfo.PatternLineMsgs.Any(x => x.PatternKeyWord == OpCode.Run))
                throw new IxvotorException(Level.Error, Module.Grammar, "_10132", null, patternPreHandleInfo.PatternName);
            return patternPreHandleInfo;
        }
        /// <summary>
        /// Parses one page with the simplepattern rule under SLL only. The listener writes into the
        /// shared patternPreHandleInfo, offset by start.
        /// </summary>
        private static void RunSlice(PatternPreHandleInfo patternPreHandleInfo, string content,int start)
        {
            ParseTreeWalker walker = new ParseTreeWalker();
            PatternLexer lexer = new PatternLexer(new AntlrInputStream(content));
            lexer.AddErrorListener(new LexerLisetner());//加入自定义词法分析错误监听器
            CommonTokenStream tokens = new CommonTokenStream(lexer);
            // A page with no token to parse (an empty tail page, or one with only the closing
            // brace) has no line to add, so it is skipped.
            tokens.Fill();
            if (tokens.Size == 1)
                return;
            PatternParser parser = new PatternParser(tokens);
            try//有些问题在非SLL环境无法解决，目前需求不用改回LL，所以暂时只设为SLL了。
            {
                parser.Interpreter.PredictionMode = Antlr4.Runtime.Atn.PredictionMode.SLL;
                parser.AddErrorListener(new ErrorLisetner());
                IParseTree tree = parser.simplepattern();
                PatternSliceListerner extractor = new PatternSliceListerner(patternPreHandleInfo, start);
                walker.Walk(extractor, tree);
            }
            catch (Exception)
            {
                throw;
            }
        }
        public static List<string> GetRowSet(string path, int pageSize)
        {
            List<string> rowSets = new List<string>();
            using (TextReader reader = new StreamReader(new FileStream(path, FileMode.Open, FileAccess.Read), Encoding.Default))
            {
                int rowNum = 0;
                StringBuilder rowSet = new StringBuilder();
                while (true)
                {
                    var row = reader.ReadLine();
                    if (row == null) break;
                    rowNum += 1;
                    rowSet.AppendLine(row);
                    // A page is closed every pageSize lines. With pageSize 3 and 7 lines, the
                    // pages hold 3, 3 and 1 lines.
                    if (rowNum % pageSize == 0)
                    {
                        rowSets.Add(rowSet.ToString());
                        rowSet = new StringBuilder();
                    }
                }
                // The tail is always added, so an empty file gives one empty page, and an exact
                // multiple of pageSize gives a trailing empty page, which RunSlice skips.
                rowSets.Add(rowSet.ToString());
            }
            return rowSets;
        }
        #endregion
        #region 简单语法文件拆分 Slice
        /// <summary>
        /// Unlike the paged overload, this returns the individual lines and a flag rather than
        /// pages of text.
        /// </summary>
        public static (List<string>,bool) GetRowSet(string path)
        {
            List<string> rowSets = new List<string>();
            using (TextReader reader = new StreamReader(new FileStream(path, FileMode.Open, FileAccess.Read), Encoding.Default))
            {
                // The keyword trie is built after both keywords are added and before any Find
                // call.
                Trie root = new Trie();
                root.Add("loop");
                root.Add("start_label");
                root.Build();
                while (true)
                {

                    var row = reader.ReadLine();
                    if (row == null) break;
                    // At the first line that gives any match, reading stops and (null, true) is
                    // returned. If no line matches, the result is all the lines together with
                    // false.
                    if (root.Find(row).Any())
                        return (null, true);
                    rowSets.Add(row);

                }
            }
            return (rowSets, false);
        }
        #endregion
    }
}
