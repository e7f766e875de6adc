/*
 * Holds a braced block as one node whose only child is the Statements list; running it uses
 * JsProg.Execute, which stops at the first pending break, continue or return.
 */
namespace ScriptDotNet
{
    /// <summary>
    /// A block: its statements run in order.
    /// </summary>
    internal class CompoundStatement : JsProg
    {
        public CompoundStatement(Tools.Parser yyp, Statements statements)
            : base(yyp, statements)
        {
        }

        #region SYMBOL Members

        public override string yyname
        {
            get { return "CompoundStatement"; }
        }

        public override int yynum
        {
            get { return (int)RuleConstants.CompoundStatement; }
        }

        #endregion
    }
}
