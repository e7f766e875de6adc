/*
 * Builds a Lexer over yytokens with a given or default ErrorHandler, or over any given YyLexer.
 */
using Tools;

#pragma warning disable 162

namespace ScriptDotNet
{
	class tokens : Lexer
	{
		public tokens() : base(new yytokens(new ErrorHandler(false))) {}

		public tokens(ErrorHandler eh) : base(new yytokens(eh)) {}

		public tokens(YyLexer tks) : base(tks) {}
	}
}
