using System.Collections.Generic;
using Tools;

namespace ScriptDotNet
{
    /// <summary>
    /// Base of all nodes. Nodes holds the children in source order; a node that only passes its
    /// child on keeps it there.
    /// </summary>
    internal class JsProg : SYMBOL
    {
        public List<JsProg> Nodes = new List<JsProg>();

        public JsProg(Parser yyp) : base(yyp) {}

        public JsProg(Parser yyp, JsProg node) : base(yyp)
        {
            Nodes.Add(node);
        }

        /// <summary>
        /// Runs the children in order and stops when a break, continue or return is pending.
        /// </summary>
        public virtual void Execute(ScriptContext Context)
        {
            foreach (JsProg node in Nodes)
            {
                node.Execute(Context);
                if (Context.jump != null)
                    return;
            }
        }

        /// <summary>
        /// The value of the only child, or null when there is none.
        /// </summary>
        public virtual object evaluate(ScriptContext Context)
        {
            return Nodes.Count == 0 ? null : Nodes[0].evaluate(Context);
        }

        #region SYMBOL Members

        public override string yyname
        {
            get { return "JsProg"; }
        }

        public override int yynum
        {
            get { return (int)RuleConstants.JsProg; }
        }

        #endregion
    }
}
