/*
 * Calls a function in one of two ways. Standing alone, evaluate looks up the name as a script
 * Function in the context and passes it the evaluated arguments. After a dot,
 * ResolvingMemberExpression calls CallFunction with the owning object, and a public .NET method of
 * that name is found and invoked by reflection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace ScriptDotNet
{
    /// <summary>
    /// reduction rule 45
    /// </summary>
    internal class FunctionCall : ScriptDotNet.MemberExpression
    {
        ScriptDotNet.IdnExpression idn;
        ArgumentListOpt alo;


        public FunctionCall(Tools.Parser yyp, PrimaryExpression idn, ArgumentListOpt alo) : base(yyp)
        {
            this.idn = (IdnExpression)idn;
            this.alo = alo;
        }

        public object CallFunction(ScriptContext Context, object obj)
        {
            List<object> objs = new List<object>();
            List<Type> types = new List<Type>();
            object t;
            foreach (Expression e in alo.Nodes)
            {
                t = e.evaluate(Context);
                objs.Add(t);
                // The overload is chosen from the runtime types of the arguments, so each argument
                // must be non-null.
                types.Add(t.GetType());
            }

            Type type;
            // When obj is itself a Type, the method is searched on that type instead of on
            // System.Type, so its static methods can be called.
            if (obj is Type)
                type = (Type)obj;
            else
                type = obj.GetType();

            MethodInfo method = type.GetMethod(idn.IdName, types.ToArray());
            return method.Invoke(obj, objs.ToArray());
        }

        /// <summary>
        /// A call with nothing before it calls the script function of that name.
        /// </summary>
        public override object evaluate(ScriptContext Context)
        {
            return ((Function)Context.Lookup(idn.IdName)).Call(Context, alo.Nodes.Select(e => e.evaluate(Context)).ToArray());
        }

        #region SYMBOL Members

        public override string yyname
        {
            get { return "FunctionCall"; }
        }

        public override int yynum
        {
            get { return (int)RuleConstants.FunctionCall; }
        }

        #endregion

        public FunctionCall(Tools.Parser yyp)
            : base(yyp)
        {
        }
    }
}
