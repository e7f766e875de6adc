namespace ScriptDotNet
{
    internal class ArgumentListOpt : ArgumentList
    {
        public ArgumentListOpt(Tools.Parser yyp, ArgumentList al) 
            : base(yyp)
        {
            // Copies the node references of al into this list in the same order. al must not be
            // null.
            Nodes.AddRange(al.Nodes);
        }

        #region SYMBOL Members

        public override string yyname
        {
            get { return "ArgumentListOpt"; }
        }

        public override int yynum
        {
            get { return (int)RuleConstants.ArgumentListOpt; }
        }

        #endregion

        public ArgumentListOpt(Tools.Parser yyp)
            : base(yyp)
        {
        }
    }

}
