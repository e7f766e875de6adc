/*
 * Evaluates an assignment node: the right-hand side is computed once, stored through whichever
 * kind of target the parser built, and returned, so a chain such as a = b = 1 passes the same
 * value outward.
 */
namespace ScriptDotNet
{
    internal class AssignmentExpression : Expression
    {
        MemberExpression target;
        Expression value;

        public AssignmentExpression(Tools.Parser yyp, MemberExpression target, Expression value)
            : base(yyp)
        {
            this.target = target;
            this.value = value;
        }

        /// <summary>
        /// a.b... goes to ResolvingMemberExpression.SetValue, a[i] to ArrayMemberExpression.SetValue,
        /// and a plain name to the scope. The value is the value assigned.
        /// </summary>
        public override object evaluate(ScriptContext Context)
        {
            object v = value.evaluate(Context);
            // The two subclasses must be caught before the fallback, because they leave e1 null
            // and the fallback reads e1 as the plain name to set.
            if (target is ResolvingMemberExpression)
                ((ResolvingMemberExpression)target).SetValue(Context, null, null, v);
            else if (target is ArrayMemberExpression)
                ((ArrayMemberExpression)target).SetValue(Context, null, v);
            else
                Context.SetValue(((IdnExpression)target.e1).IdName, v);
            return v;
        }

        #region SYMBOL Members

        public override string yyname
        {
            get { return "AssignmentExpression"; }
        }

        public override int yynum
        {
            get { return (int)RuleConstants.AssignmentExpression; }
        }

        #endregion
    }
}
