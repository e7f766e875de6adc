// Stand-in for the Tools runtime's lexer: own code written from its callers.
using System.Collections.Generic;
using System.Reflection;
using System.Text.RegularExpressions;

namespace Tools
{
    /// <summary>
    /// The token table of a lexer: the patterns in the order they are listed, each with the
    /// <c>name_factory</c> method of the derived class that builds its token.
    /// </summary>
    public class YyLexer
    {
        public ErrorHandler erh;
        internal List<Regex> patterns = new List<Regex>();
        internal List<MethodInfo> factories = new List<MethodInfo>();

        public YyLexer(ErrorHandler eh)
        {
            erh = eh;
        }

        /// <summary>
        /// Lists a pattern; its tokens come from the static method named name + "_factory".
        /// </summary>
        protected void AddToken(string pattern, string name)
        {
            patterns.Add(new Regex(@"\G(?:" + pattern + ")"));
            factories.Add(GetType().GetMethod(name + "_factory"));
        }

        public virtual TOKEN OldAction(Lexer yym, ref string yytext, int action, ref bool reject)
        {
            return null;
        }
    }

    /// <summary>
    /// Splits a text into tokens: at each position the longest match wins, the first listed on a
    /// tie. A character that no pattern matches goes to the error handler and is skipped.
    /// </summary>
    public class Lexer
    {
        public YyLexer tokens;
        public string yytext;
        public int yyline;
        string buf;
        int pos;

        public Lexer(YyLexer tks)
        {
            tokens = tks;
        }

        public void Start(string text)
        {
            buf = text;
            pos = 0;
            yyline = 1;
        }

        /// <summary>
        /// The next token, or null at the end of the text.
        /// </summary>
        public TOKEN Next()
        {
            while (pos < buf.Length)
            {
                int action = -1, length = 0;
                for (int i = 0; i < tokens.patterns.Count; i++)
                {
                    Match m = tokens.patterns[i].Match(buf, pos);
                    if (m.Success && m.Length > length)
                    {
                        action = i;
                        length = m.Length;
                    }
                }
                if (action < 0)
                {
                    tokens.erh.Error("unknown character '" + buf[pos] + "' on line " + yyline);
                    pos++;
                    continue;
                }
                yytext = buf.Substring(pos, length);
                pos += length;
                bool reject = false;
                TOKEN t = tokens.OldAction(this, ref yytext, action, ref reject);
                if (t == null)
                    t = (TOKEN)tokens.factories[action].Invoke(null, new object[] { this });
                foreach (char c in yytext)
                    if (c == '\n') yyline++;
                return t;
            }
            return null;
        }
    }
}
