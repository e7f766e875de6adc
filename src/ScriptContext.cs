using System;
using System.Collections.Generic;

namespace ScriptDotNet
{
    /// <summary>
    /// The names a script sees: the global ones, the current call's, and the registered types.
    /// </summary>
    internal class ScriptContext
    {
        public Dictionary<string, Type> type_table = new Dictionary<string, Type>();
        Dictionary<string, object> globals = new Dictionary<string, object>();

        /// <summary>
        /// The names of each open call, the innermost on top.
        /// </summary>
        public Stack<Dictionary<string, object>> calls = new Stack<Dictionary<string, object>>();

        /// <summary>
        /// The break, continue or return statement that is leaving its loop or call, and the
        /// value that a return gives.
        /// </summary>
        public JsProg jump;
        public object result;

        Dictionary<string, object> Scope
        {
            get { return calls.Count > 0 ? calls.Peek() : globals; }
        }

        public void AddObject(string name, object value)
        {
            globals[name] = value;
        }

        public void AddType(string name, Type value)
        {
            type_table[name] = value;
        }

        public object Lookup(string name)
        {
            object value;
            if (Scope.TryGetValue(name, out value) || globals.TryGetValue(name, out value))
                return value;
            Type type;
            return type_table.TryGetValue(name, out type) ? type : null;
        }

        /// <summary>
        /// Sets the name where it lives: the current call, else the global names.
        /// </summary>
        public void SetValue(string name, object value)
        {
            (Scope.ContainsKey(name) ? Scope : globals)[name] = value;
        }

        /// <summary>
        /// Declares the name in the current scope.
        /// </summary>
        public void Declare(string name)
        {
            Scope.TryAdd(name, null);
        }

        /// <summary>
        /// Called after a round of a loop: takes a pending break or continue and tells whether the
        /// loop ends.
        /// </summary>
        public bool LoopEnds()
        {
            JsProg pending = jump;
            if (pending is BreakStatment || pending is ContinueStatement)
                jump = null;
            return pending != null && !(pending is ContinueStatement);
        }
    }
}
