/*
 * Turns the script's tokens into the node tree: each parsing method consumes the tokens of one
 * grammar rule, pushing them with Shift and Expect, and replaces the finished symbols with one
 * node through Reduce. Lists are read left to right in a loop and then folded from the right, with
 * one reduction per item, so the right-recursive rules see their tail already built. Expression
 * handles precedence by climbing the levels of the operators array. All lookahead goes through the
 * single token in next, which Advance fills while skipping white space.
 */
using System;
using System.Collections.Generic;
using Tools;

namespace ScriptDotNet
{
    /// <summary>
    /// The parser, by recursive descent over the grammar of palang_rules.cs. Each rule leaves its
    /// symbols on the parse stack in order and then puts the node of its reduction class in their
    /// place, so the reductions read them with StackAt as after an LR reduction. A syntax error
    /// throws an exception that names the token and its line.
    /// </summary>
    class syntax : Parser
    {
        /// <summary>
        /// Identifiers with these texts cannot be names: Name rejects them, and Is matches them as
        /// keywords. A longer identifier such as iffy is still a name, since the match is on the
        /// whole text.
        /// </summary>
        static readonly HashSet<string> keywords = new HashSet<string> {
            "function", "if", "else", "while", "for", "break", "continue", "return", "var", "new", "true", "false", "null" };

        /// <summary>
        /// Binary operators by precedence, two to a level, the loosest first.
        /// </summary>
        static readonly string[] operators = { "==", "!=", "<", ">", "+", "-", "*", "/" };

        /// <summary>
        /// The lookahead token; null at the end of the text.
        /// </summary>
        TOKEN next;

        public syntax() : base(new tokens()) {}

        /// <summary>
        /// JsProg -> Prog; Prog -> Element Prog | (empty)
        /// </summary>
        protected override void ParseProgram()
        {
            // Loads the first token; the loop below ends when the lexer gives null at the end of
            // the text.
            Advance();
            int count = 0;
            // Each top-level item leaves one symbol on the stack, and count records how many to
            // fold afterwards; a function's node already derives from Element, so it skips the
            // Element_1 wrap.
            for (; next != null; count++)
            {
                if (Is("function"))
                    Function();
                else
                {
                    Statement();
                    Reduce(1, new Element_1(this));
                }
            }
            // The empty Prog is the innermost tail, and each Reduce(2) joins it to the nearest
            // item before it: items A, B, C give Prog(A, Prog(B, Prog(C, empty))), whose Nodes
            // hold A, B, C in source order.
            Push(new Prog(this));
            for (; count > 0; count--)
                Reduce(2, new Prog_1(this));
            // Wraps the whole program as the one root node.
            Reduce(1, new JsProg_1(this));
        }

        void Function()
        {
            // Pushes the function keyword; with the name, (, the parameters, ) and the block, it
            // makes the six symbols reduced below.
            Shift();
            Name();
            Expect("(");
            // With no parameters, an empty ParameterListOpt is pushed directly, so that slot still
            // holds one symbol.
            if (Is(")"))
                Push(new ParameterListOpt(this));
            else
            {
                ParameterList();
                Reduce(1, new ParameterListOpt_1(this));
            }
            Expect(")");
            CompoundStatement();
            Reduce(6, new Function_1(this));
        }

        /// <summary>
        /// ParameterList -> Identifier | Identifier , ParameterList
        /// </summary>
        void ParameterList()
        {
            int count = 0;
            // Reads Name (, Name)* left to right: for a, b, c the stack ends as a , b , c with
            // count 2.
            for (Name(); Is(","); count++)
            {
                Shift();
                Name();
            }
            // The last name becomes a one-name list; each Reduce(3) then takes a name, a comma and
            // the list after it, giving c, then b c, then a b c.
            Reduce(1, new ParameterList_1(this));
            for (; count > 0; count--)
                Reduce(3, new ParameterList_2(this));
        }

        void CompoundStatement()
        {
            Expect("{");
            int count = 0;
            // Reads statements up to the closing }; if the text ends first, Statement reports the
            // error at the end.
            for (; !Is("}"); count++)
                Statement();
            // Same fold as in ParseProgram: an empty Statements tail, then one Reduce(2) per
            // statement.
            Push(new Statements(this));
            for (; count > 0; count--)
                Reduce(2, new Statements_1(this));
            // Shifts the } that stopped the loop; {, Statements and } are the three symbols.
            Shift();
            Reduce(3, new CompoundStatement_1(this));
        }

        void Statement()
        {
            // Keywords are tested by their text through Is; anything that starts none of these is
            // read as an expression statement.
            if (Is("{"))
            {
                CompoundStatement();
                Reduce(1, new Statement_1(this));
            }
            else if (Is("if"))
            {
                Shift();
                Condition();
                Statement();
                // An else binds to the nearest if, because the inner Statement call sees it first:
                // in if (a) if (b) x; else y; the else belongs to if (b).
                if (Is("else"))
                {
                    Shift();
                    Statement();
                    // The five symbols are if, Condition, Statement, else and Statement.
                    Reduce(5, new IfStatement_2(this));
                }
                else Reduce(3, new IfStatement_1(this));
            }
            else if (Is("while"))
            {
                Shift();
                Condition();
                Statement();
                Reduce(3, new WhileStatement_1(this));
            }
            else if (Is("for"))
            {
                Shift();
                Expect("(");
                // Each part may be empty, since ExpressionOpt pushes an empty node when the next
                // token is already its terminator.
                ExpressionOpt(";");
                Expect(";");
                ExpressionOpt(";");
                Expect(";");
                ExpressionOpt(")");
                Expect(")");
                Statement();
                // The nine symbols are for ( ExpressionOpt ; ExpressionOpt ; ExpressionOpt )
                // Statement.
                Reduce(9, new ForStatement_1(this));
            }
            else if (Is("break"))
            {
                Shift();
                Expect(";");
                Reduce(2, new BreakStatment_1(this));
            }
            else if (Is("continue"))
            {
                Shift();
                Expect(";");
                Reduce(2, new ContinueStatement_1(this));
            }
            else if (Is("return"))
            {
                Shift();
                ExpressionOpt(";");
                Expect(";");
                // There are three symbols even with no expression, since ExpressionOpt pushes
                // exactly one either way.
                Reduce(3, new ReturnStatement_1(this));
            }
            else if (Is("var"))
            {
                Shift();
                // Reuses the parameter list rule, so var takes one or more plain names and no
                // initial values.
                ParameterList();
                Expect(";");
                Reduce(3, new VarStatement_1(this));
            }
            else
            {
                // Any other start is an expression statement, so a stray keyword such as else here
                // ends in a syntax error from Name.
                Expression(0);
                Expect(";");
                Reduce(2, new Statement_2(this));
            }
        }

        void Condition()
        {
            Expect("(");
            Expression(0);
            Expect(")");
            Reduce(3, new Condition_1(this));
        }

        void ExpressionOpt(string end)
        {
            // The terminator itself is not consumed; the caller's Expect takes it.
            if (Is(end))
                Push(new ExpressionOpt(this));
            else
            {
                Expression(0);
                Reduce(1, new ExpressionOpt_1(this));
            }
        }

        /// <summary>
        /// An expression whose binary operators bind at least as tightly as level; each level is
        /// left-associative.
        /// </summary>
        void Expression(int level)
        {
            Operand();
            // i / 2 is the level of the operator found: 0 for == and !=, 1 for < and >, 2 for +
            // and -, 3 for * and /. The right operand is read one level up, so an operator of the
            // same level returns to this loop and groups to the left: in 1 - 2 - 3, the first -
            // reads only 2, 1 - 2 is reduced, and then the second - is taken.
            for (int i; (i = Array.FindIndex(operators, Is)) >= 0 && i / 2 >= level; )
            {
                Shift();
                Expression(i / 2 + 1);
                // The Expression_n classes pair with operators through this switch, not by number
                // order; the default case is >, the only operator left.
                switch (operators[i])
                {
                    case "-": Reduce(3, new Expression_3(this)); break;
                    case "+": Reduce(3, new Expression_4(this)); break;
                    case "/": Reduce(3, new Expression_5(this)); break;
                    case "*": Reduce(3, new Expression_6(this)); break;
                    case "==": Reduce(3, new Expression_7(this)); break;
                    case "!=": Reduce(3, new Expression_8(this)); break;
                    case "<": Reduce(3, new Expression_9(this)); break;
                    default: Reduce(3, new Expression_10(this)); break;
                }
            }
        }

        void Operand()
        {
            // A parenthesised expression starts again at level 0, so (1 + 2) * 3 multiplies the
            // sum.
            if (Is("("))
            {
                Shift();
                Expression(0);
                Expect(")");
                Reduce(3, new Expression_1(this));
            }
            else if (Is("new"))
            {
                Shift();
                Name();
                Expect("(");
                ArgumentListOpt(")");
                Expect(")");
                Reduce(5, new NewExpression_1(this));
            }
            else if (UnaryExpression(true))
                Reduce(1, new Expression_2(this));
        }

        /// <summary>
        /// Returns false when, as assignable allows, it read an assignment instead:
        /// AssignmentExpression -> MemberExpression = Expression, the loosest and right-associative.
        /// </summary>
        bool UnaryExpression(bool assignable)
        {
            // After a unary operator, assignable is false, so in -a = 1 the = is left unread and
            // the statement's Expect(";") fails on it.
            if (Is("-") || Is("!"))
            {
                // Read before Shift moves past the operator token.
                bool minus = Is("-");
                Shift();
                // The operand is itself a unary expression, so -!x and --x nest.
                UnaryExpression(false);
                Reduce(2, minus ? new UnaryMinus_1(this) : new UnaryNot_1(this));
                return true;
            }
            MemberExpression();
            if (assignable && Is("="))
            {
                Shift();
                Expression(0);
                Reduce(3, new AssignmentExpression_1(this));
                // Returning false makes Operand skip the Expression_2 wrap, leaving the
                // AssignmentExpression as the operand. Because the right side went through
                // Expression(0), a = b = 1 parses as a = (b = 1), and any binary operator after
                // the = is consumed there.
                return false;
            }
            Reduce(1, new UnaryExpression_1(this));
            return true;
        }

        void MemberExpression()
        {
            // Each PrimaryExpression takes at most one suffix here: after a dot, the rest is
            // parsed as a whole MemberExpression, so a.b.c nests as a . (b . c), while [ and ( end
            // this member expression at their closing bracket.
            PrimaryExpression();
            if (Is("."))
            {
                Shift();
                MemberExpression();
                Reduce(3, new ResolvingMemberExpression_1(this));
            }
            else if (Is("["))
            {
                Shift();
                Expression(0);
                Expect("]");
                Reduce(4, new ArrayMemberExpression_1(this));
            }
            else if (Is("("))
            {
                Shift();
                ArgumentListOpt(")");
                Expect(")");
                Reduce(4, new FunctionCall_1(this));
            }
            else Reduce(1, new MemberExpression_1(this));
        }

        void PrimaryExpression()
        {
            // Literals are recognised by token class, not by text, so a string literal whose text
            // equals a keyword is not taken for that keyword.
            if (next is FloatingPointLiteral)
            {
                Shift();
                Reduce(1, new ConstExpression_1(this));
            }
            else if (next is StringLiteral)
            {
                Shift();
                Reduce(1, new ConstExpression_2(this));
            }
            else if (Is("false"))
            {
                Shift();
                Reduce(1, new ConstExpression_3(this));
            }
            else if (Is("true"))
            {
                Shift();
                Reduce(1, new ConstExpression_4(this));
            }
            else if (Is("null"))
            {
                Shift();
                Reduce(1, new ConstExpression_5(this));
            }
            else if (Is("["))
            {
                // An array literal such as [a, b] reuses the argument list rule with ] as its
                // terminator.
                Shift();
                ArgumentListOpt("]");
                Expect("]");
                Reduce(3, new ConstArrayExpression_1(this));
            }
            else
            {
                // Anything else must be an identifier that is not a keyword, or Name reports a
                // syntax error.
                Name();
                Reduce(1, new IdnExpression_1(this));
            }
        }

        /// <summary>
        /// ArgumentListOpt -> ArgumentList | (empty); ArgumentList -> Expression | Expression , ArgumentList
        /// </summary>
        void ArgumentListOpt(string end)
        {
            // An empty list, as in f() or [], pushes an empty ArgumentListOpt, so every caller
            // reduces the same number of symbols.
            if (Is(end))
            {
                Push(new ArgumentListOpt(this));
                return;
            }
            int count = 0;
            for (Expression(0); Is(","); count++)
            {
                Shift();
                Expression(0);
            }
            // Folded as in ParameterList: the last expression alone first, then one Reduce(3) of
            // expression, comma and list per earlier item.
            Reduce(1, new ArgumentList_1(this));
            for (; count > 0; count--)
                Reduce(3, new ArgumentList_2(this));
            Reduce(1, new ArgumentListOpt_1(this));
        }

        /// <summary>
        /// Whether the lookahead is the keyword, operator or punctuation text.
        /// </summary>
        bool Is(string text)
        {
            // StringLiteral is excluded because its yytext has the quotes removed, so a string
            // literal such as "(" would otherwise match the punctuation.
            return next != null && !(next is StringLiteral) && next.yytext == text;
        }

        void Advance()
        {
            // White-space tokens are dropped here, so they never reach the parse stack.
            do next = m_lexer.Next(); while (next is empty);
        }

        void Shift()
        {
            // The consumed token goes onto the parse stack, where the next Reduce counts it among
            // its symbols.
            Push(next);
            Advance();
        }

        void Expect(string text)
        {
            // A mismatch throws through Error, so Shift is reached only for the expected token.
            if (!Is(text))
                Error();
            Shift();
        }

        /// <summary>
        /// Identifier that is not a keyword.
        /// </summary>
        void Name()
        {
            // The token class is checked first, so a number or punctuation is never taken for a
            // name.
            if (!(next is Identifier) || keywords.Contains(next.yytext))
                Error();
            Shift();
        }

        void Error()
        {
            // At the end of the text next is null, so there is no token or line to name.
            m_erh.Error(next == null ? "syntax error at the end of the script"
                : "syntax error at '" + next.yytext + "' on line " + next.yyline);
        }
    }
}
