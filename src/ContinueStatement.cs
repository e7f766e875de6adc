/*
 * Marks a continue by making itself the pending jump; enclosing blocks stop on it, and the loop's
 * LoopEnds call clears it and lets the loop go on.
 */
namespace ScriptDotNet
{
    internal class ContinueStatement : Statement
    {
        public ContinueStatement(Tools.Parser yyp)
            : base(yyp)
        {
        }

        public override void Execute(ScriptContext Context)
        {
            Context.jump = this;
        }

        #region SYMBOL Members

        public override string yyname
        {
            get { return "ContinueStatement"; }
        }

        public override int yynum
        {
            get { return (int)RuleConstants.ContinueStatement; }
        }

        #endregion
    }
}
