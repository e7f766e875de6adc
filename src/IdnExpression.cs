/*
 * Represents a bare identifier; evaluation returns whatever the context's Lookup gives for IdName.
 * ResolvingMemberExpression and FunctionCall read IdName directly instead, using it as a member or
 * method name rather than a variable.
 */
using System;

namespace ScriptDotNet
{
    /// <summary>
    /// reduction rule 48
    /// </summary>
    internal class IdnExpression : PrimaryExpression
    {
        public String IdName;

        public IdnExpression(Tools.Parser yyp, String id) : base(yyp)
        {
            IdName = id;
        }
        

        public override object evaluate(ScriptContext Context)
        {
            return Context.Lookup(IdName);
        }

        #region SYMBOL Members

        public override string yyname
        {
            get { return "IdnExpression"; }
        }

        public override int yynum
        {
            get { return (int)RuleConstants.IdnExpression; }
        }

        #endregion

        public IdnExpression(Tools.Parser yyp)
            : base(yyp)
        {
        }
    }
}
