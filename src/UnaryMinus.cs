/*
 * Negates its operand as a double.
 */
using System;

namespace ScriptDotNet
{
    internal class UnaryMinus : UnaryExpression
    {
        public UnaryMinus(Tools.Parser yyp, UnaryExpression e)
            : base(yyp)
        {
            Nodes.Add(e);
        }

        public override object evaluate(ScriptContext Context)
        {
            return -Convert.ToDouble(Nodes[0].evaluate(Context));
        }

        #region SYMBOL Members

        public override string yyname
        {
            get { return "UnaryMinus"; }
        }

        public override int yynum
        {
            get { return (int)RuleConstants.UnaryMinus; }
        }

        #endregion
    }
}
