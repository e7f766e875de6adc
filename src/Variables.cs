using System.Collections.Generic;

namespace ScriptDotNet
{
    /// <summary>
    /// The names of a var statement or of a function's parameters, in source order.
    /// </summary>
    internal class Variables : JsProg
    {
        public List<string> Names = new List<string>();

        public Variables(Tools.Parser yyp)
            : base(yyp)
        {
        }

        #region SYMBOL Members

        public override string yyname
        {
            get { return "Variables"; }
        }

        public override int yynum
        {
            get { return (int)RuleConstants.Variables; }
        }

        #endregion
    }
}
