using System.Collections.Generic;

namespace ScriptDotNet
{
    /// <summary>
    /// A script function, defined by function name(parameters) { body }.
    /// </summary>
    internal class Function : Element
    {
        string name;
        ParameterListOpt parameters;
        JsProg body;

        public Function(Tools.Parser yyp, Identifier name, ParameterListOpt parameters, JsProg body)
            : base(yyp)
        {
            this.name = name.yytext;
            this.parameters = parameters;
            this.body = body;
        }

        /// <summary>
        /// Defines the function under its name when the program reaches it.
        /// </summary>
        public override void Execute(ScriptContext Context)
        {
            Context.AddObject(name, this);
        }

        /// <summary>
        /// Runs the body in a new scope with the parameters bound to args in order, and gives the
        /// value of its return, or null.
        /// </summary>
        public object Call(ScriptContext Context, object[] args)
        {
            Dictionary<string, object> locals = new Dictionary<string, object>();
            for (int i = 0; i < parameters.Names.Count; i++)
                locals[parameters.Names[i]] = i < args.Length ? args[i] : null;
            Context.calls.Push(locals);
            body.Execute(Context);
            Context.calls.Pop();
            object result = Context.jump is ReturnStatement ? Context.result : null;
            Context.jump = null;
            return result;
        }

        #region SYMBOL Members

        public override string yyname
        {
            get { return "Function"; }
        }

        public override int yynum
        {
            get { return (int)RuleConstants.Function; }
        }

        #endregion
    }
}
