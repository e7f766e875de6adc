/*
 * Creates an object from a type registered in the context's type_table under the name tn.
 * Arguments are evaluated in order, and their runtime types select the public constructor; if no
 * constructor matches those types, the expression evaluates to null.
 */
using System;
using System.Reflection;

namespace ScriptDotNet
{
    /// <summary>
    /// reduction rule 49
    /// </summary>
    internal class NewExpression : Expression
    {
        public ArgumentListOpt args;
        public string tn;


        public NewExpression(Tools.Parser yyp, string tn, ArgumentListOpt args)
            : base(yyp)
        {
            this.tn = tn;
            this.args = args;
        }

        public override object evaluate(ScriptContext Context)
        {
            object[] objs = new object[args.Nodes.Count];
            Type[] types = new Type[args.Nodes.Count];
            for (int i = 0; i < args.Nodes.Count; i++)
            {
                objs[i] = ((Expression)args.Nodes[i]).evaluate(Context);
                // Each argument must be non-null, because GetType is called on it.
                types[i] = objs[i].GetType();
            }

            // tn must be a key registered in type_table.
            Type t = Context.type_table[tn];

            ConstructorInfo ci = t.GetConstructor(types);
            if (ci != null)
                return ci.Invoke(objs);

            return null;
        }

        #region SYMBOL Members

        public override string yyname
        {
            get { return "NewExpression"; }
        }

        public override int yynum
        {
            get { return (int)RuleConstants.NewExpression; }
        }

        #endregion

        public NewExpression(Tools.Parser yyp)
            : base(yyp)
        {
        }
    }
}
