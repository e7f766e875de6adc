using System.Collections.Generic;

namespace ScriptDotNet
{
    internal class ArgumentListOpt : ArgumentList
    {
        public ArgumentListOpt(Tools.Parser yyp, ArgumentList pl) 
            : base(yyp)
        {
            // Copies the node references of pl into this list in the same order. pl must not be
            // null.
            Nodes.AddRange(pl.Nodes);
        }

        #region iParserHandler<out ParserType> Members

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
