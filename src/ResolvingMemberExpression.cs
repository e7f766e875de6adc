/*
 * Reads and writes dotted member paths such as a.b.c by reflection. On the outermost call, the
 * head pe names a script variable. Each step reads the public field, or else the property, named
 * by the tail's head from the current object, then recurses into the tail me with that member's
 * declared type and current value. The tail decides the last step: another dotted path recurses, a
 * FunctionCall invokes a method on the current object, an ArrayMemberExpression indexes one of its
 * members, and a plain identifier reads or writes a field or property. SetValue follows the same
 * path as GetValue.
 */
using System;
using System.Reflection;

namespace ScriptDotNet
{
    internal class ResolvingMemberExpression : ScriptDotNet.MemberExpression
    {
        PrimaryExpression pe;
        MemberExpression me;

        public ResolvingMemberExpression(Tools.Parser yyp, PrimaryExpression pe, MemberExpression me) : base(yyp)
        {
            this.pe = pe;
            this.me = me;
        }

        public string GetBaseName()
        {
            // Requires pe to be an IdnExpression; otherwise the cast throws InvalidCastException.
            return ((IdnExpression)pe).IdName;
        }

        /// <summary>
        /// Установить значение через аргумент a члена класса с рекурсивным доступом к объекту
        /// </summary>
        public void SetValue(ScriptContext Context, Type srctype, object src, object value)
        {   
            // Если старший операнд - имя пременной
            if (pe is IdnExpression)
            {
                // srctype is null only on the outermost call, where the head names a script variable.
                // Nested calls pass the member's declared type in srctype and its current value in
                // src.
                Type type;
                if (srctype == null)
                {
                    type = Context.Lookup(GetBaseName()).GetType();
                    src = Context.Lookup(GetBaseName());
                }
                else type = srctype;

                // Example a.b.c = 5: here pe is a and me is b.c, so field or property b is read
                // from a. The nested call, with pe b and me c, then writes c on that object after
                // converting 5 to c's type.
                if (me is ResolvingMemberExpression)
                {
                    Type mtype = null;
                    Object msrc = null;
                    PropertyInfo p = null;
                    // Field lookup comes first; a property of the same name is used only when no
                    // public field matches.
                    FieldInfo f = type.GetField(((ResolvingMemberExpression)me).GetBaseName());
                    if (f == null)
                    {
                        p = type.GetProperty(((ResolvingMemberExpression)me).GetBaseName());
                        mtype = p.PropertyType;
                        msrc = p.GetValue(src, null);
                    }
                    else
                    {
                        mtype = f.FieldType;
                        msrc = f.GetValue(src);
                    }
                    ((ResolvingMemberExpression)me).SetValue(Context, mtype, msrc, value);
                    // A struct member was read as a boxed copy and changed there: store it back.
                    if (mtype.IsValueType)
                    {
                        if (f == null) p.SetValue(src, msrc, null);
                        else f.SetValue(src, msrc);
                    }
                }
                else if (me is ArrayMemberExpression)
                {
                    ((ArrayMemberExpression)me).SetValue(Context, src, value);
                }
                else
                {
                    // A plain tail is a MemberExpression whose e1 is the final identifier; when e1
                    // is anything else, or me is null, nothing is written.
                    if (me != null)
                    {
                        if (me.e1 is IdnExpression)
                        {
                            string field = ((IdnExpression)me.e1).IdName;
                            FieldInfo f = type.GetField(field);
                            if (f == null)
                            {
                                PropertyInfo p = type.GetProperty(field);
                                // The value is converted to the member's type first, so a double
                                // 3.0 assigned to an int property is stored as 3.
                                p.SetValue(src, Convert.ChangeType(value, p.PropertyType), null);
                            }
                            else f.SetValue(src, Convert.ChangeType(value, f.FieldType));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Получить значение типа через аргумент a члена класса с рекурсивным доступом к объекту
        /// </summary>
        public object GetValue(ScriptContext Context, Type srctype, object src)
        {
            //Если старший операнд - имя переменной
            if (pe is IdnExpression)
            {
                Type type;
                if (srctype == null)
                {
                    type = Context.Lookup(GetBaseName()).GetType();
                    src = Context.Lookup(GetBaseName());
                }
                else type = srctype;

                //извлечь значение из объекта, ссылка .
                if (me is ResolvingMemberExpression)
                {
                    Type mtype = null;
                    Object msrc = null;
                    FieldInfo f = type.GetField(((ResolvingMemberExpression)me).GetBaseName());
                    if (f == null)
                    {
                        PropertyInfo p = type.GetProperty(((ResolvingMemberExpression)me).GetBaseName());
                        mtype = p.PropertyType;
                        msrc = p.GetValue(src, null);
                    }
                    else
                    {
                        mtype = f.FieldType;
                        msrc = f.GetValue(src);
                    }
                    // The nested result is returned unchanged, so a.b.c yields c read from the
                    // object held in a.b.
                    return ((ResolvingMemberExpression)me).GetValue(Context, mtype, msrc);
                }
                //извлечь значение из вызова функции, ссылка (
                else if (me is FunctionCall)
                {
                    // src is the object owning the method, so for a.f(x) the method f is looked up
                    // on the value of a.
                    return ((FunctionCall)me).CallFunction(Context, src);
                }
                //извлечь значение из массива, ссылка [
                else if (me is ArrayMemberExpression)
                {
                    // Passes src so that the array's head is read as a member of the current
                    // object, as in a.items[0].
                    return ((ArrayMemberExpression)me).GetValue(Context, src);
                }

                else
                {
                    if (me != null)
                    {
                        if (me.e1 is IdnExpression)
                        {
                            string field = ((IdnExpression)me.e1).IdName;
                            FieldInfo f = type.GetField(field);
                            if (f != null) return f.GetValue(src);
                            // или извлечь значение из свойства
                            PropertyInfo p = type.GetProperty(field);
                            return p.GetValue(src, null);
                        }
                    }              
                }
            }
            // Reached when pe is not an identifier, when me is null, or when a plain tail's e1 is
            // not an identifier.
            return null;
        }

        public override object evaluate(ScriptContext Context)
        {
            // A null type and a null object make resolution start from the script variable named
            // by pe.
            return GetValue(Context, null, null);
        }
        #region SYMBOL Members

        public override string yyname
        {
            get { return "ResolvingMemberExpression"; }
        }

        public override int yynum
        {
            get { return (int)RuleConstants.ResolvingMemberExpression; }
        }

        #endregion

        public ResolvingMemberExpression(Tools.Parser yyp)
            : base(yyp)
        {
        }
    }
}
