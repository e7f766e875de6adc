namespace ScriptDotNet
{
    internal class ReturnStatement : Statement
    {
        public ReturnStatement(Tools.Parser yyp, JsProg e)
            : base(yyp, e)
        {
        }

        /// <summary>
        /// Leaves the call with the value of the expression, or null when there is none.
        /// </summary>
        public override void Execute(ScriptContext Context)
        {
            Context.result = evaluate(Context);
            Context.jump = this;
        }

        #region SYMBOL Members

        public override string yyname
        {
            get { return "ReturnStatement"; }
        }

        public override int yynum
        {
            get { return (int)RuleConstants.ReturnStatement; }
        }

        #endregion
    }
}
