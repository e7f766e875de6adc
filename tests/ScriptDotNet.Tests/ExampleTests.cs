/*
 * Runs the example program on the `sample.script` file in the test's base directory and checks
 * that its console output is the factorials of 1 through 5.
 */
using System;
using System.IO;
using ScriptDotNet.Example;
using Xunit;

namespace ScriptDotNet.Tests
{
    public class ExampleTests
    {
        [Fact]
        public void SampleScriptPrintsItsResults()
        {
            TextWriter output = Console.Out;
            StringWriter captured = new StringWriter();
            Console.SetOut(captured);
            try
            {
                Program.Main(new[] { Path.Combine(AppContext.BaseDirectory, "sample.script") });
            }
            finally
            {
                Console.SetOut(output);
            }
            // Windows line endings are turned into `\n` so the expected text matches on every
            // platform.
            Assert.Equal("1! = 1\n2! = 2\n3! = 6\n4! = 24\n5! = 120\n", captured.ToString().Replace("\r\n", "\n"));
        }
    }
}
