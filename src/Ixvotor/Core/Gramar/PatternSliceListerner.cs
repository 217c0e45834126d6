/*
 * Turns one parsed slice of pattern text into line messages and collects pin names into a
 * PatternPreHandleInfo that several listeners share. EnterPinname writes pin names straight into
 * that shared object. EnterPatternline buffers one PatternLineMsg per non-empty line in this
 * instance, with its opcode decoded. ExitSimplepattern then shifts those row numbers by the slice
 * start and appends them to the shared list under a static lock. A line only reaches the shared
 * list if the walk gets as far as ExitSimplepattern.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Antlr4.Runtime.Misc;
using Ixvotor.Core.Model.Algorithm;
using Ixvotor.Core.Model.Pattern;
using Ixvotor.Core.Globalization;

namespace Ixvotor.Core.Gramar
{
    public class PatternSliceListerner : PatternBaseListener
    {

        /// <summary>
        /// Static, so every listener instance locks on the same object, and slices walked on
        /// separate threads append to the shared list one at a time.
        /// </summary>
        private static Object LockObj = new Object();

        public PatternPreHandleInfo PatternPreHandleInfo { get; set; }

        /// <summary>
        /// Reads through to the shared info object, so every pin name added here lands in
        /// PatternPreHandleInfo.PinNames.
        /// </summary>
        private List<string> PinNames { get { return PatternPreHandleInfo.PinNames; } }

        /// <summary>
        /// Lines from this slice only, with row numbers still relative to the slice text until
        /// ExitSimplepattern adds _start.
        /// </summary>
        private List<PatternLineMsg> PatternLineMsgs = new List<PatternLineMsg>();

        private bool hasHalt = false;


        /// <summary>
        /// Offset added to each buffered row index so that slice-local line numbers become
        /// positions in the whole pattern.
        /// </summary>
        int _start = 0;

        public PatternSliceListerner(PatternPreHandleInfo patternPreHandleInfo, int start) : base()
        {
            this.PatternPreHandleInfo = patternPreHandleInfo;
            this._start = start;
        }

        public override void EnterVectorheader([NotNull] PatternParser.VectorheaderContext context)
        {

        }


        public override void EnterPinname([NotNull] PatternParser.PinnameContext context)
        {
            // Names are appended in tree-walk order, and duplicates are not filtered.
            PinNames.Add(context.GetText());
        }


        public override void ExitVectorheader([NotNull] PatternParser.VectorheaderContext context)
        {
        }


        public override void EnterVector([NotNull] PatternParser.VectorContext context)
        {
        }

        public override void ExitVector([NotNull] PatternParser.VectorContext context)
        {
        }



        public override void EnterPatternline([NotNull] PatternParser.PatternlineContext context)
        {
            var vector = context.vector().GetText();

            // A line whose vector text is empty produces no message at all, even if it carries an
            // opcode.
            if (vector.Length <= 0)
                return;

            var patternLineMsg = new PatternLineMsg();
            // Uses the line of the rule's last token, counted within this slice's input rather
            // than the whole file.
            patternLineMsg.RowIndex = context.Stop.Line;

            var opcode = context.OPCODE();
            if (opcode != null)
            {
                // Splitting on spaces and tabs while dropping empty entries turns "REPEAT  5\tX"
                // into ["REPEAT", "5", "X"], so extra whitespace between words does not matter.
                var opcodeParts = opcode.GetText().Split(new string[] { " ", "\t" }, StringSplitOptions.RemoveEmptyEntries);
                // This is a substring test on the upper-cased first word, checked before the
                // switch, so any first word containing "CAP" is taken as CAP. CapValue keeps the
                // word in its original case.
                if (opcodeParts[0].ToUpper().Contains("CAP"))
                {
                    patternLineMsg.PatternKeyWord = OpCode.CAP;
                    patternLineMsg.CapValue = opcodeParts[0];

                    this.PatternPreHandleInfo.ShouldChangeCap = true;
                }
                else
                {
                    // Opcodes not listed here fall to default: the line is still recorded, and
                    // PatternKeyWord keeps whatever value PatternLineMsg gives it by default.
                    switch (opcodeParts[0].ToUpper())
                    {
                        case "LOOP":
                            {
                                // The exception leaves the tree walk before ExitSimplepattern
                                // runs, so no line from this slice reaches the shared list.
                                throw new Exception("Not surrported");
                            }
                        case "REPEAT":
                            {
                                patternLineMsg.PatternKeyWord = OpCode.REPEAT;
                                // Int32.Parse throws on a missing or non-numeric count, for
                                // example "REPEAT" alone gives an index error on opcodeParts[1].
                                patternLineMsg.KeyWordValue = Int32.Parse(opcodeParts[1]);

                                patternLineMsg.Repeat = Int32.Parse(opcodeParts[1]);
                                // A third word is taken as CapValue only when there are exactly
                                // three words. With more than three, the extra words are all
                                // ignored.
                                if (opcodeParts.Length == 3)
                                {
                                    patternLineMsg.CapValue = opcodeParts[2];
                                }

                                break;
                            }
                        case "MATCH":
                            {
                                patternLineMsg.PatternKeyWord = OpCode.MATCH;
                                break;
                            }
                        case "FREQ":
                            {
                                patternLineMsg.PatternKeyWord = OpCode.FREQ;
                                // FREQ needs a numeric second word, just as REPEAT does.
                                patternLineMsg.KeyWordValue = Int32.Parse(opcodeParts[1]);
                                break;
                            }
                        case "HALT":
                            {
                                patternLineMsg.PatternKeyWord = OpCode.HALT;
                                this.hasHalt = true;
                                break;
                            }
                        case "SEND1":
                            {
                                patternLineMsg.PatternKeyWord = OpCode.SEND1;
                                break;
                            }

                        case "SEND2":
                            {
                                patternLineMsg.PatternKeyWord = OpCode.SEND2;
                                break;
                            }
                        case "SEND3":
                            {
                                patternLineMsg.PatternKeyWord = OpCode.SEND3;
                                break;
                            }
                        case "SEND4":
                            {
                                patternLineMsg.PatternKeyWord = OpCode.SEND4;
                                break;
                            }
                        case "SEND5":
                            {
                                patternLineMsg.PatternKeyWord = OpCode.SEND5;
                                break;
                            }
                        case "SEND6":
                            {
                                patternLineMsg.PatternKeyWord = OpCode.SEND6;
                                break;
                            }
                        default:
                            break;
                    }
                }
            }

            // Each character of the vector text becomes one Msg entry, so "01HL" adds '0', '1',
            // 'H' and 'L' in that order.
            foreach (var item in vector)
            {
                patternLineMsg.Msg.Add(item);
            }

            PatternLineMsgs.Add(patternLineMsg);
        }

        public override void ExitPatternline([NotNull] PatternParser.PatternlineContext context)
        {
        }

        public override void EnterPattern([NotNull] PatternParser.PatternContext context)
        {
        }


        /// <summary>
        /// Row indexes are shifted before publishing, for example a local line 3 in a slice
        /// starting at 1000 becomes 1003. The order of slices in the shared list follows which
        /// thread takes the lock first; GrammarTest.RunSimple puts the lines back in row order.
        /// </summary>
        public override void ExitSimplepattern([NotNull] PatternParser.SimplepatternContext context)
        {
            // Changes the buffered objects themselves, so the objects placed in the shared list
            // already carry absolute row numbers.
            PatternLineMsgs.ForEach(x => x.RowIndex = x.RowIndex + _start);

            // Only the appends are guarded, so the offset loop above runs outside the lock.
            lock (LockObj)
            {
                foreach (var item in PatternLineMsgs)
                {
                    this.PatternPreHandleInfo.PatternLineMsgs.Add(item);
                }
            }

        }


        public override void ExitNestedLoopblock([NotNull] PatternParser.NestedLoopblockContext context)
        {
        }


        public override void EnterEveryRule([NotNull] Antlr4.Runtime.ParserRuleContext context)
        {
        }

        public override void ExitEveryRule([NotNull] Antlr4.Runtime.ParserRuleContext context)
        {
        }
        public override void VisitTerminal([NotNull] Antlr4.Runtime.Tree.ITerminalNode node)
        {
        }
        public override void VisitErrorNode([NotNull] Antlr4.Runtime.Tree.IErrorNode node)
        {
        }
    }
}
