using System;

namespace ScriptDotNet
{
    internal class Expression : JsProg
    {
        /// <summary>
        /// The operator of a binary expression, null when the node only wraps its child.
        /// </summary>
        string op;

        public Expression(Tools.Parser yyp)
            : base(yyp)
        {
        }

        public Expression(Tools.Parser yyp, JsProg e)
            : base(yyp, e)
        {
        }

        public Expression(Tools.Parser yyp, Expression left, Expression right, string op)
            : base(yyp, left)
        {
            Nodes.Add(right);
            this.op = op;
        }

        /// <summary>
        /// An expression statement: its value is dropped.
        /// </summary>
        public override void Execute(ScriptContext Context)
        {
            evaluate(Context);
        }

        /// <summary>
        /// Arithmetic and comparison work on numbers as double; + with a string on either side
        /// concatenates; == and != compare numbers by value, other values with Equals.
        /// </summary>
        public override object evaluate(ScriptContext Context)
        {
            if (op == null)
                return base.evaluate(Context);
            object a = Nodes[0].evaluate(Context);
            object b = Nodes[1].evaluate(Context);
            switch (op)
            {
                case "+":
                    if (a is string || b is string)
                        return string.Concat(a, b);
                    return Convert.ToDouble(a) + Convert.ToDouble(b);
                case "-": return Convert.ToDouble(a) - Convert.ToDouble(b);
                case "*": return Convert.ToDouble(a) * Convert.ToDouble(b);
                case "/": return Convert.ToDouble(a) / Convert.ToDouble(b);
                case "<": return Convert.ToDouble(a) < Convert.ToDouble(b);
                case ">": return Convert.ToDouble(a) > Convert.ToDouble(b);
                case "==": return Equal(a, b);
                default: return !Equal(a, b);
            }
        }

        static bool Equal(object a, object b)
        {
            if (IsNumber(a) && IsNumber(b))
                return Convert.ToDouble(a) == Convert.ToDouble(b);
            return Equals(a, b);
        }

        static bool IsNumber(object o)
        {
            TypeCode code = Convert.GetTypeCode(o);
            return code >= TypeCode.SByte && code <= TypeCode.Decimal;
        }

        #region SYMBOL Members

        public override string yyname
        {
            get { return "Expression"; }
        }

        public override int yynum
        {
            get { return (int)RuleConstants.Expression; }
        }

        #endregion
    }
}
