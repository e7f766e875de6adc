/*
 * Supplies factory methods that each take the Lexer and return a new token object, plus an
 * OldAction hook that performs no action.
 */
using System;
using Tools;

#pragma warning disable 162

namespace ScriptDotNet
{
	partial class yytokens : YyLexer
	{
		/// <summary>
		/// Each factory passes the lexer straight to the token's constructor. The return type is
		/// Object, so every factory shares one signature.
		/// </summary>
		public static Object FloatingPointLiteral_1_factory(Lexer yyl)
		{
			return new FloatingPointLiteral_1(yyl);
		}
		public static Object Equal_factory(Lexer yyl)
		{
			return new Equal(yyl);
		}
		public static Object Assignment_factory(Lexer yyl)
		{
			return new Assignment(yyl);
		}
		public static Object Operation_factory(Lexer yyl)
		{
			return new Operation(yyl);
		}
		public static Object FloatingPointLiteral_factory(Lexer yyl)
		{
			return new FloatingPointLiteral(yyl);
		}
		public static Object Multiply_factory(Lexer yyl)
		{
			return new Multiply(yyl);
		}
		public static Object Minus_factory(Lexer yyl)
		{
			return new Minus(yyl);
		}
		public static Object Less_factory(Lexer yyl)
		{
			return new Less(yyl);
		}
		public static Object NotEqual_factory(Lexer yyl)
		{
			return new NotEqual(yyl);
		}
		public static Object Divide_factory(Lexer yyl)
		{
			return new Divide(yyl);
		}
		public static Object StringLiteral_factory(Lexer yyl)
		{
			return new StringLiteral(yyl);
		}
		/// <summary>
		/// empty follows the same pattern as the other factories and returns a new empty object.
		/// </summary>
		public static Object empty_factory(Lexer yyl)
		{
			return new empty(yyl);
		}
		public static Object Identifier_factory(Lexer yyl)
		{
			return new Identifier(yyl);
		}
		public static Object Greater_factory(Lexer yyl)
		{
			return new Greater(yyl);
		}
		public static Object Not_factory(Lexer yyl)
		{
			return new Not(yyl);
		}
		public static Object Plus_factory(Lexer yyl)
		{
			return new Plus(yyl);
		}

		/// <summary>
		/// Whatever the action value, OldAction returns null and leaves yytext and reject
		/// unchanged.
		/// </summary>
		public override TOKEN OldAction(Lexer yym,
		 ref string yytext, int action, ref bool reject)
		{
			// Cases -1 and 385 both break at once, so they behave the same as any unlisted action.
			switch (action)
			{
			case (-1):
				{
				break;
				}
			case 385:
				{
				break;
				}
			}
			return null;
		}

	}
}
