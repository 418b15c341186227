// Stand-in for Enterprise Library Logging: Logger.Write writes the entry to the host's error output (its log).
using System;

namespace Microsoft.Practices.EnterpriseLibrary.Logging
{
    public static class Logger
    {
        public static void Write(object message)
        {
            Console.Error.WriteLine(message);
        }
    }
}
