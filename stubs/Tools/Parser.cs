// Stand-in for the Tools runtime's parser base: own code written from its callers.
using System.Collections.Generic;

namespace Tools
{
    /// <summary>
    /// An entry of the parse stack.
    /// </summary>
    public class ParseStackEntry
    {
        public SYMBOL m_value;

        public ParseStackEntry(SYMBOL value)
        {
            m_value = value;
        }
    }

    /// <summary>
    /// Base of a parser: the lexer, the parse stack and the handler that turns a syntax error into
    /// an exception. A derived class reads the grammar in ParseProgram, pushing symbols with Push
    /// and putting each rule's node in place of its symbols with Reduce.
    /// </summary>
    public abstract class Parser
    {
        public Lexer m_lexer;
        public ErrorHandler m_erh = new ErrorHandler(true);
        List<ParseStackEntry> m_stack = new List<ParseStackEntry>();

        public Parser(Lexer lexer)
        {
            m_lexer = lexer;
        }

        /// <summary>
        /// Parses the text and returns the symbol that the whole of it reduces to.
        /// </summary>
        public SYMBOL Parse(string text)
        {
            m_lexer.Start(text);
            m_stack.Clear();
            ParseProgram();
            return StackAt(0).m_value;
        }

        /// <summary>
        /// The entry n places below the top of the stack: 0 is the rightmost symbol of a rule.
        /// </summary>
        public ParseStackEntry StackAt(int n)
        {
            return m_stack[m_stack.Count - 1 - n];
        }

        protected abstract void ParseProgram();

        protected void Push(SYMBOL s)
        {
            m_stack.Add(new ParseStackEntry(s));
        }

        /// <summary>
        /// Puts node, built from the top count symbols, in their place.
        /// </summary>
        protected void Reduce(int count, SYMBOL node)
        {
            m_stack.RemoveRange(m_stack.Count - count, count);
            Push(node);
        }
    }
}
