/*
 * Wraps one top-level item: the one-argument constructor serves Function, which keeps its parts in
 * fields, and the other keeps a statement as the only child for JsProg to run.
 */
namespace ScriptDotNet
{
    internal class Element : JsProg
    {
        public Element(Tools.Parser yyp)
            : base(yyp)
        {
        }

        public Element(Tools.Parser yyp, JsProg statement)
            : base(yyp, statement)
        {
        }

        #region SYMBOL Members

        public override string yyname
        {
            get { return "Element"; }
        }

        public override int yynum
        {
            get { return (int)RuleConstants.Element; }
        }

        #endregion
    }
}
