namespace ScriptDotNet
{
    /// <summary>
    /// The yynum of each node class. The numbers that the node classes' comments name stay fixed.
    /// </summary>
    internal enum RuleConstants
    {
        /// <summary>
        /// Supplies the yynum each node class reports. Each member with no explicit value is the
        /// previous one plus one, so Prog is 21 and Element 22.
        /// </summary>
        JsProg = 20,
        Prog,
        Element,
        Function,
        ParameterListOpt,
        ParameterList,
        Variables,
        CompoundStatement,
        Statements,
        Statement,
        IfStatement,
        WhileStatement,
        ForStatement,
        ContinueStatement,
        ReturnStatement,
        VarStatement,
        ExpressionOpt,
        Expression,
        AssignmentExpression,
        UnaryExpression,
        UnaryMinus,
        UnaryNot,
        MemberExpression,
        ResolvingMemberExpression,
        ArgumentList,
        ArgumentListOpt,
        /// <summary>
        /// Inserting a member above here shifts every implicit value after it; the explicit values
        /// from here on do not move.
        /// </summary>
        ArrayMemberExpression = 44,
        FunctionCall = 45,
        PrimaryExpression = 46,
        ConstExpression = 47,
        IdnExpression = 48,
        NewExpression = 49,
        ConstArrayExpression = 50,
        Condition = 51
    }
}
