/*
 * Picks one branch by the condition's value and runs it; a jump set inside the branch stays on the
 * context for the enclosing block or loop.
 */
namespace ScriptDotNet
{
    internal class IfStatement : Statement
    {
        JsProg condition, then, otherwise;

        public IfStatement(Tools.Parser yyp, JsProg condition, JsProg then, JsProg otherwise)
            : base(yyp)
        {
            this.condition = condition;
            this.then = then;
            this.otherwise = otherwise;
        }

        public override void Execute(ScriptContext Context)
        {
            // The value must be a bool: a number or null makes the cast throw rather than count as
            // true or false.
            if ((bool)condition.evaluate(Context))
                then.Execute(Context);
            else if (otherwise != null)
                otherwise.Execute(Context);
        }

        #region SYMBOL Members

        public override string yyname
        {
            get { return "IfStatement"; }
        }

        public override int yynum
        {
            get { return (int)RuleConstants.IfStatement; }
        }

        #endregion
    }
}
