namespace ScriptDotNet
{
    /// <summary>
    /// reduction rule 51
    /// </summary>
    internal class Condition: Expression
    {
        /// <summary>
        /// This node adds no evaluation of its own. The wrapped expression goes to the Expression
        /// base constructor, and evaluation comes from that base.
        /// </summary>
        public Condition(Tools.Parser yyp, Expression exp)
            : base(yyp, exp)
        {

        }

        #region SYMBOL Members

        public override string yyname
        {
            get { return "Condition"; }
        }

        public override int yynum
        {
            get { return (int)RuleConstants.Condition; }
        }



        #endregion

        public Condition(Tools.Parser yyp)
            : base(yyp)
        {
        }
    }
}
