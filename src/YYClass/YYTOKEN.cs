/*
 * Defines token classes for the lexer. Each one derives from TOKEN, passes its Lexer to the base
 * constructor and reports a fixed name and a fixed number. The name always equals the class name,
 * and the numbers run from 3 to 15 in declaration order.
 */
using Tools;

#pragma warning disable 162

namespace YYClass
{
	/// <summary>
	/// No two classes here share a yynum value, so a lookup by number finds exactly one of these
	/// classes.
	/// </summary>
	class BASE : TOKEN
	{
		/// <summary>
		/// The constructor only forwards the lexer to TOKEN and adds no state of its own.
		/// </summary>
		public BASE(Lexer yyl) : base(yyl) {}
		/// <summary>
		/// yyname returns the class name as a literal string, so renaming the class leaves this
		/// text unchanged unless it is edited too.
		/// </summary>
		public override string yyname { get { return "BASE"; } }
		public override int yynum { get { return 3; } }
	}

	class THIS : TOKEN
	{
		public THIS(Lexer yyl) : base(yyl) {}
		public override string yyname { get { return "THIS"; } }
		public override int yynum { get { return 4; } }
	}

	class NEW : TOKEN
	{
		public NEW(Lexer yyl) : base(yyl) {}
		public override string yyname { get { return "NEW"; } }
		public override int yynum { get { return 5; } }
	}

	/// <summary>
	/// ID keeps the same shape as the other tokens and reports number 6.
	/// </summary>
	class ID : TOKEN
	{
		public ID(Lexer yyl) : base(yyl) {}
		public override string yyname { get { return "ID"; } }
		public override int yynum { get { return 6; } }
	}

	class ANY : TOKEN
	{
		public ANY(Lexer yyl) : base(yyl) {}
		public override string yyname { get { return "ANY"; } }
		public override int yynum { get { return 7; } }
	}

	class COLON : TOKEN
	{
		public COLON(Lexer yyl) : base(yyl) {}
		public override string yyname { get { return "COLON"; } }
		public override int yynum { get { return 8; } }
	}

	class SEMICOLON : TOKEN
	{
		public SEMICOLON(Lexer yyl) : base(yyl) {}
		public override string yyname { get { return "SEMICOLON"; } }
		public override int yynum { get { return 9; } }
	}

	class LBRACE : TOKEN
	{
		public LBRACE(Lexer yyl) : base(yyl) {}
		public override string yyname { get { return "LBRACE"; } }
		public override int yynum { get { return 10; } }
	}

	class RBRACE : TOKEN
	{
		public RBRACE(Lexer yyl) : base(yyl) {}
		public override string yyname { get { return "RBRACE"; } }
		public override int yynum { get { return 11; } }
	}

	class LPAREN : TOKEN
	{
		public LPAREN(Lexer yyl) : base(yyl) {}
		public override string yyname { get { return "LPAREN"; } }
		public override int yynum { get { return 12; } }
	}

	class RPAREN : TOKEN
	{
		public RPAREN(Lexer yyl) : base(yyl) {}
		public override string yyname { get { return "RPAREN"; } }
		public override int yynum { get { return 13; } }
	}

	class LBRACK : TOKEN
	{
		public LBRACK(Lexer yyl) : base(yyl) {}
		public override string yyname { get { return "LBRACK"; } }
		public override int yynum { get { return 14; } }
	}

	class RBRACK : TOKEN
	{
		public RBRACK(Lexer yyl) : base(yyl) {}
		public override string yyname { get { return "RBRACK"; } }
		/// <summary>
		/// RBRACK has the highest number in this set, 15, and closes the sequence that starts at
		/// BASE with 3.
		/// </summary>
		public override int yynum { get { return 15; } }
	}

}
