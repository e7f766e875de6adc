/*
 * Builds an object[] from a bracketed literal: each argument expression is evaluated in order with
 * the same context, and the results are stored at matching indices, so a two-element literal gives
 * a two-element object array.
 */
namespace ScriptDotNet
{
    /// <summary>
    /// reduction rule 50
    /// </summary>
    internal class ConstArrayExpression: PrimaryExpression
    {
        public ArgumentListOpt args;

        public ConstArrayExpression(Tools.Parser yyp, ArgumentListOpt args)
            : base(yyp)
        {
            this.args = args;
        }
        

        public override object evaluate(ScriptContext Context)
        {
            // An argument list with no nodes yields a zero-length array.
            object[] objs = new object[args.Nodes.Count];
            for(int i = 0; i < args.Nodes.Count;i++)
                objs[i] = ((Expression)args.Nodes[i]).evaluate(Context);

            return objs;
        }

        #region SYMBOL Members

        public override string yyname
        {
            get { return "ConstArrayExpression"; }
        }

        public override int yynum
        {
            get { return (int)RuleConstants.ConstArrayExpression; }
        }

        #endregion

        public ConstArrayExpression(Tools.Parser yyp)
            : base(yyp)
        {
        }
    }
}
