/*
 * Reads and writes one element of an indexed collection by reflection, as in a[i]. The collection
 * is pe evaluated in the context, or, when a src object is passed, the public field or else
 * property of src named by pe, as ResolvingMemberExpression does for a.items[i]. Reads call a
 * public Get method and fall back to the get_Item indexer; writes call Set, else set_Item. The
 * index and the value are converted with Convert.ChangeType to the chosen method's parameter
 * types.
 */
using System;
using System.Reflection;

namespace ScriptDotNet
{
    /// <summary>
    /// reduction rule 44
    /// </summary>
    internal class ArrayMemberExpression : ScriptDotNet.MemberExpression
    {
        PrimaryExpression pe;
        Expression e;

        public ArrayMemberExpression(Tools.Parser yyp, PrimaryExpression pe, Expression e) : base(yyp)
        {
            this.pe = pe;
            this.e = e;
        }

        public override object evaluate(ScriptContext Context)
        {
            object val = pe.evaluate(Context);
            Type t = val.GetType();
            // Get is tried before get_Item, so a type exposing both uses Get.
            MethodInfo method = t.GetMethod("Get");
            if (method == null) method = t.GetMethod("get_Item");
            // Example: an index that evaluates to the double 2.0 becomes the int 2 when the
            // parameter is int, and 2.5 would round to 2.
            return method.Invoke(val, new object[] { Convert.ChangeType(e.evaluate(Context), method.GetParameters()[0].ParameterType) });
        }

        public object GetValue(ScriptContext Context, object src)
        {
            object val = null;
            // A null src means pe is evaluated as an ordinary expression; otherwise pe must be an
            // IdnExpression naming a member of src.
            if (src == null)
                val = pe.evaluate(Context);
            else
            {
                string name = ((IdnExpression)pe).IdName;
                FieldInfo f = src.GetType().GetField(name);
                if (f == null)
                {
                    PropertyInfo p = src.GetType().GetProperty(name);
                    val = p.GetValue(src, null);
                }
                else
                {
                    val = f.GetValue(src);
                }
            }
            
            Type t = val.GetType();
            MethodInfo method = t.GetMethod("Get");
            if (method == null) method = t.GetMethod("get_Item");
            return method.Invoke(val, new object[] { Convert.ChangeType(e.evaluate(Context), method.GetParameters()[0].ParameterType) });
        }

        public void SetValue(ScriptContext Context, object src, object value)
        {
            object val = null;
            if (src == null)
                val = pe.evaluate(Context);
            else
            {
                Type srctype = src.GetType();
                string name = ((IdnExpression)pe).IdName;               
                FieldInfo f = srctype.GetField(name);
                if (f != null) 
                    val = f.GetValue(src);
                else
                {
                    PropertyInfo p = srctype.GetProperty(name);
                    val = p.GetValue(src, null);
                }
            }

            Type t = val.GetType();
            MethodInfo method = t.GetMethod("Set");
            if(method == null) method = t.GetMethod("set_Item");
            // Set and set_Item take the index first and the element value second, which is why
            // parameters 0 and 1 are used.
            method.Invoke(val, new object[] { 
                Convert.ChangeType(e.evaluate(Context), method.GetParameters()[0].ParameterType), 
                Convert.ChangeType(value, method.GetParameters()[1].ParameterType) 
            });
        }

        #region SYMBOL Members

        public override string yyname
        {
            get { return "ArrayMemberExpression"; }
        }

        public override int yynum
        {
            get { return (int)RuleConstants.ArrayMemberExpression; }
        }

        #endregion

        public ArrayMemberExpression(Tools.Parser yyp)
            : base(yyp)
        {
        }
    }
}
