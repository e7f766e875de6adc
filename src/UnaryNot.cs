/*
 * Inverts a bool operand.
 */
namespace ScriptDotNet
{
    internal class UnaryNot : UnaryExpression
    {
        public UnaryNot(Tools.Parser yyp, UnaryExpression e)
            : base(yyp)
        {
            Nodes.Add(e);
        }

        public override object evaluate(ScriptContext Context)
        {
            // Only a bool works: the unboxing cast throws for numbers, strings and null, so !0 is
            // not true here.
            return !(bool)Nodes[0].evaluate(Context);
        }

        #region SYMBOL Members

        public override string yyname
        {
            get { return "UnaryNot"; }
        }

        public override int yynum
        {
            get { return (int)RuleConstants.UnaryNot; }
        }

        #endregion
    }
}
