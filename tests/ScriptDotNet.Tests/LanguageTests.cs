/*
 * Checks the script language through the public surface: Compile, then Execute, then Lookup of
 * variables. Numeric results are doubles. Precedence and associativity are checked by their
 * values. Syntax errors throw from `Compile` with the token and line. An unknown character is
 * reported on the error output and skipped. Loops and functions are checked through the values
 * they leave behind.
 */
using System;
using System.IO;
using Xunit;

namespace ScriptDotNet.Tests
{
    public class LanguageTests
    {
        /// <summary>
        /// Compiles and runs a script, then returns it so the test can read its variables.
        /// </summary>
        static Script Run(string text)
        {
            Script script = Script.Compile(text);
            script.Execute();
            return script;
        }

        [Fact]
        public void ExpressionsAndVariables()
        {
            // `(1 + 2) * 3 - 4 / 2` is `9 - 2 = 7`. `10 - 4 - 3 = 3` and `8 / 4 / 2 = 1` only hold
            // if evaluation runs left to right. `-x + 1 = -6` needs unary minus to bind tighter
            // than `+`.
            Script s = Run("var s; x = (1 + 2) * 3 - 4 / 2; s = \"n=\" + x; b = x == 7; c = !b; d = -x + 1; e = null;"
                + " l = 10 - 4 - 3; q = 8 / 4 / 2; t = 1 + \"a\"; a1 = a2 = 2; g = 2 < 3; h = 2 > 3; ne = \"a\" != \"a\";");
            Assert.Equal(7.0, s.Lookup("x"));
            Assert.Equal("n=7", s.Lookup("s"));
            Assert.Equal(true, s.Lookup("b"));
            Assert.Equal(false, s.Lookup("c"));
            Assert.Equal(-6.0, s.Lookup("d"));
            Assert.Null(s.Lookup("e"));
            Assert.Equal(3.0, s.Lookup("l"));
            Assert.Equal(1.0, s.Lookup("q"));
            Assert.Equal("1a", s.Lookup("t"));
            // `a1 = a2 = 2` requires an assignment to yield the assigned value.
            Assert.Equal(2.0, s.Lookup("a1"));
            Assert.Equal(true, s.Lookup("g"));
            Assert.Equal(false, s.Lookup("h"));
            Assert.Equal(false, s.Lookup("ne"));
        }

        [Fact]
        public void SyntaxErrorNamesTokenAndLine()
        {
            Exception e = Assert.ThrowsAny<Exception>(() => Script.Compile("a = 1;\nx = ;"));
            Assert.Contains("';'", e.Message);
            Assert.Contains("line 2", e.Message);
            Assert.Contains("end of the script", Assert.ThrowsAny<Exception>(() => Script.Compile("if (a) {")).Message);
            // `while` is a keyword and cannot be an assignment target.
            Assert.ThrowsAny<Exception>(() => Script.Compile("while = 1;"));
        }

        [Fact]
        public void UnknownCharacterIsReportedAndSkipped()
        {
            TextWriter error = Console.Error;
            StringWriter captured = new StringWriter();
            Console.SetError(captured);
            try
            {
                // `#` matches no pattern. It is written to the error output and skipped, so `x =
                // 1;` still runs.
                Assert.Equal(1.0, Run("x = 1 # ;").Lookup("x"));
            }
            finally
            {
                // Restored in `finally` so a failing assert does not leave other tests writing
                // into `captured`.
                Console.SetError(error);
            }
            Assert.Contains("'#'", captured.ToString());
        }

        [Fact]
        public void ControlFlow()
        {
            // In the while loop, `i = 3` is skipped and `i = 7` breaks, so `sum = 1 + 2 + 4 + 5 +
            // 6 = 18`. The for loop skips `j = 1`, so `n = 0 + 2 + 3 + 4 = 9`. In the last loop,
            // `break` leaves only the inner `while`, so `outer` still counts 3.
            Script s = Run("sum = 0; i = 0; while (i < 100) { i = i + 1; if (i == 3) continue; if (i > 6) break; sum = sum + i; }"
                + " n = 0; for (j = 0; j < 5; j = j + 1) { if (j == 1) { continue; } else n = n + j; }"
                + " k = 0; for (;;) { k = k + 1; if (k == 4) break; }"
                + " outer = 0; for (a = 0; a < 3; a = a + 1) { while (true) break; outer = outer + 1; }");
            Assert.Equal(18.0, s.Lookup("sum"));
            Assert.Equal(7.0, s.Lookup("i"));
            Assert.Equal(9.0, s.Lookup("n"));
            Assert.Equal(4.0, s.Lookup("k"));
            Assert.Equal(3.0, s.Lookup("outer"));
        }

        [Fact]
        public void Functions()
        {
            // `firstOver(10)` returns 4, the first `i` with `i * i > 10` (16).
            Script s = Run("function fact(n) { if (n < 2) return 1; return n * fact(n - 1); }"
                + " function firstOver(limit) { var i; for (i = 0; i < 100; i = i + 1) { if (i * i > limit) return i; } }"
                + " function setG() { g = 5; return; } r = fact(5); f = firstOver(10); h = setG(); n = 3; m = fact(n);"
                + " function pair(a, b) { return a - b; } p = pair(5, 2);");
            Assert.Equal(120.0, s.Lookup("r"));
            Assert.Equal(4.0, s.Lookup("f"));
            // A bare `return` yields null. `g` is assigned without `var` inside `setG`, which sets
            // the global.
            Assert.Null(s.Lookup("h"));
            Assert.Equal(5.0, s.Lookup("g"));
            // The parameter `n` of `fact` must not overwrite the global `n`.
            Assert.Equal(3.0, s.Lookup("n"));
            Assert.Equal(6.0, s.Lookup("m"));
            // `i` was declared with `var` inside `firstOver`, so it stays local.
            Assert.Null(s.Lookup("i"));
            // `5 - 2 = 3` shows that arguments bind to parameters in order.
            Assert.Equal(3.0, s.Lookup("p"));
        }
    }
}
