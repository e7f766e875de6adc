/*
 * Checks how a compiled script reaches .NET objects and types that are registered by name before
 * Execute. Reads, writes, method calls and indexing go through fields, properties and lists of
 * `Host`. `HostTypes` calls static members, constructs objects with `new` and checks the failures.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Xunit;

namespace ScriptDotNet.Tests
{
    public class HostTests
    {
        /// <summary>
        /// `Pos` is a value type, so `host.Inner.Pos.X = 4` only shows up on `host` if the changed
        /// copy is stored back into `Inner.Pos`.
        /// </summary>
        public struct Spot
        {
            public int X;
        }

        public class Host
        {
            public string Name = "host";
            public int Count { get; set; }
            public Host Inner;
            public Spot Pos;
            public List<object> Items = new List<object> { 1.0, "two" };

            public double Add(double a, double b)
            {
                return a + b;
            }
        }

        [Fact]
        public void HostObjects()
        {
            Host host = new Host { Count = 3, Inner = new Host { Name = "inner" } };
            Script s = Script.Compile("n = host.Name; c = host.Count; inner = host.Inner.Name; item = host.Items[1];"
                + " host.Name = \"done\"; host.Count = 7; host.Inner.Name = \"changed\"; host.Items[0] = 5; host.Inner.Pos.X = 4;"
                + " sum = host.Add(2, 3); same = host.Count == 7;"
                + " arr = [1, \"x\", true]; first = arr[0]; arr[1] = \"y\"; second = arr[1];");
            s.AddObject("host", host);
            s.Execute();
            Assert.Equal("host", s.Lookup("n"));
            // `Count` is an int property, so the value comes back as the boxed int 3, not the
            // double that script literals give.
            Assert.Equal(3, s.Lookup("c"));
            Assert.Equal("inner", s.Lookup("inner"));
            Assert.Equal("two", s.Lookup("item"));
            Assert.Equal("done", host.Name);
            Assert.Equal(7, host.Count);
            Assert.Equal("changed", host.Inner.Name);
            // The script literal 5 arrives in the list as a double.
            Assert.Equal(5.0, host.Items[0]);
            Assert.Equal(4, host.Inner.Pos.X);
            Assert.Equal(5.0, s.Lookup("sum"));
            // The script compares the int property against its literal 7 and the test expects
            // true.
            Assert.Equal(true, s.Lookup("same"));
            Assert.Equal(1.0, s.Lookup("first"));
            Assert.Equal("y", s.Lookup("second"));
        }

        [Fact]
        public void HostTypes()
        {
            // `DateTime` is never added with `AddType`, yet the test expects `DateTime.Parse` and
            // `.Year` to work on it.
            Script s = Script.Compile("r = Math.Sqrt(16); d = DateTime.Parse(\"2024-02-29\"); y = d.Year;"
                + " sb = new StringBuilder(\"ab\"); none = new StringBuilder(true);");
            s.AddType("Math", typeof(Math));
            s.AddType("StringBuilder", typeof(StringBuilder));
            s.Execute();
            Assert.Equal(4.0, s.Lookup("r"));
            Assert.Equal(2024, s.Lookup("y"));
            Assert.Equal("ab", s.Lookup("sb").ToString());
            // `StringBuilder` has no constructor that takes a bool, and the test expects null in
            // this case rather than an exception.
            Assert.Null(s.Lookup("none"));
            // The registered name is itself a script variable that holds the Type.
            Assert.Equal(typeof(Math), s.Lookup("Math"));
            // The unknown type passes `Compile` and fails only when `Execute` runs.
            Assert.ThrowsAny<Exception>(() => Script.Compile("x = new Missing();").Execute());
        }
    }
}
