/*
 * Walks a parsed pattern as an ANTLR listener and fills a PatternPreHandleInfo with pin names, one
 * PatternLineMsg per vector line, expanded loops and labelled child patterns. Each line goes to
 * the innermost open setloop block on _loopStack, to the buffer of a simple loop, or to the main
 * list. At a loop end the buffered lines are cloned LoopCount times and moved outward. A
 * CollectionChanged handler copies every line added to the main list into each child opened by a
 * start label. Each end label turns those children into hidden child patterns that end in HALT.
 * ExitPattern comes last: it rejects unclosed loops or a missing HALT and computes cycles.
 */
using Antlr4.Runtime.Misc;
using Ixvotor.Core.Globalization;
using System;
using System.Linq;
using System.Collections.Generic;
using Ixvotor.Core.Model.Pattern;
using System.Collections.ObjectModel;
using System.Collections.Specialized;

namespace Ixvotor.Core.Gramar
{
    public class PatternCustomListerner : PatternBaseListener
    {
        /// <summary>
        /// Set once a HALT opcode line is entered; ExitPattern throws _10132 when a parse with a
        /// context ends without it.
        /// </summary>
        private bool hasHalt = false;
        /// <summary>
        /// Set by EnterLoopend. The next line handled by EnterPatternline becomes the loop's last
        /// line, after which the loop is expanded and the flag is cleared.
        /// </summary>
        private bool fetchLoopEnd = false;
        /// <summary>
        /// Set by EnterSetloop and consumed by the following EnterLoopstartlabel, which pushes a
        /// LoopStackData holding _loopCount.
        /// </summary>
        private bool hasSetloop = false;
        /// <summary>
        /// True while a simple loop block is being buffered into SingleLoopLines; HandleSingleLoop
        /// clears it after expansion.
        /// </summary>
        private bool singleLoopMode = false;



        public PatternPreHandleInfo PatternPreHandleInfo { get; set; }

        private List<string> PinNames
        {
            get
            {
                return this.PatternPreHandleInfo.PinNames;
            }
        }

        private ObservableCollection<PatternLineMsg> PatternLineMsgs
        {
            get
            {
                return this.PatternPreHandleInfo.PatternLineMsgs;
            }
        }

        /// <summary>
        /// One open PatternPreHandleInfo per start label, including the implicit FIRST. They are
        /// never removed, so each later end label produces one finished child per start label seen
        /// so far. Each one keeps receiving new lines through HandleRangeEvent.
        /// </summary>
        private List<PatternPreHandleInfo> OriginChilds { get; set; } = new List<PatternPreHandleInfo>();


        /// <summary>
        /// Row indexes that need an explicit cycle index entry even when cycles follow rows one to
        /// one: rows with Repeat above 1 inside a loop, and the first and last row of each loop
        /// pass. Rows rather than copies are stored, so every copy of such a row gets an entry.
        /// </summary>
        private HashSet<int> CacheCycleLines = new HashSet<int>();

        /// <summary>
        /// Rows where a child was started; an end label on one of these rows throws _10157.
        /// </summary>
        private HashSet<int> _childRowIndexs = new HashSet<int>();



        #region Loop相关

        /// <summary>
        /// Open setloop blocks, innermost on top; an expanded inner block is appended to the block
        /// below it.
        /// </summary>
        private Stack<LoopStackData> _loopStack = new Stack<LoopStackData>();

        /// <summary>
        /// Repeat count for the next loop. It is set by setloop or by a LOOP opcode, and reset to 1
        /// when a simple loop block is entered.
        /// </summary>
        private int _loopCount = 1;

        /// <summary>
        /// Lines of the current simple loop block, waiting for its end.
        /// </summary>
        private List<PatternLineMsg> SingleLoopLines = new List<PatternLineMsg>();

        /// <summary>
        /// Label that opened the current simple loop. Its loop end must carry the same label, and
        /// ExitPattern throws _10143 if it is still set.
        /// </summary>
        private string currentSingleLoopLabel = string.Empty;

        public PatternCustomListerner(PatternPreHandleInfo patternPreHandleInfo, PatternCycleIndex patternCycleIndex)
        {
            this.PatternPreHandleInfo = patternPreHandleInfo;
            this.PatternPreHandleInfo.PatternCycleIndex = patternCycleIndex;
            if (this.PatternPreHandleInfo.PatternCycleIndex != null)
                this.PatternPreHandleInfo.PatternCycleIndex.PatternName = this.PatternPreHandleInfo.PatternName;

            // Every line added to the main list is mirrored into each child in OriginChilds, so a
            // child only sees lines added after it was created.
            this.PatternPreHandleInfo.PatternLineMsgs.CollectionChanged += HandleRangeEvent;

        }





        #endregion Loop相关
        /// <summary>
        /// {@inheritDoc }
        ///
        /// <p>The default implementation does nothing.</p>
        /// </summary>
        public override void EnterVectorheader([NotNull] PatternParser.VectorheaderContext context) { }

        public override void EnterPinname([NotNull] PatternParser.PinnameContext context)
        {
            // Pin names are appended in the order the header lists them.
            this.PinNames.Add(context.GetText());
        }
        /// <summary>
        /// {@inheritDoc }
        ///
        /// <p>The default implementation does nothing.</p>
        /// </summary>
        public override void ExitVectorheader([NotNull] PatternParser.VectorheaderContext context) { }
        /// <summary>
        /// {@inheritDoc }
        ///
        /// <p>The default implementation does nothing.</p>
        /// </summary>
        public override void EnterVector([NotNull] PatternParser.VectorContext context) { }
        /// <summary>
        /// {@inheritDoc }
        ///
        /// <p>The default implementation does nothing.</p>
        /// </summary>
        public override void ExitVector([NotNull] PatternParser.VectorContext context) { }

        /// <summary>
        /// Builds one PatternLineMsg from a non-empty vector line and decodes its opcode. It then
        /// routes the line to the open loop or the main list and triggers loop expansion or child
        /// creation.
        /// </summary>
        public override void EnterPatternline([NotNull] PatternParser.PatternlineContext context)
        {
            var vector = context.vector().GetText();


            if (vector.Length > 0)
            {
                // If the main list is still empty and no start label is recorded, an implicit
                // FIRST child is opened before the line is added, so it receives every line added
                // from here on.
                if (this.PatternPreHandleInfo.PatternLineMsgs.Count() == 0)
                {
                    var startLabel = "FIRST";
                    //一般不需要手写开始标记，不过如果手写了也做处理
                    if (!this.PatternPreHandleInfo.StartLabel.Any())
                        HandleChildStart(startLabel, context.Stop.Line);

                }







                var temp = new PatternLineMsg();
                // Source line of the line's last token; this row drives cycle index entries and
                // error positions.
                temp.RowIndex = context.Stop.Line;
                var opcode = context.OPCODE();
                if (opcode != null)
                {
                    var opcodeParts = opcode.GetText().Split(new string[] { " ", "\t" }, StringSplitOptions.RemoveEmptyEntries);

                    // Any first token containing CAP, in any case, makes a CAP line. The whole
                    // token is kept as CapValue, and the cap flag is set on the pattern and on all
                    // children opened so far.
                    if (opcodeParts[0].ToUpper().Contains("CAP"))
                    {
                        temp.PatternKeyWord = OpCode.CAP;
                        temp.CapValue = opcodeParts[0];
                        PatternPreHandleInfo.ShouldChangeCap = true;
                        this.OriginChilds.ForEach(x => x.ShouldChangeCap = true);
                    }
                    else
                    {
                        switch (opcodeParts[0].ToUpper())
                        {
                            // Only records the count for the loop; no keyword is assigned to the
                            // line.
                            case "LOOP":
                                _loopCount = int.Parse(opcodeParts[1]);
                                break;
                            case "REPEAT":
                                // The second token sets both KeyWordValue and Repeat, so this line
                                // advances the cycle count by that many; an optional third token
                                // is kept as CapValue.
                                temp.PatternKeyWord = OpCode.REPEAT;
                                temp.KeyWordValue = int.Parse(opcodeParts[1]);
                                temp.Repeat = int.Parse(opcodeParts[1]);
                                if (opcodeParts.Length == 3)
                                    temp.CapValue = opcodeParts[2];
                                break;
                            case "MATCH":
                                temp.PatternKeyWord = OpCode.MATCH;
                                break;
                            case "FREQ":
                                temp.PatternKeyWord = OpCode.FREQ;
                                temp.KeyWordValue = int.Parse(opcodeParts[1]);
                                break;
                            case "HALT":
                                temp.PatternKeyWord = OpCode.HALT;
                                hasHalt = true;
                                // HALT closes every open child with the end label LAST before the
                                // HALT line is added. Those children therefore end on the line
                                // above and get their own HALT appended.
                                HandleChildEndLabel("LAST", context.Stop.Line);
                                break;
                            case "SEND1":
                                temp.PatternKeyWord = OpCode.SEND1;
                                break;
                            case "SEND2":
                                temp.PatternKeyWord = OpCode.SEND2;
                                break;
                            case "SEND3":
                                temp.PatternKeyWord = OpCode.SEND3;
                                break;
                            case "SEND4":
                                temp.PatternKeyWord = OpCode.SEND4;
                                break;
                            case "SEND5":
                                temp.PatternKeyWord = OpCode.SEND5;
                                break;
                            case "SEND6":
                                temp.PatternKeyWord = OpCode.SEND6;
                                break;





                        }
                    }
                }


                // Each character of the vector text becomes one Msg entry.
                foreach (var item in vector)
                {
                    temp.Msg.Add(item);

                }


                // This line is the last one of a just-closed loop: it is added to the open block
                // and the block is expanded. A setloop block on the stack takes precedence over
                // the simple loop buffer.
                if (fetchLoopEnd)
                {
                    if (_loopStack.Count > 0)
                    {
                        _loopStack.Peek().Data.Add(temp);

                        HandleLoopEnd();
                    }
                    else if (singleLoopMode)
                    {

                        SingleLoopLines.Add(temp);
                        HandleSingleLoop();

                    }
                    else
                    {
                        this.PatternPreHandleInfo.PatternLineMsgs.Add(temp);
                    }



                    this.OriginChilds.ForEach(x => x.HasLoop = true);
                    this.PatternPreHandleInfo.HasLoop = true;
                    fetchLoopEnd = false;
                }
                else
                {
                    // Lines inside a loop are held back. Only lines outside any loop go straight
                    // to the main list and, through HandleRangeEvent, into the children.
                    if (_loopStack.Count > 0)
                    {
                        _loopStack.Peek().Data.Add(temp);
                    }
                    else if (singleLoopMode)
                    {
                        SingleLoopLines.Add(temp);
                    }
                    else
                    {
                        this.PatternPreHandleInfo.PatternLineMsgs.Add(temp);
                    }

                    // Outside any loop, a label carrying LABELSTOP ends the children here. The
                    // line has already been added, so the children include it. Ending on the first
                    // main-list line throws _10158.
                    if (context.loopstartlabel()?.LABELSTOP() != null)
                    {
                        var normalLabel = context.loopstartlabel()?.looplabel()?.GetText();
                        if (_loopStack.Count == 0 && !singleLoopMode && !string.IsNullOrWhiteSpace(normalLabel))
                        {
                            if (this.PatternPreHandleInfo.PatternLineMsgs.Count == 1)
                                throw new IxvotorException(Level.Error, Module.Model, "_10158", null, normalLabel, context.Stop.Line);
                            HandleChildEndLabel(normalLabel, context.Stop.Line);
                        }
                    }




                }




            }




        }
        #region nestLoop 尚不支持嵌套loop


        /// <summary>
        /// Turns each open child into a finished pattern named after the end label. The child is
        /// cloned, renamed with "_" plus the label, and given cycle numbers and cycle index
        /// entries. It is then marked hidden and as a child, terminated with HALT and added to
        /// Childs. The open children keep collecting lines for later end labels.
        /// </summary>
        private void HandleChildEndLabel(string normalLabel, int rowIndex)
        {
            // A child cannot start and end on the same row.
            if (_childRowIndexs.Contains(rowIndex))
            {
                throw new IxvotorException(Level.Error, Module.Model, "_10157", null, normalLabel, rowIndex);

            }
            foreach (var item in this.OriginChilds)
            {

                var temp = (PatternPreHandleInfo)item.Clone();
                temp.PatternName = temp.PatternName + "_" + normalLabel;
                temp.PatternCycleIndex.PatternName = temp.PatternCycleIndex.PatternName + "_" + normalLabel;

                // Cycle is the zero-based index of a line's last cycle: it starts at -1 and grows
                // by Repeat. Repeats 1, 3, 1 give cycles 0, 3, 4. ClientCycle gets the same value.
                var normalCycle = -1;
                PatternLineMsg tempLine = null;
                foreach (var v in temp.PatternLineMsgs)
                {
                    normalCycle = normalCycle + v.Repeat;
                    v.Cycle = normalCycle;

                    if (CacheCycleLines.Contains(v.RowIndex) || normalCycle == 0)
                    {
                        var cycleInfo1 = new CycleInfo(v.Cycle, v.RowIndex, v.Repeat);
                        temp.PatternCycleIndex?.CycleTumple.Add(cycleInfo1);
                    }

                    // An entry is added wherever cycles stop following rows one to one. For rows
                    // 10, 11, 12 with repeats 1, 3, 1, row 11 is 3 cycles but 1 row after row 10
                    // and gets an entry; row 12 does not.
                    if (tempLine != null && v.Cycle - tempLine.Cycle != v.RowIndex - tempLine.RowIndex)
                    {
                        var cycleInfo = new CycleInfo(v.Cycle, v.RowIndex, v.Repeat);
                        temp.PatternCycleIndex?.CycleTumple.Add(cycleInfo);
                    }


                    v.ClientCycle = normalCycle;
                    tempLine = v;
                }
                // The last line always gets an entry, even if one was just added for it.
                var lastLine = temp.PatternLineMsgs.Last();
                temp.PatternCycleIndex?.CycleTumple.Add(new CycleInfo(lastLine.Cycle, lastLine.RowIndex, lastLine.Repeat));
                temp.Visiable = false;
                temp.IsChild = true;
                // A copy of the last line marked HALT ends the child; a child that already ends on
                // HALT throws _10155.
                if (lastLine.PatternKeyWord != OpCode.HALT)
                {
                    var haltLine = (PatternLineMsg)lastLine.Clone();
                    haltLine.PatternKeyWord = OpCode.HALT;
                    temp.PatternLineMsgs.Add(haltLine);
                }
                else
                {
                    throw new IxvotorException(Level.Error, Module.Model, "_10155", null, normalLabel, lastLine.RowIndex);
                }
                this.PatternPreHandleInfo.Childs.Add(temp);
                // An end label that was already used throws _10156; the label is recorded only
                // after every child has been built.
                if (this.PatternPreHandleInfo.NormalLabel.Any(x => x == normalLabel))
                {
                    throw new IxvotorException(Level.Error, Module.Model, "_10156", null, normalLabel, lastLine.RowIndex);

                }

            }

            this.PatternPreHandleInfo.NormalLabel.Add(normalLabel);
        }

        /// <summary>
        /// Checks that the end label matches the open simple loop or the innermost setloop block,
        /// throwing _10142 otherwise, and flags the next line as the loop's last line.
        /// </summary>
        public override void EnterLoopend([NotNull] PatternParser.LoopendContext context)
        {
            if (singleLoopMode)
            {

                if (currentSingleLoopLabel != context.looplabel().GetText())
                {
                    throw new IxvotorException(Level.Error, Module.Model, "_10142", null, context.looplabel().GetText(), currentSingleLoopLabel);
                }
                currentSingleLoopLabel = string.Empty;

            }

            if (_loopStack.Count > 0 && context.looplabel().GetText() != _loopStack.Peek().LoopLabel)
            {
                throw new IxvotorException(Level.Error, Module.Model, "_10142", null, context.looplabel().GetText(), _loopStack.Peek().LoopLabel);
            }

            fetchLoopEnd = true;





        }

        #endregion
        /// <summary>
        /// Pops the innermost setloop block and unrolls it, cloning its lines LoopCount times in
        /// order: lines A, B with count 3 give A B A B A B. A count of 0 or less drops the block.
        /// </summary>
        private void HandleLoopEnd()
        {

            if (_loopStack.Count > 0)
            {
                var data = _loopStack.Pop();
                var resultData = new List<PatternLineMsg>();
                for (int i = 0; i < data.LoopCount; i++)
                {
                    var loopOnceList = new List<PatternLineMsg>();
                    data.Data.ForEach(x =>
                    {
                        var temp = (PatternLineMsg)x.Clone();
                        // Rows with Repeat above 1, and the first and last row of each pass, are
                        // marked in CacheCycleLines so that cycle index entries are made for them.
                        if (x.Repeat > 1)
                        {
                            CacheCycleLines.Add(temp.RowIndex);
                        }
                        loopOnceList.Add(temp);
                    });
                    resultData.AddRange(loopOnceList);
                    if (!CacheCycleLines.Contains(loopOnceList.First().RowIndex))
                    {
                        CacheCycleLines.Add(loopOnceList.First().RowIndex);
                    }
                    if (!CacheCycleLines.Contains(loopOnceList.Last().RowIndex))
                    {
                        CacheCycleLines.Add(loopOnceList.Last().RowIndex);
                    }
                }

                // The unrolled lines go to the main list when no block is left open; otherwise
                // they go into the enclosing block, which multiplies them again at its own end. An
                // inner count of 2 inside an outer count of 3 gives six copies.
                if (_loopStack.Count == 0)
                {
                    foreach (var item in resultData)
                    {
                        this.PatternPreHandleInfo.PatternLineMsgs.Add(item);
                    }
                }
                else
                {
                    _loopStack.Peek().Data.AddRange(resultData);
                }

            }
        }

        /// <summary>
        /// Unrolls the buffered simple loop _loopCount times straight into the main list, marking
        /// rows the same way as HandleLoopEnd, then leaves single-loop mode.
        /// </summary>
        private void HandleSingleLoop()
        {
            for (int i = 0; i < _loopCount; i++)
            {
                var patternLines = new List<PatternLineMsg>();
                SingleLoopLines.ForEach(x =>
                {
                    var temp = (PatternLineMsg)x.Clone();
                    if (x.Repeat > 1)
                    {
                        CacheCycleLines.Add(temp.RowIndex);
                    }
                    patternLines.Add(temp);
                }
                    );
                if (!CacheCycleLines.Contains(patternLines.First().RowIndex))
                {
                    CacheCycleLines.Add(patternLines.First().RowIndex);
                }
                if (!CacheCycleLines.Contains(patternLines.Last().RowIndex))
                {
                    CacheCycleLines.Add(patternLines.Last().RowIndex);
                }
                foreach (var item in patternLines)
                {
                    this.PatternPreHandleInfo.PatternLineMsgs.Add(item);

                }


            }

            // Clearing the buffer keeps its lines out of the next simple loop.
            SingleLoopLines.Clear();
            singleLoopMode = false;
        }



        #region nest

        /// <summary>
        /// A ranged block's start label opens a new child, recorded at the row of the block's last
        /// token.
        /// </summary>
        public override void EnterRangedblock([NotNull] PatternParser.RangedblockContext context)
        {
            var startLabel = context.labelstart().looplabel().GetText();
            HandleChildStart(startLabel, context.Stop.Line);
        }

        /// <summary>
        /// Creates an open child named with "_Child_" plus the label, giving it the parent's pin
        /// names and pattern type, and records its row and label. The child receives lines only
        /// from here on; a repeated start label throws _10156.
        /// </summary>
        private void HandleChildStart(string startLabel, int rowIndex)
        {
            var temp = new PatternPreHandleInfo(this.PatternPreHandleInfo.PatternName + "_Child_" + startLabel);
            temp.PinNames = this.PatternPreHandleInfo.PinNames;
            temp.PatternType = this.PatternPreHandleInfo.PatternType;
            this.OriginChilds.Add(temp);
            if (this.PatternPreHandleInfo.StartLabel.Any(x => x == startLabel))
            {
                throw new IxvotorException(Level.Error, Module.Model, "_10156", null, startLabel, rowIndex);

            }
            _childRowIndexs.Add(rowIndex);
            this.PatternPreHandleInfo.StartLabel.Add(startLabel);


        }

        /// <summary>
        /// Copies the first new item of each Add into every open child. ObservableCollection.Add
        /// raises one item at a time, and other actions are not mirrored.
        /// </summary>
        private void HandleRangeEvent(object x, NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == NotifyCollectionChangedAction.Add)
            {
                this.OriginChilds?.ForEach(y =>
                {
                    y.PatternLineMsgs.Add(e.NewItems.OfType<PatternLineMsg>().First());

                });
            }





        }


        /// <summary>
        /// {@inheritDoc }
        ///
        /// <p>The default implementation does nothing.</p>
        /// </summary>
        public override void ExitRangedblock([NotNull] PatternParser.RangedblockContext context)
        {
        }

        /// <summary>
        /// {@inheritDoc }
        ///
        /// <p>The default implementation does nothing.</p>
        /// </summary>
        public override void ExitPatternline([NotNull] PatternParser.PatternlineContext context) { }
        /// <summary>
        /// {@inheritDoc }
        ///
        /// <p>The default implementation does nothing.</p>
        /// </summary>
        public override void EnterPattern([NotNull] PatternParser.PatternContext context) { }

        public override void ExitPattern([NotNull] PatternParser.PatternContext context)
        {
            // With exactly one child, such as the FIRST-to-LAST child from HALT when no labels are
            // written, no child is kept.
            if (PatternPreHandleInfo.Childs.Count == 1)
                PatternPreHandleInfo.Childs.Clear();

            #region Single Loop

            // A simple loop or setloop block left without its end throws _10143 with the open
            // label.
            if (currentSingleLoopLabel != string.Empty)
            {
                throw new IxvotorException(Level.Error, Module.Model, "_10143", null, currentSingleLoopLabel);
            }

            #endregion
            if (_loopStack.Count > 0)
            {
                throw new IxvotorException(Level.Error, Module.Model, "_10143", null, _loopStack.Peek().LoopLabel);
            }

            // Numbers main-list lines the same way as HandleChildEndLabel: Cycle accumulates
            // Repeat from -1. Cycle index entries are added at cycle 0, at rows in CacheCycleLines
            // and wherever the row gap and cycle gap differ. Unlike in children, no final entry is
            // forced for the last line.
            var preIndex = -1;
            PatternLineMsg prePatternline = null;
            foreach (var item in PatternPreHandleInfo.PatternLineMsgs)
            {
                preIndex = preIndex + item.Repeat;
                item.Cycle = preIndex;
                if (CacheCycleLines.Contains(item.RowIndex) || preIndex == 0)
                {
                    var cycleInfo1 = new CycleInfo(item.Cycle, item.RowIndex, item.Repeat);
                    PatternPreHandleInfo.PatternCycleIndex?.CycleTumple.Add(cycleInfo1);
                }

                if (prePatternline != null && item.Cycle - prePatternline.Cycle != item.RowIndex - prePatternline.RowIndex)
                {
                    var cycleInfo = new CycleInfo(item.Cycle, item.RowIndex, item.Repeat);
                    PatternPreHandleInfo.PatternCycleIndex?.CycleTumple.Add(cycleInfo);
                }

                prePatternline = item;
            }
            // A null context skips the HALT check.
            if (context != null)
                if (!hasHalt)
                    throw new IxvotorException(Level.Error, Module.Model, "_10132", null, PatternPreHandleInfo.PatternName);


        }

        /// <summary>
        /// Stores the count for the next labelled loop start, which pushes it onto _loopStack.
        /// </summary>
        public override void EnterSetloop([NotNull] PatternParser.SetloopContext context)
        {
            _loopCount = int.Parse(context.setlooplabel().loopcount().GetText());
            hasSetloop = true;
        }

        public override void EnterLoopstart([NotNull] PatternParser.LoopstartContext context)
        {


        }

        /// <summary>
        /// The ANTLR walker enters this block before its lines, so its first line is already
        /// buffered in SingleLoopLines.
        /// </summary>
        public override void EnterSimpleLoopblock([NotNull] PatternParser.SimpleLoopblockContext context)
        {
            var loopNode = context.patternline()[0].OPCODE();
            // A first line whose opcode contains "LOOP" gives the repeat count; the token after
            // the keyword must be a number. Without it the block runs once, not with the count
            // an earlier loop left behind.
            _loopCount = 1;
            if (loopNode != null && loopNode.GetText().ToUpper().Contains("LOOP"))
            {
                _loopCount = int.Parse(loopNode.GetText().Split(new string[] { " ", "\t" }, StringSplitOptions.RemoveEmptyEntries)[1]);
                singleLoopMode = true;
            }

            // With no setloop block open, a simple block is always buffered as a single loop, with
            // a count of 1 unless a LOOP opcode gave one.
            if (_loopStack.Count <= 0)
            {
                singleLoopMode = true;
            }


        }

        /// <summary>
        /// Inside any loop, a label carrying LABELSTOP is rejected with _11000; children can only
        /// end outside loops.
        /// </summary>
        public override void EnterLoopstartlabel([NotNull] PatternParser.LoopstartlabelContext context)
        {
            if (_loopStack.Count > 0 || singleLoopMode)
            {
                if (context?.LABELSTOP() != null)
                    throw new IxvotorException(Level.Error, Module.Model, "_11000", null, context.looplabel().GetText(), context.Stop.Line);
            }

            // A pending setloop count opens a new block with this label. Otherwise, in a simple
            // loop, the label becomes the one its end must match.
            if (hasSetloop)
            {

                _loopStack.Push(new LoopStackData()
                {
                    LoopCount = _loopCount,
                    LoopLabel = context.looplabel().GetText()

                });
                hasSetloop = false;
            }


            else if (singleLoopMode)
            {
                currentSingleLoopLabel = context.looplabel().GetText();
            }

        }

        public override void EnterNestedLoopblock([NotNull] PatternParser.NestedLoopblockContext context)
        {


        }
        /// <summary>
        /// {@inheritDoc }
        ///
        /// <p>The default implementation does nothing.</p>
        /// </summary>
        public override void ExitNestedLoopblock([NotNull] PatternParser.NestedLoopblockContext context) { }
        /// <summary>
        /// {@inheritDoc }
        ///
        /// <p>The default implementation does nothing.</p>
        /// </summary>
        public override void EnterEveryRule([NotNull] Antlr4.Runtime.ParserRuleContext context) { }
        /// <summary>
        /// {@inheritDoc }
        ///
        /// <p>The default implementation does nothing.</p>
        /// </summary>
        public override void ExitEveryRule([NotNull] Antlr4.Runtime.ParserRuleContext context) { }
        /// <summary>
        /// {@inheritDoc }
        ///
        /// <p>The default implementation does nothing.</p>
        /// </summary>
        public override void VisitTerminal([NotNull] Antlr4.Runtime.Tree.ITerminalNode node) { }
        /// <summary>
        /// {@inheritDoc }
        ///
        /// <p>The default implementation does nothing.</p>
        /// </summary>
        public override void VisitErrorNode([NotNull] Antlr4.Runtime.Tree.IErrorNode node) { }
        #endregion
    }
}
