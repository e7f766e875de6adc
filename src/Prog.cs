namespace ScriptDotNet
{
    internal class Prog : JsProg
    {
        public Prog(Tools.Parser yyp)
            : base(yyp)
        {
        }

        /// <summary>
        /// The rule is right-recursive, so the rest is built first and the head element goes
        /// before its elements.
        /// </summary>
        public Prog(Tools.Parser yyp, JsProg element, JsProg prog)
            : base(yyp, element)
        {
            Nodes.AddRange(prog.Nodes);
        }

        #region SYMBOL Members

        public override string yyname
        {
            get { return "Prog"; }
        }

        public override int yynum
        {
            get { return (int)RuleConstants.Prog; }
        }

        #endregion
    }
}
