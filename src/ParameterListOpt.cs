/*
 * Supplies a function's parameter names: none when the parentheses are empty, otherwise a copy of
 * the parsed ParameterList's names, which Function.Call binds by position.
 */
namespace ScriptDotNet
{
    internal class ParameterListOpt : Variables
    {
        public ParameterListOpt(Tools.Parser yyp)
            : base(yyp)
        {
        }

        public ParameterListOpt(Tools.Parser yyp, ParameterList pl)
            : base(yyp)
        {
            Names.AddRange(pl.Names);
        }

        #region SYMBOL Members

        public override string yyname
        {
            get { return "ParameterListOpt"; }
        }

        public override int yynum
        {
            get { return (int)RuleConstants.ParameterListOpt; }
        }

        #endregion
    }
}
