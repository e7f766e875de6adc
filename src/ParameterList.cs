namespace ScriptDotNet
{
    internal class ParameterList : Variables
    {
        public ParameterList(Tools.Parser yyp, string id)
            : base(yyp)
        {
            Names.Add(id);
        }

        /// <summary>
        /// As in ArgumentList, the tail is built first and the name goes before its names.
        /// </summary>
        public ParameterList(Tools.Parser yyp, string id, ParameterList pl)
            : base(yyp)
        {
            Names.Add(id);
            Names.AddRange(pl.Names);
        }

        #region SYMBOL Members

        public override string yyname
        {
            get { return "ParameterList"; }
        }

        public override int yynum
        {
            get { return (int)RuleConstants.ParameterList; }
        }

        #endregion
    }
}
