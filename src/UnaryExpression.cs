/*
 * Passes a member expression's value through unchanged as its only child; UnaryMinus and UnaryNot
 * use the bare constructor and add their own operand.
 */
namespace ScriptDotNet
{
    internal class UnaryExpression : Expression
    {
        public UnaryExpression(Tools.Parser yyp)
            : base(yyp)
        {
        }

        public UnaryExpression(Tools.Parser yyp, MemberExpression me)
            : base(yyp, me)
        {
        }

        #region SYMBOL Members

        public override string yyname
        {
            get { return "UnaryExpression"; }
        }

        public override int yynum
        {
            get { return (int)RuleConstants.UnaryExpression; }
        }

        #endregion
    }
}
