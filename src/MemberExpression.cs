/*
 * Base node for a primary expression that may be followed by a member, index or call suffix; this
 * plain form only forwards to its PrimaryExpression.
 */
namespace ScriptDotNet
{
    internal class MemberExpression : Expression
    {
        /// <summary>
        /// The PrimaryExpression this node wraps; the subclasses leave it null.
        /// </summary>
        public PrimaryExpression e1;

        public MemberExpression(Tools.Parser yyp)
            : base(yyp)
        {
        }

        public MemberExpression(Tools.Parser yyp, PrimaryExpression e1)
            : base(yyp)
        {
            this.e1 = e1;
        }

        /// <summary>
        /// Reads e1 directly, not Nodes as Expression.evaluate would, because both constructors
        /// here leave Nodes empty.
        /// </summary>
        public override object evaluate(ScriptContext Context)
        {
            return e1.evaluate(Context);
        }

        #region SYMBOL Members

        public override string yyname
        {
            get { return "MemberExpression"; }
        }

        public override int yynum
        {
            get { return (int)RuleConstants.MemberExpression; }
        }

        #endregion
    }
}
