grammar Pattern;

// Parser rules: the generated parser is src/PatternParser.cs.

vectorheader : VectorKeyword OpenParen HEADERDEDEFALUT (Comma? pinname)* CloseParen ;

vector : (VECTOR)+ ;

pattern : vectorheader patternblocks EOF ;

patternblocks : (patternblock)+ ;

patternblock
    : (patternline)+                                            # normalblock
    | setloop loopstart patternblock (patternline)* loopend     # nestedLoopblock
    | loopstartlabel (patternline)+ loopend                     # simpleLoopblock
    | labelstart                                                # rangedblock
    ;

simplepattern : vectorheader? (patternline)+ EOF ;

patternline : loopstartlabel? OPCODE? vector Semicolon ;

loopstart : loopstartlabel (patternline)* ;

labelstart : LABELSTART looplabel Colon patternline ;

loopstartlabel : LABELSTOP? looplabel Colon ;

loopend : LOOPEND looplabel ;

looplabel : ID ;

setloop : setlooplabel (patternline)* ;

setlooplabel : LOOPSTART loopcount ;

loopcount : DIGIT ;

pinname : ID ;

// Lexer rules: the token types follow the order of PatternParser's constants.

VectorKeyword : 'vector' ;
OpenParen : '(' ;
Comma : ',' ;
CloseParen : ')' ;
Semicolon : ';' ;
Colon : ':' ;

// import lines and the braces around the body carry nothing for the listeners.
IGNORE : ('import' ~[\r\n]* | '{' | '}') -> skip ;

LOOPSTART : 'set_loop' ;
LOOPEND : 'end_loop' ;
LABELSTART : 'start_label' ;
LABELSTOP : 'stop_label' ;

// One token holding the keyword and its numbers: the listeners split it on blanks and tabs.
OPCODE options { caseInsensitive = true; }
    : 'repeat' BLANK DIGITS (BLANK 'cap' WORDCHAR*)?
    | ('loop' | 'freq') BLANK DIGITS
    | 'match'
    | 'halt'
    | 'send' [1-6]
    | 'cap' WORDCHAR*
    ;

// One pin state, one character.
VECTOR : [01HLX] ;

// '>' with the timeset name opens a vector line.
VECTORID : '>' [ \t]* [a-zA-Z_] WORDCHAR* -> skip ;

HEADERDEDEFALUT : '$tset' ;
DIGIT : DIGITS ;
ID : [a-zA-Z_] WORDCHAR* ;

WHITESPACE : [ \t]+ -> skip ;
NEWLINE : [\r\n]+ -> skip ;
LINE_COMMENT : '//' ~[\r\n]* -> skip ;
COMMENT : '/*' .*? '*/' -> skip ;
TRIM : 'IsTrim=True;' -> skip ;

fragment BLANK : [ \t]+ ;
fragment DIGITS : [0-9]+ ;
fragment WORDCHAR : [a-zA-Z0-9_] ;
