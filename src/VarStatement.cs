/*
 * Declares each listed name in the innermost scope when run; inside a call this makes the name
 * local, so later assignments there do not reach a global.
 */
namespace ScriptDotNet
{
    internal class VarStatement : Statement
    {
        Variables variables;

        public VarStatement(Tools.Parser yyp, Variables variables)
            : base(yyp)
        {
            this.variables = variables;
        }

        public override void Execute(ScriptContext Context)
        {
            // Declare keeps any value the name already has, so var x; after x = 1 in the same
            // scope leaves x as 1.
            foreach (string name in variables.Names)
                Context.Declare(name);
        }

        #region SYMBOL Members

        public override string yyname
        {
            get { return "VarStatement"; }
        }

        public override int yynum
        {
            get { return (int)RuleConstants.VarStatement; }
        }

        #endregion
    }
}
