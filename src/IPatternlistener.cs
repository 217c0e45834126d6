// ANTLR GENERATED CODE: DO NOT EDIT

using System.CodeDom.Compiler;
using Antlr4.Runtime.Misc;
using IParseTreeListener = Antlr4.Runtime.Tree.IParseTreeListener;
using IToken = Antlr4.Runtime.IToken;

/// <summary>
/// This interface defines a complete listener for a parse tree produced by
/// <see cref="PatternParser"/>.
/// </summary>
[GeneratedCode("ANTLR", "4.13.1")]
[System.CLSCompliant(false)]
public interface IPatternListener : IParseTreeListener {
	/// <summary>
	/// Enter a parse tree produced by <see cref="PatternParser.vectorheader"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterVectorheader([NotNull] PatternParser.VectorheaderContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="PatternParser.vectorheader"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitVectorheader([NotNull] PatternParser.VectorheaderContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="PatternParser.vector"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterVector([NotNull] PatternParser.VectorContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="PatternParser.vector"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitVector([NotNull] PatternParser.VectorContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="PatternParser.pattern"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterPattern([NotNull] PatternParser.PatternContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="PatternParser.pattern"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitPattern([NotNull] PatternParser.PatternContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="PatternParser.patternblocks"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterPatternblocks([NotNull] PatternParser.PatternblocksContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="PatternParser.patternblocks"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitPatternblocks([NotNull] PatternParser.PatternblocksContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="PatternParser.normalblock"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterNormalblock([NotNull] PatternParser.NormalblockContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="PatternParser.normalblock"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitNormalblock([NotNull] PatternParser.NormalblockContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="PatternParser.nestedLoopblock"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterNestedLoopblock([NotNull] PatternParser.NestedLoopblockContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="PatternParser.nestedLoopblock"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitNestedLoopblock([NotNull] PatternParser.NestedLoopblockContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="PatternParser.simpleLoopblock"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterSimpleLoopblock([NotNull] PatternParser.SimpleLoopblockContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="PatternParser.simpleLoopblock"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitSimpleLoopblock([NotNull] PatternParser.SimpleLoopblockContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="PatternParser.rangedblock"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterRangedblock([NotNull] PatternParser.RangedblockContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="PatternParser.rangedblock"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitRangedblock([NotNull] PatternParser.RangedblockContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="PatternParser.simplepattern"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterSimplepattern([NotNull] PatternParser.SimplepatternContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="PatternParser.simplepattern"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitSimplepattern([NotNull] PatternParser.SimplepatternContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="PatternParser.patternline"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterPatternline([NotNull] PatternParser.PatternlineContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="PatternParser.patternline"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitPatternline([NotNull] PatternParser.PatternlineContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="PatternParser.loopstart"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterLoopstart([NotNull] PatternParser.LoopstartContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="PatternParser.loopstart"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitLoopstart([NotNull] PatternParser.LoopstartContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="PatternParser.labelstart"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterLabelstart([NotNull] PatternParser.LabelstartContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="PatternParser.labelstart"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitLabelstart([NotNull] PatternParser.LabelstartContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="PatternParser.loopstartlabel"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterLoopstartlabel([NotNull] PatternParser.LoopstartlabelContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="PatternParser.loopstartlabel"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitLoopstartlabel([NotNull] PatternParser.LoopstartlabelContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="PatternParser.loopend"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterLoopend([NotNull] PatternParser.LoopendContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="PatternParser.loopend"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitLoopend([NotNull] PatternParser.LoopendContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="PatternParser.looplabel"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterLooplabel([NotNull] PatternParser.LooplabelContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="PatternParser.looplabel"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitLooplabel([NotNull] PatternParser.LooplabelContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="PatternParser.setloop"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterSetloop([NotNull] PatternParser.SetloopContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="PatternParser.setloop"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitSetloop([NotNull] PatternParser.SetloopContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="PatternParser.setlooplabel"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterSetlooplabel([NotNull] PatternParser.SetlooplabelContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="PatternParser.setlooplabel"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitSetlooplabel([NotNull] PatternParser.SetlooplabelContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="PatternParser.loopcount"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterLoopcount([NotNull] PatternParser.LoopcountContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="PatternParser.loopcount"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitLoopcount([NotNull] PatternParser.LoopcountContext context);
	/// <summary>
	/// Enter a parse tree produced by <see cref="PatternParser.pinname"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void EnterPinname([NotNull] PatternParser.PinnameContext context);
	/// <summary>
	/// Exit a parse tree produced by <see cref="PatternParser.pinname"/>.
	/// </summary>
	/// <param name="context">The parse tree.</param>
	void ExitPinname([NotNull] PatternParser.PinnameContext context);
}
