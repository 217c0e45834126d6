    using Antlr4.Runtime;
    using Antlr4.Runtime.Atn;
    using Antlr4.Runtime.Misc;
    using DFA = Antlr4.Runtime.Dfa.DFA;
using System;
using System.IO;
using System.Diagnostics;
using Antlr4.Runtime.Tree;
using DebugException = System.Diagnostics.Debug;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;

[System.CodeDom.Compiler.GeneratedCode("ANTLR", "4.13.1")]
[System.CLSCompliant(false)]
public class PatternParser : Parser {
	public class VectorheaderContext : ParserRuleContext {
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode HEADERDEDEFALUT() { return GetToken(PatternParser.HEADERDEDEFALUT, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public PinnameContext[] pinname() {
			return GetRuleContexts<PinnameContext>();
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public PinnameContext pinname(int i) {
			return GetRuleContext<PinnameContext>(i);
		}
		public VectorheaderContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_vectorheader; } }
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(IParseTreeListener listener) {
			IPatternListener typedListener = listener as IPatternListener;
			if (typedListener != null) typedListener.EnterVectorheader(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(IParseTreeListener listener) {
			IPatternListener typedListener = listener as IPatternListener;
			if (typedListener != null) typedListener.ExitVectorheader(this);
		}
	}

	[RuleVersion(0)]
	public VectorheaderContext vectorheader() {
		VectorheaderContext _localctx = new VectorheaderContext(Context, State);
		EnterRule(_localctx, 0, RULE_vectorheader);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 32;
			Match(VectorKeyword);
			State = 33;
			Match(OpenParen);
			State = 34;
			Match(HEADERDEDEFALUT);
			State = 41;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			while (_la==Comma || _la==ID) {
				{
				State = 36;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				if (_la==Comma) {
					{
					State = 35;
					Match(Comma);
					}
				}

				State = 38;
				pinname();
				}
				State = 43;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
			}
			State = 44;
			Match(CloseParen);
			}
		}
		catch (RecognitionException re) {
			_localctx.exception = re;
			ErrorHandler.ReportError(this, re);
			ErrorHandler.Recover(this, re);
		}
		finally {
			ExitRule();
		}
		return _localctx;
	}

	public class VectorContext : ParserRuleContext {
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode[] VECTOR() { return GetTokens(PatternParser.VECTOR); }
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode VECTOR(int i) {
			return GetToken(PatternParser.VECTOR, i);
		}
		public VectorContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_vector; } }
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(IParseTreeListener listener) {
			IPatternListener typedListener = listener as IPatternListener;
			if (typedListener != null) typedListener.EnterVector(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(IParseTreeListener listener) {
			IPatternListener typedListener = listener as IPatternListener;
			if (typedListener != null) typedListener.ExitVector(this);
		}
	}

	[RuleVersion(0)]
	public VectorContext vector() {
		VectorContext _localctx = new VectorContext(Context, State);
		EnterRule(_localctx, 2, RULE_vector);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 47;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			do {
				{
				{
				State = 46;
				Match(VECTOR);
				}
				}
				State = 49;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
			} while ( _la==VECTOR );
			}
		}
		catch (RecognitionException re) {
			_localctx.exception = re;
			ErrorHandler.ReportError(this, re);
			ErrorHandler.Recover(this, re);
		}
		finally {
			ExitRule();
		}
		return _localctx;
	}

	public class PatternContext : ParserRuleContext {
		[System.Diagnostics.DebuggerNonUserCode]
		public VectorheaderContext vectorheader() {
			return GetRuleContext<VectorheaderContext>(0);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public PatternblocksContext patternblocks() {
			return GetRuleContext<PatternblocksContext>(0);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Eof() { return GetToken(PatternParser.Eof, 0); }
		public PatternContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_pattern; } }
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(IParseTreeListener listener) {
			IPatternListener typedListener = listener as IPatternListener;
			if (typedListener != null) typedListener.EnterPattern(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(IParseTreeListener listener) {
			IPatternListener typedListener = listener as IPatternListener;
			if (typedListener != null) typedListener.ExitPattern(this);
		}
	}

	[RuleVersion(0)]
	public PatternContext pattern() {
		PatternContext _localctx = new PatternContext(Context, State);
		EnterRule(_localctx, 4, RULE_pattern);
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 51;
			vectorheader();
			State = 52;
			patternblocks();
			State = 53;
			Match(Eof);
			}
		}
		catch (RecognitionException re) {
			_localctx.exception = re;
			ErrorHandler.ReportError(this, re);
			ErrorHandler.Recover(this, re);
		}
		finally {
			ExitRule();
		}
		return _localctx;
	}

	public class PatternblocksContext : ParserRuleContext {
		[System.Diagnostics.DebuggerNonUserCode]
		public PatternblockContext[] patternblock() {
			return GetRuleContexts<PatternblockContext>();
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public PatternblockContext patternblock(int i) {
			return GetRuleContext<PatternblockContext>(i);
		}
		public PatternblocksContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_patternblocks; } }
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(IParseTreeListener listener) {
			IPatternListener typedListener = listener as IPatternListener;
			if (typedListener != null) typedListener.EnterPatternblocks(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(IParseTreeListener listener) {
			IPatternListener typedListener = listener as IPatternListener;
			if (typedListener != null) typedListener.ExitPatternblocks(this);
		}
	}

	[RuleVersion(0)]
	public PatternblocksContext patternblocks() {
		PatternblocksContext _localctx = new PatternblocksContext(Context, State);
		EnterRule(_localctx, 6, RULE_patternblocks);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 56;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			do {
				{
				{
				State = 55;
				patternblock();
				}
				}
				State = 58;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
			} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 146688L) != 0) );
			}
		}
		catch (RecognitionException re) {
			_localctx.exception = re;
			ErrorHandler.ReportError(this, re);
			ErrorHandler.Recover(this, re);
		}
		finally {
			ExitRule();
		}
		return _localctx;
	}

	public class PatternblockContext : ParserRuleContext {
		public PatternblockContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_patternblock; } }
		public PatternblockContext() { }
		public virtual void CopyFrom(PatternblockContext context) {
			base.CopyFrom(context);
		}
	}
	public class RangedblockContext : PatternblockContext {
		[System.Diagnostics.DebuggerNonUserCode]
		public LabelstartContext labelstart() {
			return GetRuleContext<LabelstartContext>(0);
		}
		public RangedblockContext(PatternblockContext context) { CopyFrom(context); }
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(IParseTreeListener listener) {
			IPatternListener typedListener = listener as IPatternListener;
			if (typedListener != null) typedListener.EnterRangedblock(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(IParseTreeListener listener) {
			IPatternListener typedListener = listener as IPatternListener;
			if (typedListener != null) typedListener.ExitRangedblock(this);
		}
	}
	public class SimpleLoopblockContext : PatternblockContext {
		[System.Diagnostics.DebuggerNonUserCode]
		public LoopstartlabelContext loopstartlabel() {
			return GetRuleContext<LoopstartlabelContext>(0);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public LoopendContext loopend() {
			return GetRuleContext<LoopendContext>(0);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public PatternlineContext[] patternline() {
			return GetRuleContexts<PatternlineContext>();
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public PatternlineContext patternline(int i) {
			return GetRuleContext<PatternlineContext>(i);
		}
		public SimpleLoopblockContext(PatternblockContext context) { CopyFrom(context); }
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(IParseTreeListener listener) {
			IPatternListener typedListener = listener as IPatternListener;
			if (typedListener != null) typedListener.EnterSimpleLoopblock(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(IParseTreeListener listener) {
			IPatternListener typedListener = listener as IPatternListener;
			if (typedListener != null) typedListener.ExitSimpleLoopblock(this);
		}
	}
	public class NormalblockContext : PatternblockContext {
		[System.Diagnostics.DebuggerNonUserCode]
		public PatternlineContext[] patternline() {
			return GetRuleContexts<PatternlineContext>();
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public PatternlineContext patternline(int i) {
			return GetRuleContext<PatternlineContext>(i);
		}
		public NormalblockContext(PatternblockContext context) { CopyFrom(context); }
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(IParseTreeListener listener) {
			IPatternListener typedListener = listener as IPatternListener;
			if (typedListener != null) typedListener.EnterNormalblock(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(IParseTreeListener listener) {
			IPatternListener typedListener = listener as IPatternListener;
			if (typedListener != null) typedListener.ExitNormalblock(this);
		}
	}
	public class NestedLoopblockContext : PatternblockContext {
		[System.Diagnostics.DebuggerNonUserCode]
		public SetloopContext setloop() {
			return GetRuleContext<SetloopContext>(0);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public LoopstartContext loopstart() {
			return GetRuleContext<LoopstartContext>(0);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public PatternblockContext patternblock() {
			return GetRuleContext<PatternblockContext>(0);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public LoopendContext loopend() {
			return GetRuleContext<LoopendContext>(0);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public PatternlineContext[] patternline() {
			return GetRuleContexts<PatternlineContext>();
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public PatternlineContext patternline(int i) {
			return GetRuleContext<PatternlineContext>(i);
		}
		public NestedLoopblockContext(PatternblockContext context) { CopyFrom(context); }
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(IParseTreeListener listener) {
			IPatternListener typedListener = listener as IPatternListener;
			if (typedListener != null) typedListener.EnterNestedLoopblock(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(IParseTreeListener listener) {
			IPatternListener typedListener = listener as IPatternListener;
			if (typedListener != null) typedListener.ExitNestedLoopblock(this);
		}
	}

	[RuleVersion(0)]
	public PatternblockContext patternblock() {
		PatternblockContext _localctx = new PatternblockContext(Context, State);
		EnterRule(_localctx, 8, RULE_patternblock);
		int _la;
		try {
			int _alt;
			State = 85;
			ErrorHandler.Sync(this);
			switch ( Interpreter.AdaptivePredict(TokenStream, 7, Context) ) {
			case 1:
				_localctx = new NormalblockContext(_localctx);
				EnterOuterAlt(_localctx, 1);
				{
				State = 61;
				ErrorHandler.Sync(this);
				_alt = 1;
				do {
					switch (_alt) {
					case 1:
						{
						{
						State = 60;
						patternline();
						}
						}
						break;
					default:
						throw new NoViableAltException(this);
					}
					State = 63;
					ErrorHandler.Sync(this);
					_alt = Interpreter.AdaptivePredict(TokenStream, 4, Context);
				} while ( _alt!=2 && _alt!=global::Antlr4.Runtime.Atn.ATN.INVALID_ALT_NUMBER );
				}
				break;
			case 2:
				_localctx = new NestedLoopblockContext(_localctx);
				EnterOuterAlt(_localctx, 2);
				{
				State = 65;
				setloop();
				State = 66;
				loopstart();
				State = 67;
				patternblock();
				State = 71;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				while ((((_la) & ~0x3f) == 0 && ((1L << _la) & 145408L) != 0)) {
					{
					{
					State = 68;
					patternline();
					}
					}
					State = 73;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				}
				State = 74;
				loopend();
				}
				break;
			case 3:
				_localctx = new SimpleLoopblockContext(_localctx);
				EnterOuterAlt(_localctx, 3);
				{
				State = 76;
				loopstartlabel();
				State = 78;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
				do {
					{
					{
					State = 77;
					patternline();
					}
					}
					State = 80;
					ErrorHandler.Sync(this);
					_la = TokenStream.LA(1);
				} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 145408L) != 0) );
				State = 82;
				loopend();
				}
				break;
			case 4:
				_localctx = new RangedblockContext(_localctx);
				EnterOuterAlt(_localctx, 4);
				{
				State = 84;
				labelstart();
				}
				break;
			}
		}
		catch (RecognitionException re) {
			_localctx.exception = re;
			ErrorHandler.ReportError(this, re);
			ErrorHandler.Recover(this, re);
		}
		finally {
			ExitRule();
		}
		return _localctx;
	}

	public class SimplepatternContext : ParserRuleContext {
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode Eof() { return GetToken(PatternParser.Eof, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public VectorheaderContext vectorheader() {
			return GetRuleContext<VectorheaderContext>(0);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public PatternlineContext[] patternline() {
			return GetRuleContexts<PatternlineContext>();
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public PatternlineContext patternline(int i) {
			return GetRuleContext<PatternlineContext>(i);
		}
		public SimplepatternContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_simplepattern; } }
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(IParseTreeListener listener) {
			IPatternListener typedListener = listener as IPatternListener;
			if (typedListener != null) typedListener.EnterSimplepattern(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(IParseTreeListener listener) {
			IPatternListener typedListener = listener as IPatternListener;
			if (typedListener != null) typedListener.ExitSimplepattern(this);
		}
	}

	[RuleVersion(0)]
	public SimplepatternContext simplepattern() {
		SimplepatternContext _localctx = new SimplepatternContext(Context, State);
		EnterRule(_localctx, 10, RULE_simplepattern);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 88;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==VectorKeyword) {
				{
				State = 87;
				vectorheader();
				}
			}

			State = 91;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			do {
				{
				{
				State = 90;
				patternline();
				}
				}
				State = 93;
				ErrorHandler.Sync(this);
				_la = TokenStream.LA(1);
			} while ( (((_la) & ~0x3f) == 0 && ((1L << _la) & 145408L) != 0) );
			State = 95;
			Match(Eof);
			}
		}
		catch (RecognitionException re) {
			_localctx.exception = re;
			ErrorHandler.ReportError(this, re);
			ErrorHandler.Recover(this, re);
		}
		finally {
			ExitRule();
		}
		return _localctx;
	}

	public class PatternlineContext : ParserRuleContext {
		[System.Diagnostics.DebuggerNonUserCode]
		public VectorContext vector() {
			return GetRuleContext<VectorContext>(0);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public LoopstartlabelContext loopstartlabel() {
			return GetRuleContext<LoopstartlabelContext>(0);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode OPCODE() { return GetToken(PatternParser.OPCODE, 0); }
		public PatternlineContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_patternline; } }
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(IParseTreeListener listener) {
			IPatternListener typedListener = listener as IPatternListener;
			if (typedListener != null) typedListener.EnterPatternline(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(IParseTreeListener listener) {
			IPatternListener typedListener = listener as IPatternListener;
			if (typedListener != null) typedListener.ExitPatternline(this);
		}
	}

	[RuleVersion(0)]
	public PatternlineContext patternline() {
		PatternlineContext _localctx = new PatternlineContext(Context, State);
		EnterRule(_localctx, 12, RULE_patternline);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 98;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==LABELSTOP || _la==ID) {
				{
				State = 97;
				loopstartlabel();
				}
			}

			State = 101;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==OPCODE) {
				{
				State = 100;
				Match(OPCODE);
				}
			}

			State = 103;
			vector();
			State = 104;
			Match(Semicolon);
			}
		}
		catch (RecognitionException re) {
			_localctx.exception = re;
			ErrorHandler.ReportError(this, re);
			ErrorHandler.Recover(this, re);
		}
		finally {
			ExitRule();
		}
		return _localctx;
	}

	public class LoopstartContext : ParserRuleContext {
		[System.Diagnostics.DebuggerNonUserCode]
		public LoopstartlabelContext loopstartlabel() {
			return GetRuleContext<LoopstartlabelContext>(0);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public PatternlineContext[] patternline() {
			return GetRuleContexts<PatternlineContext>();
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public PatternlineContext patternline(int i) {
			return GetRuleContext<PatternlineContext>(i);
		}
		public LoopstartContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_loopstart; } }
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(IParseTreeListener listener) {
			IPatternListener typedListener = listener as IPatternListener;
			if (typedListener != null) typedListener.EnterLoopstart(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(IParseTreeListener listener) {
			IPatternListener typedListener = listener as IPatternListener;
			if (typedListener != null) typedListener.ExitLoopstart(this);
		}
	}

	[RuleVersion(0)]
	public LoopstartContext loopstart() {
		LoopstartContext _localctx = new LoopstartContext(Context, State);
		EnterRule(_localctx, 14, RULE_loopstart);
		try {
			int _alt;
			EnterOuterAlt(_localctx, 1);
			{
			State = 106;
			loopstartlabel();
			State = 110;
			ErrorHandler.Sync(this);
			_alt = Interpreter.AdaptivePredict(TokenStream, 12, Context);
			while ( _alt!=2 && _alt!=global::Antlr4.Runtime.Atn.ATN.INVALID_ALT_NUMBER ) {
				if ( _alt==1 ) {
					{
					{
					State = 107;
					patternline();
					}
					} 
				}
				State = 112;
				ErrorHandler.Sync(this);
				_alt = Interpreter.AdaptivePredict(TokenStream, 12, Context);
			}
			}
		}
		catch (RecognitionException re) {
			_localctx.exception = re;
			ErrorHandler.ReportError(this, re);
			ErrorHandler.Recover(this, re);
		}
		finally {
			ExitRule();
		}
		return _localctx;
	}

	public class LabelstartContext : ParserRuleContext {
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode LABELSTART() { return GetToken(PatternParser.LABELSTART, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public LooplabelContext looplabel() {
			return GetRuleContext<LooplabelContext>(0);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public PatternlineContext patternline() {
			return GetRuleContext<PatternlineContext>(0);
		}
		public LabelstartContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_labelstart; } }
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(IParseTreeListener listener) {
			IPatternListener typedListener = listener as IPatternListener;
			if (typedListener != null) typedListener.EnterLabelstart(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(IParseTreeListener listener) {
			IPatternListener typedListener = listener as IPatternListener;
			if (typedListener != null) typedListener.ExitLabelstart(this);
		}
	}

	[RuleVersion(0)]
	public LabelstartContext labelstart() {
		LabelstartContext _localctx = new LabelstartContext(Context, State);
		EnterRule(_localctx, 16, RULE_labelstart);
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 113;
			Match(LABELSTART);
			State = 114;
			looplabel();
			State = 115;
			Match(Colon);
			State = 116;
			patternline();
			}
		}
		catch (RecognitionException re) {
			_localctx.exception = re;
			ErrorHandler.ReportError(this, re);
			ErrorHandler.Recover(this, re);
		}
		finally {
			ExitRule();
		}
		return _localctx;
	}

	public class LoopstartlabelContext : ParserRuleContext {
		[System.Diagnostics.DebuggerNonUserCode]
		public LooplabelContext looplabel() {
			return GetRuleContext<LooplabelContext>(0);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode LABELSTOP() { return GetToken(PatternParser.LABELSTOP, 0); }
		public LoopstartlabelContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_loopstartlabel; } }
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(IParseTreeListener listener) {
			IPatternListener typedListener = listener as IPatternListener;
			if (typedListener != null) typedListener.EnterLoopstartlabel(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(IParseTreeListener listener) {
			IPatternListener typedListener = listener as IPatternListener;
			if (typedListener != null) typedListener.ExitLoopstartlabel(this);
		}
	}

	[RuleVersion(0)]
	public LoopstartlabelContext loopstartlabel() {
		LoopstartlabelContext _localctx = new LoopstartlabelContext(Context, State);
		EnterRule(_localctx, 18, RULE_loopstartlabel);
		int _la;
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 119;
			ErrorHandler.Sync(this);
			_la = TokenStream.LA(1);
			if (_la==LABELSTOP) {
				{
				State = 118;
				Match(LABELSTOP);
				}
			}

			State = 121;
			looplabel();
			State = 122;
			Match(Colon);
			}
		}
		catch (RecognitionException re) {
			_localctx.exception = re;
			ErrorHandler.ReportError(this, re);
			ErrorHandler.Recover(this, re);
		}
		finally {
			ExitRule();
		}
		return _localctx;
	}

	public class LoopendContext : ParserRuleContext {
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode LOOPEND() { return GetToken(PatternParser.LOOPEND, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public LooplabelContext looplabel() {
			return GetRuleContext<LooplabelContext>(0);
		}
		public LoopendContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_loopend; } }
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(IParseTreeListener listener) {
			IPatternListener typedListener = listener as IPatternListener;
			if (typedListener != null) typedListener.EnterLoopend(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(IParseTreeListener listener) {
			IPatternListener typedListener = listener as IPatternListener;
			if (typedListener != null) typedListener.ExitLoopend(this);
		}
	}

	[RuleVersion(0)]
	public LoopendContext loopend() {
		LoopendContext _localctx = new LoopendContext(Context, State);
		EnterRule(_localctx, 20, RULE_loopend);
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 124;
			Match(LOOPEND);
			State = 125;
			looplabel();
			}
		}
		catch (RecognitionException re) {
			_localctx.exception = re;
			ErrorHandler.ReportError(this, re);
			ErrorHandler.Recover(this, re);
		}
		finally {
			ExitRule();
		}
		return _localctx;
	}

	public class LooplabelContext : ParserRuleContext {
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode ID() { return GetToken(PatternParser.ID, 0); }
		public LooplabelContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_looplabel; } }
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(IParseTreeListener listener) {
			IPatternListener typedListener = listener as IPatternListener;
			if (typedListener != null) typedListener.EnterLooplabel(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(IParseTreeListener listener) {
			IPatternListener typedListener = listener as IPatternListener;
			if (typedListener != null) typedListener.ExitLooplabel(this);
		}
	}

	[RuleVersion(0)]
	public LooplabelContext looplabel() {
		LooplabelContext _localctx = new LooplabelContext(Context, State);
		EnterRule(_localctx, 22, RULE_looplabel);
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 127;
			Match(ID);
			}
		}
		catch (RecognitionException re) {
			_localctx.exception = re;
			ErrorHandler.ReportError(this, re);
			ErrorHandler.Recover(this, re);
		}
		finally {
			ExitRule();
		}
		return _localctx;
	}

	public class SetloopContext : ParserRuleContext {
		[System.Diagnostics.DebuggerNonUserCode]
		public SetlooplabelContext setlooplabel() {
			return GetRuleContext<SetlooplabelContext>(0);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public PatternlineContext[] patternline() {
			return GetRuleContexts<PatternlineContext>();
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public PatternlineContext patternline(int i) {
			return GetRuleContext<PatternlineContext>(i);
		}
		public SetloopContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_setloop; } }
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(IParseTreeListener listener) {
			IPatternListener typedListener = listener as IPatternListener;
			if (typedListener != null) typedListener.EnterSetloop(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(IParseTreeListener listener) {
			IPatternListener typedListener = listener as IPatternListener;
			if (typedListener != null) typedListener.ExitSetloop(this);
		}
	}

	[RuleVersion(0)]
	public SetloopContext setloop() {
		SetloopContext _localctx = new SetloopContext(Context, State);
		EnterRule(_localctx, 24, RULE_setloop);
		try {
			int _alt;
			EnterOuterAlt(_localctx, 1);
			{
			State = 129;
			setlooplabel();
			State = 133;
			ErrorHandler.Sync(this);
			_alt = Interpreter.AdaptivePredict(TokenStream, 14, Context);
			while ( _alt!=2 && _alt!=global::Antlr4.Runtime.Atn.ATN.INVALID_ALT_NUMBER ) {
				if ( _alt==1 ) {
					{
					{
					State = 130;
					patternline();
					}
					} 
				}
				State = 135;
				ErrorHandler.Sync(this);
				_alt = Interpreter.AdaptivePredict(TokenStream, 14, Context);
			}
			}
		}
		catch (RecognitionException re) {
			_localctx.exception = re;
			ErrorHandler.ReportError(this, re);
			ErrorHandler.Recover(this, re);
		}
		finally {
			ExitRule();
		}
		return _localctx;
	}

	public class SetlooplabelContext : ParserRuleContext {
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode LOOPSTART() { return GetToken(PatternParser.LOOPSTART, 0); }
		[System.Diagnostics.DebuggerNonUserCode]
		public LoopcountContext loopcount() {
			return GetRuleContext<LoopcountContext>(0);
		}
		public SetlooplabelContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_setlooplabel; } }
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(IParseTreeListener listener) {
			IPatternListener typedListener = listener as IPatternListener;
			if (typedListener != null) typedListener.EnterSetlooplabel(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(IParseTreeListener listener) {
			IPatternListener typedListener = listener as IPatternListener;
			if (typedListener != null) typedListener.ExitSetlooplabel(this);
		}
	}

	[RuleVersion(0)]
	public SetlooplabelContext setlooplabel() {
		SetlooplabelContext _localctx = new SetlooplabelContext(Context, State);
		EnterRule(_localctx, 26, RULE_setlooplabel);
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 136;
			Match(LOOPSTART);
			State = 137;
			loopcount();
			}
		}
		catch (RecognitionException re) {
			_localctx.exception = re;
			ErrorHandler.ReportError(this, re);
			ErrorHandler.Recover(this, re);
		}
		finally {
			ExitRule();
		}
		return _localctx;
	}

	public class LoopcountContext : ParserRuleContext {
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode DIGIT() { return GetToken(PatternParser.DIGIT, 0); }
		public LoopcountContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_loopcount; } }
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(IParseTreeListener listener) {
			IPatternListener typedListener = listener as IPatternListener;
			if (typedListener != null) typedListener.EnterLoopcount(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(IParseTreeListener listener) {
			IPatternListener typedListener = listener as IPatternListener;
			if (typedListener != null) typedListener.ExitLoopcount(this);
		}
	}

	[RuleVersion(0)]
	public LoopcountContext loopcount() {
		LoopcountContext _localctx = new LoopcountContext(Context, State);
		EnterRule(_localctx, 28, RULE_loopcount);
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 139;
			Match(DIGIT);
			}
		}
		catch (RecognitionException re) {
			_localctx.exception = re;
			ErrorHandler.ReportError(this, re);
			ErrorHandler.Recover(this, re);
		}
		finally {
			ExitRule();
		}
		return _localctx;
	}

	public class PinnameContext : ParserRuleContext {
		[System.Diagnostics.DebuggerNonUserCode]
		public ITerminalNode ID() { return GetToken(PatternParser.ID, 0); }
		public PinnameContext(ParserRuleContext parent, int invokingState)
			: base(parent, invokingState)
		{
		}
		public override int RuleIndex { get { return RULE_pinname; } }
		[System.Diagnostics.DebuggerNonUserCode]
		public override void EnterRule(IParseTreeListener listener) {
			IPatternListener typedListener = listener as IPatternListener;
			if (typedListener != null) typedListener.EnterPinname(this);
		}
		[System.Diagnostics.DebuggerNonUserCode]
		public override void ExitRule(IParseTreeListener listener) {
			IPatternListener typedListener = listener as IPatternListener;
			if (typedListener != null) typedListener.ExitPinname(this);
		}
	}

	[RuleVersion(0)]
	public PinnameContext pinname() {
		PinnameContext _localctx = new PinnameContext(Context, State);
		EnterRule(_localctx, 30, RULE_pinname);
		try {
			EnterOuterAlt(_localctx, 1);
			{
			State = 141;
			Match(ID);
			}
		}
		catch (RecognitionException re) {
			_localctx.exception = re;
			ErrorHandler.ReportError(this, re);
			ErrorHandler.Recover(this, re);
		}
		finally {
			ExitRule();
		}
		return _localctx;
	}

	protected static Antlr4.Runtime.Dfa.DFA[] decisionToDFA;
	protected static PredictionContextCache sharedContextCache = new PredictionContextCache();
	public const int
		VectorKeyword=1, OpenParen=2, Comma=3, CloseParen=4, Semicolon=5, Colon=6, IGNORE=7, LOOPSTART=8, 
		LOOPEND=9, LABELSTART=10, LABELSTOP=11, OPCODE=12, VECTOR=13, VECTORID=14, 
		HEADERDEDEFALUT=15, DIGIT=16, ID=17, WHITESPACE=18, NEWLINE=19, LINE_COMMENT=20, 
		COMMENT=21, TRIM=22;
	public const int
		RULE_vectorheader = 0, RULE_vector = 1, RULE_pattern = 2, RULE_patternblocks = 3, 
		RULE_patternblock = 4, RULE_simplepattern = 5, RULE_patternline = 6, RULE_loopstart = 7, 
		RULE_labelstart = 8, RULE_loopstartlabel = 9, RULE_loopend = 10, RULE_looplabel = 11, 
		RULE_setloop = 12, RULE_setlooplabel = 13, RULE_loopcount = 14, RULE_pinname = 15;
	public static readonly string[] ruleNames = {
		"vectorheader", "vector", "pattern", "patternblocks", "patternblock", 
		"simplepattern", "patternline", "loopstart", "labelstart", "loopstartlabel", 
		"loopend", "looplabel", "setloop", "setlooplabel", "loopcount", "pinname"
	};

	private static readonly string[] _LiteralNames = {
		null, "'vector'", "'('", "','", "')'", "';'", "':'", null, null, null, 
		null, null, null, null, null, "'$tset'", null, null, null, null, null, 
		null, "'IsTrim=True;'"
	};
	private static readonly string[] _SymbolicNames = {
		null, null, null, null, null, null, null, "IGNORE", "LOOPSTART", "LOOPEND", 
		"LABELSTART", "LABELSTOP", "OPCODE", "VECTOR", "VECTORID", "HEADERDEDEFALUT", 
		"DIGIT", "ID", "WHITESPACE", "NEWLINE", "LINE_COMMENT", "COMMENT", "TRIM"
	};
	public static readonly IVocabulary DefaultVocabulary = new Vocabulary(_LiteralNames, _SymbolicNames);

	[NotNull]
	public override IVocabulary Vocabulary
	{
		get
		{
			return DefaultVocabulary;
		}
	}

	public override string GrammarFileName { get { return "Pattern.g4"; } }

	public override string[] RuleNames { get { return ruleNames; } }

	public override int[] SerializedAtn { get { return _serializedATN; } }

	static PatternParser() {
		decisionToDFA = new DFA[_ATN.NumberOfDecisions];
		for (int i = 0; i < _ATN.NumberOfDecisions; i++) {
			decisionToDFA[i] = new DFA(_ATN.GetDecisionState(i), i);
		}
	}

		public PatternParser(ITokenStream input) : this(input, System.Console.Out, System.Console.Error) { }

		public PatternParser(ITokenStream input, TextWriter output, TextWriter errorOutput)
		: base(input, output, errorOutput)
	{
		Interpreter = new ParserATNSimulator(this, _ATN, decisionToDFA, sharedContextCache);
	}




	private static int[] _serializedATN = {
		4,1,22,144,2,0,7,0,2,1,7,1,2,2,7,2,2,3,7,3,2,4,7,4,2,5,7,5,2,6,7,6,2,7,
		7,7,2,8,7,8,2,9,7,9,2,10,7,10,2,11,7,11,2,12,7,12,2,13,7,13,2,14,7,14,
		2,15,7,15,1,0,1,0,1,0,1,0,3,0,37,8,0,1,0,5,0,40,8,0,10,0,12,0,43,9,0,
		1,0,1,0,1,1,4,1,48,8,1,11,1,12,1,49,1,2,1,2,1,2,1,2,1,3,4,3,57,8,3,11,
		3,12,3,58,1,4,4,4,62,8,4,11,4,12,4,63,1,4,1,4,1,4,1,4,5,4,70,8,4,10,4,
		12,4,73,9,4,1,4,1,4,1,4,1,4,4,4,79,8,4,11,4,12,4,80,1,4,1,4,1,4,3,4,86,
		8,4,1,5,3,5,89,8,5,1,5,4,5,92,8,5,11,5,12,5,93,1,5,1,5,1,6,3,6,99,8,6,
		1,6,3,6,102,8,6,1,6,1,6,1,6,1,7,1,7,5,7,109,8,7,10,7,12,7,112,9,7,1,8,
		1,8,1,8,1,8,1,8,1,9,3,9,120,8,9,1,9,1,9,1,9,1,10,1,10,1,10,1,11,1,11,
		1,12,1,12,5,12,132,8,12,10,12,12,12,135,9,12,1,13,1,13,1,13,1,14,1,14,
		1,15,1,15,1,15,0,0,16,0,2,4,6,8,10,12,14,16,18,20,22,24,26,28,30,0,0,
		144,0,32,1,0,0,0,2,47,1,0,0,0,4,51,1,0,0,0,6,56,1,0,0,0,8,85,1,0,0,0,
		10,88,1,0,0,0,12,98,1,0,0,0,14,106,1,0,0,0,16,113,1,0,0,0,18,119,1,0,
		0,0,20,124,1,0,0,0,22,127,1,0,0,0,24,129,1,0,0,0,26,136,1,0,0,0,28,139,
		1,0,0,0,30,141,1,0,0,0,32,33,5,1,0,0,33,34,5,2,0,0,34,41,5,15,0,0,35,
		37,5,3,0,0,36,35,1,0,0,0,36,37,1,0,0,0,37,38,1,0,0,0,38,40,3,30,15,0,
		39,36,1,0,0,0,40,43,1,0,0,0,41,39,1,0,0,0,41,42,1,0,0,0,42,44,1,0,0,0,
		43,41,1,0,0,0,44,45,5,4,0,0,45,1,1,0,0,0,46,48,5,13,0,0,47,46,1,0,0,0,
		48,49,1,0,0,0,49,47,1,0,0,0,49,50,1,0,0,0,50,3,1,0,0,0,51,52,3,0,0,0,
		52,53,3,6,3,0,53,54,5,0,0,1,54,5,1,0,0,0,55,57,3,8,4,0,56,55,1,0,0,0,
		57,58,1,0,0,0,58,56,1,0,0,0,58,59,1,0,0,0,59,7,1,0,0,0,60,62,3,12,6,0,
		61,60,1,0,0,0,62,63,1,0,0,0,63,61,1,0,0,0,63,64,1,0,0,0,64,86,1,0,0,0,
		65,66,3,24,12,0,66,67,3,14,7,0,67,71,3,8,4,0,68,70,3,12,6,0,69,68,1,0,
		0,0,70,73,1,0,0,0,71,69,1,0,0,0,71,72,1,0,0,0,72,74,1,0,0,0,73,71,1,0,
		0,0,74,75,3,20,10,0,75,86,1,0,0,0,76,78,3,18,9,0,77,79,3,12,6,0,78,77,
		1,0,0,0,79,80,1,0,0,0,80,78,1,0,0,0,80,81,1,0,0,0,81,82,1,0,0,0,82,83,
		3,20,10,0,83,86,1,0,0,0,84,86,3,16,8,0,85,61,1,0,0,0,85,65,1,0,0,0,85,
		76,1,0,0,0,85,84,1,0,0,0,86,9,1,0,0,0,87,89,3,0,0,0,88,87,1,0,0,0,88,
		89,1,0,0,0,89,91,1,0,0,0,90,92,3,12,6,0,91,90,1,0,0,0,92,93,1,0,0,0,93,
		91,1,0,0,0,93,94,1,0,0,0,94,95,1,0,0,0,95,96,5,0,0,1,96,11,1,0,0,0,97,
		99,3,18,9,0,98,97,1,0,0,0,98,99,1,0,0,0,99,101,1,0,0,0,100,102,5,12,0,
		0,101,100,1,0,0,0,101,102,1,0,0,0,102,103,1,0,0,0,103,104,3,2,1,0,104,
		105,5,5,0,0,105,13,1,0,0,0,106,110,3,18,9,0,107,109,3,12,6,0,108,107,
		1,0,0,0,109,112,1,0,0,0,110,108,1,0,0,0,110,111,1,0,0,0,111,15,1,0,0,
		0,112,110,1,0,0,0,113,114,5,10,0,0,114,115,3,22,11,0,115,116,5,6,0,0,
		116,117,3,12,6,0,117,17,1,0,0,0,118,120,5,11,0,0,119,118,1,0,0,0,119,
		120,1,0,0,0,120,121,1,0,0,0,121,122,3,22,11,0,122,123,5,6,0,0,123,19,
		1,0,0,0,124,125,5,9,0,0,125,126,3,22,11,0,126,21,1,0,0,0,127,128,5,17,
		0,0,128,23,1,0,0,0,129,133,3,26,13,0,130,132,3,12,6,0,131,130,1,0,0,0,
		132,135,1,0,0,0,133,131,1,0,0,0,133,134,1,0,0,0,134,25,1,0,0,0,135,133,
		1,0,0,0,136,137,5,8,0,0,137,138,3,28,14,0,138,27,1,0,0,0,139,140,5,16,
		0,0,140,29,1,0,0,0,141,142,5,17,0,0,142,31,1,0,0,0,15,36,41,49,58,63,
		71,80,85,88,93,98,101,110,119,133
	};

	public static readonly ATN _ATN =
		new ATNDeserializer().Deserialize(_serializedATN);


}
