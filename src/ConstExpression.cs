/*
 * Holds a literal value fixed at parse time and returns it unchanged from every evaluation,
 * ignoring the context. The parser-only constructor leaves val null, which is how the null literal
 * is represented.
 */
namespace ScriptDotNet
{
    /// <summary>
    /// reduction rule 47
    /// </summary>
    internal class ConstExpression: PrimaryExpression
    {
        public object val;

        public ConstExpression(Tools.Parser yyp, object val)
            : base(yyp)
        {
            this.val = val;
        }

        public ConstExpression(Tools.Parser yyp)
            : base(yyp)
        {

        }
        
        public override object evaluate(ScriptContext Context)
        {
            return val;
        }

        #region SYMBOL Members

        public override string yyname
        {
            get { return "ConstExpression"; }
        }

        public override int yynum
        {
            get { return (int)RuleConstants.ConstExpression; }
        }



        #endregion
    }
}
