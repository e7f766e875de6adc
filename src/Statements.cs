namespace ScriptDotNet
{
    internal class Statements : JsProg
    {
        public Statements(Tools.Parser yyp)
            : base(yyp)
        {
        }

        /// <summary>
        /// As in Prog, the head statement goes before the statements of the rest.
        /// </summary>
        public Statements(Tools.Parser yyp, Statement statement, Statements statements)
            : base(yyp, statement)
        {
            Nodes.AddRange(statements.Nodes);
        }

        #region SYMBOL Members

        public override string yyname
        {
            get { return "Statements"; }
        }

        public override int yynum
        {
            get { return (int)RuleConstants.Statements; }
        }

        #endregion
    }
}
