/*
 * Repeats the body while the condition, which must evaluate to a bool, is true, checking it before
 * every round.
 */
namespace ScriptDotNet
{
    internal class WhileStatement : Statement
    {
        JsProg condition, body;

        public WhileStatement(Tools.Parser yyp, JsProg condition, JsProg body)
            : base(yyp)
        {
            this.condition = condition;
            this.body = body;
        }

        public override void Execute(ScriptContext Context)
        {
            while ((bool)condition.evaluate(Context))
            {
                body.Execute(Context);
                // LoopEnds clears a break or continue; a return ends the loop but stays pending
                // for the enclosing blocks and Function.Call.
                if (Context.LoopEnds())
                    break;
            }
        }

        #region SYMBOL Members

        public override string yyname
        {
            get { return "WhileStatement"; }
        }

        public override int yynum
        {
            get { return (int)RuleConstants.WhileStatement; }
        }

        #endregion
    }
}
