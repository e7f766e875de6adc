using System;
using System.IO;

namespace ScriptDotNet.Example
{
    /// <summary>
    /// Runs the script file named on the command line, with Console registered so that the script
    /// can print.
    /// </summary>
    public class Program
    {
        public static void Main(string[] args)
        {
            Script script = Script.Compile(File.ReadAllText(args[0]));
            script.AddType("Console", typeof(Console));
            script.Execute();
        }
    }
}
