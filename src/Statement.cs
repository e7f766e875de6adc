/*
 * Base for statement nodes: the one-child form runs its child through JsProg.Execute, while
 * subclasses keep their parts in fields and override Execute.
 */
namespace ScriptDotNet
{
    internal class Statement : JsProg
    {
        public Statement(Tools.Parser yyp)
            : base(yyp)
        {
        }

        public Statement(Tools.Parser yyp, JsProg node)
            : base(yyp, node)
        {
        }

        #region SYMBOL Members

        public override string yyname
        {
            get { return "Statement"; }
        }

        public override int yynum
        {
            get { return (int)RuleConstants.Statement; }
        }

        #endregion
    }
}
