/*
 * Runs a for loop from its four parsed parts: init once, then condition, body and step in turn.
 * After each body run, LoopEnds decides whether a break or return ends the loop.
 */
namespace ScriptDotNet
{
    internal class ForStatement : Statement
    {
        JsProg init, condition, step, body;

        public ForStatement(Tools.Parser yyp, JsProg init, JsProg condition, JsProg step, JsProg body)
            : base(yyp)
        {
            this.init = init;
            this.condition = condition;
            this.step = step;
            this.body = body;
        }

        /// <summary>
        /// An empty condition loops until break.
        /// </summary>
        public override void Execute(ScriptContext Context)
        {
            // A condition with no child counts as true; otherwise its value must be a bool or the
            // cast throws. Step still runs after a continue, since LoopEnds clears it.
            for (init.Execute(Context); condition.Nodes.Count == 0 || (bool)condition.evaluate(Context); step.Execute(Context))
            {
                body.Execute(Context);
                if (Context.LoopEnds())
                    break;
            }
        }

        #region SYMBOL Members

        public override string yyname
        {
            get { return "ForStatement"; }
        }

        public override int yynum
        {
            get { return (int)RuleConstants.ForStatement; }
        }

        #endregion
    }
}
