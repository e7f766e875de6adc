/*
 * Serves as the base type for the primary forms: identifiers, constants and array literals. It
 * adds only the parser symbol name and rule number and defines no evaluation of its own.
 */
namespace ScriptDotNet
{
    /// <summary>
    /// reduction rule 46
    /// </summary>
    internal class PrimaryExpression : ScriptDotNet.MemberExpression
    {

        #region SYMBOL Members

        public override string yyname
        {
            get { return "PrimaryExpression"; }
        }

        public override int yynum
        {
            get { return (int)RuleConstants.PrimaryExpression; }
        }



        #endregion

        public PrimaryExpression(Tools.Parser yyp)
            : base(yyp)
        {
        }
    }
}
