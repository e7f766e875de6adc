namespace ScriptDotNet {
using Tools;

  /**
   * JsProg -> Prog
   */
  internal class JsProg_1 : JsProg {
    /// <summary>
    /// StackAt(0) is the top of the parser stack, which holds the rightmost symbol of the rule
    /// being reduced. StackAt(n) reaches n symbols further left. The cast throws
    /// InvalidCastException if the slot holds another symbol type.
    /// </summary>
    public JsProg_1(Parser yyq) : base(yyq, (Prog)yyq.StackAt(0).m_value)  {}
  }

  /**
   * Prog -> Element Prog
   */
  internal class Prog_1 : Prog {
    /// <summary>
    /// Element sits one slot below the top and Prog is on top, so the head element comes before the
    /// rest of the program.
    /// </summary>
    public Prog_1(Parser yyq) : base(yyq, (Element)yyq.StackAt(1).m_value, (Prog)yyq.StackAt(0).m_value)  {}
  }

  /* REDUCTIONS FOR CLASS Function */

  /**
   * Function -> function Identifier ( ParameterListOpt ) CompoundStatement
   */
  internal class Function_1 : Function {
    /// <summary>
    /// Slots count back from the CompoundStatement: ")" is 1, ParameterListOpt 2, "(" 3, Identifier
    /// 4 and the keyword 5. Adding or removing a symbol in the rule shifts every index.
    /// </summary>
    public Function_1(Parser yyq) : base(yyq, (Identifier)yyq.StackAt(4).m_value, (ParameterListOpt)yyq.StackAt(2).m_value, (CompoundStatement)yyq.StackAt(0).m_value)  {}
  }
  /**
   * Element -> Statement
   */
  internal class Element_1 : Element {
    public Element_1(Parser yyq) : base(yyq, (Statement)yyq.StackAt(0).m_value)  {}
  }

  /* REDUCTIONS FOR CLASS ParameterListOpt */

  /**
   * ParameterListOpt -> [ ParameterList ]
   */
  internal class ParameterListOpt_1 : ParameterListOpt {
    public ParameterListOpt_1(Parser yyq) : base(yyq, (ParameterList)yyq.StackAt(0).m_value)  {}
  }

  /* REDUCTIONS FOR CLASS ParameterList */

  /**
   * ParameterList -> Identifier
   */
  internal class ParameterList_1 : ParameterList {
    /// <summary>
    /// Only the identifier's text is kept, not the token symbol.
    /// </summary>
    public ParameterList_1(Parser yyq) : base(yyq, ((Identifier)yyq.StackAt(0).m_value).yytext)  {}
  }

  /**
   * ParameterList -> Identifier , ParameterList
   */
  internal class ParameterList_2 : ParameterList {
    /// <summary>
    /// Identifier is at 2, the comma at 1 and the rest of the list at 0. The rule is
    /// right-recursive, so the first name in the source is reduced last.
    /// </summary>
    public ParameterList_2(Parser yyq) : base(yyq, ((Identifier)yyq.StackAt(2).m_value).yytext, (ParameterList)yyq.StackAt(0).m_value)  {}
  }

  /* REDUCTIONS FOR CLASS CompoundStatement */

  /**
   * CompoundStatement -> { Statements }
   */
  internal class CompoundStatement_1 : CompoundStatement {
    /// <summary>
    /// The braces take slots 2 and 0. Only the statement list is kept.
    /// </summary>
    public CompoundStatement_1(Parser yyq) : base(yyq, (Statements)yyq.StackAt(1).m_value)  {}
  }

  /* REDUCTIONS FOR CLASS Statements */

  /**
   * Statements -> Statement Statements
   */
  internal class Statements_1 : Statements {
    public Statements_1(Parser yyq) : base(yyq, (Statement)yyq.StackAt(1).m_value, (Statements)yyq.StackAt(0).m_value)  {}
  }

  /* REDUCTIONS FOR CLASS IfStatement */

  /**
   * IfStatement -> if Condition Statement
   */
  internal class IfStatement_1 : IfStatement {
    /// <summary>
    /// A null else branch marks an if without else.
    /// </summary>
    public IfStatement_1(Parser yyq) : base(yyq, (Condition)yyq.StackAt(1).m_value, (Statement)yyq.StackAt(0).m_value, null)  {}
  }

  /**
   * IfStatement -> if Condition Statement else Statement
   */
  internal class IfStatement_2 : IfStatement {
    public IfStatement_2(Parser yyq) : base(yyq, (Condition)yyq.StackAt(3).m_value, (Statement)yyq.StackAt(2).m_value, (Statement)yyq.StackAt(0).m_value)  {}
  }

  /* REDUCTIONS FOR CLASS WhileStatement */

  /**
   * WhileStatement -> while Condition Statement
   */
  internal class WhileStatement_1 : WhileStatement {
    public WhileStatement_1(Parser yyq) : base(yyq, (Condition)yyq.StackAt(1).m_value, (Statement)yyq.StackAt(0).m_value)  {}
  }

  /* REDUCTIONS FOR CLASS ForStatement */

  /**
   * ForStatement -> for ( ExpressionOpt ; ExpressionOpt ; ExpressionOpt ) Statement
   */
  internal class ForStatement_1 : ForStatement {
    /// <summary>
    /// Counting back from the body: ")" is 1, the third ExpressionOpt 2, ";" 3, the second 4, ";" 5
    /// and the first 6.
    /// </summary>
    public ForStatement_1(Parser yyq) : base(yyq, (ExpressionOpt)yyq.StackAt(6).m_value, (ExpressionOpt)yyq.StackAt(4).m_value, (ExpressionOpt)yyq.StackAt(2).m_value, (Statement)yyq.StackAt(0).m_value)  {}
  }

  /* REDUCTIONS FOR CLASS Statement */

  /**
   * Statement -> CompoundStatement
   */
  internal class Statement_1 : Statement {
    public Statement_1(Parser yyq) : base(yyq, (CompoundStatement)yyq.StackAt(0).m_value)  {}
  }

  /**
   * Statement -> Expression ;
   */
  internal class Statement_2 : Statement {
    public Statement_2(Parser yyq) : base(yyq, (Expression)yyq.StackAt(1).m_value)  {}
  }

  /// <summary>
  /// BreakStatment keeps this spelling, and BreakStatment_1 derives from it, so a rename has to
  /// cover both.
  /// </summary>
  internal class BreakStatment : Statement {
    public BreakStatment(Parser yyq) : base(yyq)  {}

    public override void Execute(ScriptContext Context) { Context.jump = this; }
  }

  /**
   * BreakStatment -> break ;
   */
  internal class BreakStatment_1 : BreakStatment {
    public BreakStatment_1(Parser yyq) : base(yyq)  {}
  }

  /**
   * ContinueStatement -> continue ;
   */
  internal class ContinueStatement_1 : ContinueStatement {
    public ContinueStatement_1(Parser yyq) : base(yyq)  {}
  }

  /* REDUCTIONS FOR CLASS ReturnStatement */

  /**
   * ReturnStatement -> return ExpressionOpt ;
   */
  internal class ReturnStatement_1 : ReturnStatement {
    public ReturnStatement_1(Parser yyq) : base(yyq, (ExpressionOpt)yyq.StackAt(1).m_value)  {}
  }

  /* REDUCTIONS FOR CLASS VarStatement */

  /**
   * VarStatement -> var Variables ;
   */
  internal class VarStatement_1 : VarStatement {
    public VarStatement_1(Parser yyq) : base(yyq, (Variables)yyq.StackAt(1).m_value)  {}
  }

  /* REDUCTIONS FOR CLASS Condition */

  /**
   * Condition -> ( Expression )
   */
  internal class Condition_1 : Condition {
    public Condition_1(Parser yyq) : base(yyq, (Expression)yyq.StackAt(1).m_value)  {}
  }

  /* REDUCTIONS FOR CLASS Variable */

  internal class Variable : SYMBOL {
    public Variable(Parser yyq) : base(yyq)  {}

    public override string yyname {
      get { return "Variable"; }
    }

    public override int yynum {
      get { return 89; }
    }
  }

  /* REDUCTIONS FOR CLASS ExpressionOpt */

  /**
   * ExpressionOpt -> Expression
   */
  internal class ExpressionOpt_1 : ExpressionOpt {
    public ExpressionOpt_1(Parser yyq) : base(yyq, (Expression)yyq.StackAt(0).m_value)  {}
  }

  /**
   * Expression -> ( Expression )
   */
  internal class Expression_1 : Expression {
    public Expression_1(Parser yyq) : base(yyq, (Expression)yyq.StackAt(1).m_value)  {}
  }

  /**
   * Expression -> UnaryExpression
   */
  internal class Expression_2 : Expression {
    public Expression_2(Parser yyq) : base(yyq, (UnaryExpression)yyq.StackAt(0).m_value)  {}
  }

  /**
   * NewExpression -> new Identifier ( ArgumentListOpt )
   */
  internal class NewExpression_1 : NewExpression {
    /// <summary>
    /// new is at 4, Identifier 3, "(" 2, ArgumentListOpt 1 and ")" 0. The type is passed only by
    /// name and is looked up when the node is evaluated.
    /// </summary>
    public NewExpression_1(Parser yyq) : base(yyq, ((Identifier)yyq.StackAt(3).m_value).yytext, (ArgumentListOpt)yyq.StackAt(1).m_value)  {}
  }

  /**
   * AssignmentExpression -> MemberExpression = Expression
   */
  internal class AssignmentExpression_1 : AssignmentExpression {
    public AssignmentExpression_1(Parser yyq) : base(yyq, (MemberExpression)yyq.StackAt(2).m_value, (Expression)yyq.StackAt(0).m_value)  {}
  }

  /**
   * Expression -> Expression - Expression
   */
  internal class Expression_3 : Expression {
    /// <summary>
    /// The left operand sits two slots below the top and the right one is on top. That order
    /// matters for "-", "/", "&lt;" and "&gt;", where swapping changes the result; for example, 8 -
    /// 2 would become 2 - 8.
    /// </summary>
    public Expression_3(Parser yyq) : base(yyq, (Expression)yyq.StackAt(2).m_value, (Expression)yyq.StackAt(0).m_value, "-")  {}
  }

  /**
   * Expression -> Expression + Expression
   */
  internal class Expression_4 : Expression {
    public Expression_4(Parser yyq) : base(yyq, (Expression)yyq.StackAt(2).m_value, (Expression)yyq.StackAt(0).m_value, "+")  {}
  }

  /**
   * Expression -> Expression / Expression
   */
  internal class Expression_5 : Expression {
    public Expression_5(Parser yyq) : base(yyq, (Expression)yyq.StackAt(2).m_value, (Expression)yyq.StackAt(0).m_value, "/")  {}
  }

  /**
   * Expression -> Expression * Expression
   */
  internal class Expression_6 : Expression {
    public Expression_6(Parser yyq) : base(yyq, (Expression)yyq.StackAt(2).m_value, (Expression)yyq.StackAt(0).m_value, "*")  {}
  }

  /**
   * Expression -> Expression == Expression
   */
  internal class Expression_7 : Expression {
    public Expression_7(Parser yyq) : base(yyq, (Expression)yyq.StackAt(2).m_value, (Expression)yyq.StackAt(0).m_value, "==")  {}
  }

  /**
   * Expression -> Expression != Expression
   */
  internal class Expression_8 : Expression {
    public Expression_8(Parser yyq) : base(yyq, (Expression)yyq.StackAt(2).m_value, (Expression)yyq.StackAt(0).m_value, "!=")  {}
  }

  /**
   * Expression -> Expression < Expression
   */
  internal class Expression_9 : Expression {
    public Expression_9(Parser yyq) : base(yyq, (Expression)yyq.StackAt(2).m_value, (Expression)yyq.StackAt(0).m_value, "<")  {}
  }

  /**
   * Expression -> Expression > Expression
   */
  internal class Expression_10 : Expression {
    public Expression_10(Parser yyq) : base(yyq, (Expression)yyq.StackAt(2).m_value, (Expression)yyq.StackAt(0).m_value, ">")  {}
  }

  /**
   * UnaryExpression -> MemberExpression
   */
  internal class UnaryExpression_1 : UnaryExpression {
    public UnaryExpression_1(Parser yyq) : base(yyq, (MemberExpression)yyq.StackAt(0).m_value)  {}
  }

  /* REDUCTIONS FOR CLASS UnaryMinus */

  /**
   * UnaryMinus -> - UnaryExpression
   */
  internal class UnaryMinus_1 : UnaryMinus {
    public UnaryMinus_1(Parser yyq) : base(yyq, (UnaryExpression)yyq.StackAt(0).m_value)  {}
  }

  /* REDUCTIONS FOR CLASS UnaryNot */

  /**
   * UnaryNot -> ! UnaryExpression
   */
  internal class UnaryNot_1 : UnaryNot {
    public UnaryNot_1(Parser yyq) : base(yyq, (UnaryExpression)yyq.StackAt(0).m_value)  {}
  }

  /* REDUCTIONS FOR CLASS MemberExpression */

  /**
   * MemberExpression -> PrimaryExpression
   */
  internal class MemberExpression_1 : MemberExpression {
    public MemberExpression_1(Parser yyq) : base(yyq, (PrimaryExpression)yyq.StackAt(0).m_value)  {}
  }

  /**
   * ResolvingMemberExpression -> PrimaryExpression . MemberExpression
   */
  internal class ResolvingMemberExpression_1 : ResolvingMemberExpression {
    public ResolvingMemberExpression_1(Parser yyq) : base(yyq, (PrimaryExpression)yyq.StackAt(2).m_value, (MemberExpression)yyq.StackAt(0).m_value)  {}
  }

  /**
   * ArrayMemberExpression -> PrimaryExpression [ Expression ]
   */
  internal class ArrayMemberExpression_1 : ArrayMemberExpression {
    /// <summary>
    /// The brackets take slots 2 and 0, and the index expression takes slot 1.
    /// </summary>
    public ArrayMemberExpression_1(Parser yyq) : base(yyq, (PrimaryExpression)yyq.StackAt(3).m_value, (Expression)yyq.StackAt(1).m_value)  {}
  }

  /**
   * FunctionCall -> PrimaryExpression ( ArgumentListOpt )
   */
  internal class FunctionCall_1 : FunctionCall {
    public FunctionCall_1(Parser yyq) : base(yyq, (PrimaryExpression)yyq.StackAt(3).m_value, (ArgumentListOpt)yyq.StackAt(1).m_value)  {}
  }

  /* REDUCTIONS FOR CLASS IdnExpression */

  /**
   * IdnExpression -> Identifier
   */
  internal class IdnExpression_1 : IdnExpression {
    /// <summary>
    /// Only the name is kept. It is resolved when the expression is evaluated.
    /// </summary>
    public IdnExpression_1(Parser yyq) : base(yyq, ((Identifier)yyq.StackAt(0).m_value).yytext)  {}
  }

  /* REDUCTIONS FOR CLASS ConstExpression */

  /**
   * ConstExpression -> FloatingPointLiteral
   */
  internal class ConstExpression_1 : ConstExpression {
    public ConstExpression_1(Parser yyq) : base(yyq, ((FloatingPointLiteral)yyq.StackAt(0).m_value).yylval)  {}
  }

  /**
   * ConstExpression -> StringLiteral
   */
  internal class ConstExpression_2 : ConstExpression {
    /// <summary>
    /// The literal's token text is stored as the constant.
    /// </summary>
    public ConstExpression_2(Parser yyq) : base(yyq, ((StringLiteral)yyq.StackAt(0).m_value).yytext)  {}
  }

  /**
   * ConstArrayExpression -> [ ArgumentListOpt ]
   */
  internal class ConstArrayExpression_1 : ConstArrayExpression {
    /// <summary>
    /// The brackets take slots 2 and 0, and the element list takes slot 1.
    /// </summary>
    public ConstArrayExpression_1(Parser yyq) : base(yyq, (ArgumentListOpt)yyq.StackAt(1).m_value)  {}
  }

  /**
   * ConstExpression -> false
   */
  internal class ConstExpression_3 : ConstExpression {
    /// <summary>
    /// false and true are stored as boxed bool constants.
    /// </summary>
    public ConstExpression_3(Parser yyq) : base(yyq, false)  {}
  }

  /**
   * ConstExpression -> true
   */
  internal class ConstExpression_4 : ConstExpression {
    public ConstExpression_4(Parser yyq) : base(yyq, true)  {}
  }

  /**
   * ConstExpression -> null
   */
  internal class ConstExpression_5 : ConstExpression {
    /// <summary>
    /// The constructor without a value leaves val at its default null, which serves as the value of
    /// the null literal.
    /// </summary>
    public ConstExpression_5(Parser yyq) : base(yyq)  {}
  }

  /* REDUCTIONS FOR CLASS ArgumentListOpt */

  /**
   * ArgumentListOpt -> [ ArgumentList ]
   */
  internal class ArgumentListOpt_1 : ArgumentListOpt {
    public ArgumentListOpt_1(Parser yyq) : base(yyq, (ArgumentList)yyq.StackAt(0).m_value)  {}
  }

  /* REDUCTIONS FOR CLASS ArgumentList */

  /**
   * ArgumentList -> Expression
   */
  internal class ArgumentList_1 : ArgumentList {
    public ArgumentList_1(Parser yyq) : base(yyq, (Expression)yyq.StackAt(0).m_value)  {}
  }

  /**
   * ArgumentList -> Expression , ArgumentList
   */
  internal class ArgumentList_2 : ArgumentList {
    /// <summary>
    /// The expression is at 2, the comma at 1 and the tail at 0. ArgumentList prepends the
    /// expression to the tail's nodes, so arguments stay in source order.
    /// </summary>
    public ArgumentList_2(Parser yyq) : base(yyq, (Expression)yyq.StackAt(2).m_value, (ArgumentList)yyq.StackAt(0).m_value)  {}
  }
}
