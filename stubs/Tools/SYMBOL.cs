// Stand-in for the Tools runtime's symbols: own code written from its callers.
namespace Tools
{
    /// <summary>
    /// A grammar symbol on the parse stack: a token or a node built by a reduction.
    /// </summary>
    public class SYMBOL
    {
        public SYMBOL(Parser yyp) {}

        public virtual string yyname { get { return "SYMBOL"; } }

        public virtual int yynum { get { return 0; } }
    }

    /// <summary>
    /// A token: yytext is the text the lexer matched, yyline the line it starts on, and yylval a
    /// value that a token class may set from the text.
    /// </summary>
    public class TOKEN : SYMBOL
    {
        public string yytext;
        public int yyline;
        public object yylval;

        public TOKEN(Lexer yyl) : base(null)
        {
            yytext = yyl.yytext;
            yyline = yyl.yyline;
        }
    }
}
