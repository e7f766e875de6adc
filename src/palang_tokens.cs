using System.Globalization;
using Tools;

namespace ScriptDotNet
{
	partial class yytokens
	{
		/// <summary>
		/// The token patterns. The lexer takes the longest match, the first listed on a tie, and
		/// builds its token with the factory of the name given here.
		/// </summary>
		public yytokens(ErrorHandler eh) : base(eh)
		{
			AddToken(@"\s+", "empty");
			AddToken("[A-Za-z_][A-Za-z0-9_]*", "Identifier");
			AddToken(@"[0-9]+(\.[0-9]+)?", "FloatingPointLiteral_1");
			AddToken("\"[^\"]*\"", "StringLiteral");
			AddToken("==", "Equal");
			AddToken("!=", "NotEqual");
			AddToken("=", "Assignment");
			AddToken("!", "Not");
			AddToken(@"\+", "Plus");
			AddToken("-", "Minus");
			AddToken(@"\*", "Multiply");
			AddToken("/", "Divide");
			AddToken("<", "Less");
			AddToken(">", "Greater");
			AddToken(@"[(){}\[\];,.]", "Operation");
		}
	}

	/// <summary>
	/// White space; the parser skips it.
	/// </summary>
	class empty : TOKEN
	{
		public empty(Lexer yyl) : base(yyl) {}
		public override string yyname { get { return "empty"; } }
		public override int yynum { get { return 16; } }
	}

	/// <summary>
	/// A name or a keyword; the parser tells keywords by their text.
	/// </summary>
	class Identifier : TOKEN
	{
		public Identifier(Lexer yyl) : base(yyl) {}
		public override string yyname { get { return "Identifier"; } }
		public override int yynum { get { return 17; } }
	}

	class FloatingPointLiteral : TOKEN
	{
		public FloatingPointLiteral(Lexer yyl) : base(yyl) {}
		public override string yyname { get { return "FloatingPointLiteral"; } }
		public override int yynum { get { return 18; } }
	}

	/// <summary>
	/// A number: yylval is its value as a double, read in the invariant culture.
	/// </summary>
	class FloatingPointLiteral_1 : FloatingPointLiteral
	{
		public FloatingPointLiteral_1(Lexer yyl) : base(yyl)
		{
			yylval = double.Parse(yytext, CultureInfo.InvariantCulture);
		}
	}

	/// <summary>
	/// A string literal: yytext is the text between the quotes.
	/// </summary>
	class StringLiteral : TOKEN
	{
		public StringLiteral(Lexer yyl) : base(yyl)
		{
			yytext = yytext.Substring(1, yytext.Length - 2);
		}
		public override string yyname { get { return "StringLiteral"; } }
		public override int yynum { get { return 19; } }
	}

	class Equal : TOKEN
	{
		public Equal(Lexer yyl) : base(yyl) {}
		public override string yyname { get { return "Equal"; } }
		public override int yynum { get { return 20; } }
	}

	class NotEqual : TOKEN
	{
		public NotEqual(Lexer yyl) : base(yyl) {}
		public override string yyname { get { return "NotEqual"; } }
		public override int yynum { get { return 21; } }
	}

	class Assignment : TOKEN
	{
		public Assignment(Lexer yyl) : base(yyl) {}
		public override string yyname { get { return "Assignment"; } }
		public override int yynum { get { return 22; } }
	}

	class Not : TOKEN
	{
		public Not(Lexer yyl) : base(yyl) {}
		public override string yyname { get { return "Not"; } }
		public override int yynum { get { return 23; } }
	}

	class Plus : TOKEN
	{
		public Plus(Lexer yyl) : base(yyl) {}
		public override string yyname { get { return "Plus"; } }
		public override int yynum { get { return 24; } }
	}

	class Minus : TOKEN
	{
		public Minus(Lexer yyl) : base(yyl) {}
		public override string yyname { get { return "Minus"; } }
		public override int yynum { get { return 25; } }
	}

	class Multiply : TOKEN
	{
		public Multiply(Lexer yyl) : base(yyl) {}
		public override string yyname { get { return "Multiply"; } }
		public override int yynum { get { return 26; } }
	}

	class Divide : TOKEN
	{
		public Divide(Lexer yyl) : base(yyl) {}
		public override string yyname { get { return "Divide"; } }
		public override int yynum { get { return 27; } }
	}

	class Less : TOKEN
	{
		public Less(Lexer yyl) : base(yyl) {}
		public override string yyname { get { return "Less"; } }
		public override int yynum { get { return 28; } }
	}

	class Greater : TOKEN
	{
		public Greater(Lexer yyl) : base(yyl) {}
		public override string yyname { get { return "Greater"; } }
		public override int yynum { get { return 29; } }
	}

	/// <summary>
	/// Punctuation: ( ) { } [ ] ; , .
	/// </summary>
	class Operation : TOKEN
	{
		public Operation(Lexer yyl) : base(yyl) {}
		public override string yyname { get { return "Operation"; } }
		public override int yynum { get { return 30; } }
	}
}
