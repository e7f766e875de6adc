/*
 * Collects argument expressions into one flat node list in source order: the two-argument
 * constructor stores e first and then appends al's nodes, so a right-recursive parse of a, b, c
 * yields [a, b, c].
 */
namespace ScriptDotNet
{
    internal class ArgumentList : JsProg
    {
        public ArgumentList(Tools.Parser yyp, Expression e)
            : base(yyp)
        {
            Nodes.Add(e);
        }

        public ArgumentList(Tools.Parser yyp, Expression e, ArgumentList al)
            : base(yyp)
        {
            Nodes.Add(e);
            Nodes.AddRange(al.Nodes);
        }

        #region SYMBOL Members

        public override string yyname
        {
            get { return "ArgumentList"; }
        }

        public override int yynum
        {
            get { return (int)RuleConstants.ArgumentList; }
        }

        #endregion

        public ArgumentList(Tools.Parser yyp)
            : base(yyp)
        {
        }
    }

}
