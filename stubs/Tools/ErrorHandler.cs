// Stand-in for the Tools runtime's error handler: own code written from its callers.
using System;

namespace Tools
{
    /// <summary>
    /// Reports lexer and parser errors. Built with true it throws; with false it writes the message
    /// to the error output and work goes on.
    /// </summary>
    public class ErrorHandler
    {
        public bool throwExceptions;

        public ErrorHandler(bool throwExceptions)
        {
            this.throwExceptions = throwExceptions;
        }

        public void Error(string message)
        {
            if (throwExceptions)
                throw new Exception(message);
            Console.Error.WriteLine(message);
        }
    }
}
