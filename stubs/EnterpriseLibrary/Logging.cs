// Stand-in for Enterprise Library Logging: Logger.Write sends the entry to the trace listeners (the
// host's log).
using System;
using System.Diagnostics;

namespace Microsoft.Practices.EnterpriseLibrary.Logging
{
    public static class Logger
    {
        public static void Write(object message)
        {
            Trace.WriteLine(String.Format("{0:u} {1}", DateTime.Now, message));
            Console.Error.WriteLine(message);
        }
    }
}
