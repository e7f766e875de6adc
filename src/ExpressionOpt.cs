namespace ScriptDotNet
{
    /// <summary>
    /// An expression that may be left out; then its value is null.
    /// </summary>
    internal class ExpressionOpt : JsProg
    {
        public ExpressionOpt(Tools.Parser yyp)
            : base(yyp)
        {
        }

        public ExpressionOpt(Tools.Parser yyp, Expression e)
            : base(yyp, e)
        {
        }

        #region SYMBOL Members

        public override string yyname
        {
            get { return "ExpressionOpt"; }
        }

        public override int yynum
        {
            get { return (int)RuleConstants.ExpressionOpt; }
        }

        #endregion
    }
}
