/*
 * Holds a parsed program together with the context it runs in. Compile parses source text into a
 * new instance, callers may then register objects and types on that context, and Execute runs the
 * program against it.
 */
using System;
using Tools;

namespace ScriptDotNet
{
    /// <summary>
    /// A compiled script
    /// </summary>
    public class Script
    {
        private JsProg compiled_script;
        private ScriptContext ScriptContext;

        public Script()
        {
            this.ScriptContext = new ScriptContext();
            // DateTime is registered here, so every script, including those built by Compile, can
            // refer to it by name.
            this.ScriptContext.AddType("DateTime", typeof(DateTime));
        }

        public object Lookup(string id)
        {
            return this.ScriptContext.Lookup(id);
        }

        public void AddObject(string name, object value)
        {
            this.ScriptContext.AddObject(name, value);
        }

        public void AddType(string name, Type value)
        {
            this.ScriptContext.AddType(name, value);
        }

        /// <summary>
        /// Compile a script from its source text
        /// </summary>
        public static Script Compile(string script_text)
        {
            Parser p = new syntax();
            Script compiled = new Script();
            // The parse result must be a JsProg; any other result type makes this cast throw
            // InvalidCastException.
            compiled.compiled_script = (JsProg)p.Parse(script_text);
            return compiled;
        }


        /// <summary>
        /// Execute the script
        /// </summary>
        public void Execute()
        {
            // Only an instance built by Compile has a program set, so Execute must follow Compile.
            compiled_script.Execute(ScriptContext);
        }
    }
}
