// Stand-in for Enterprise Library's Logging Application Block (not served by NuGet here):
// only the member this library calls. Messages go to System.Diagnostics.Trace.
using System.Diagnostics;

namespace Microsoft.Practices.EnterpriseLibrary.Logging
{
    public static class Logger
    {
        public static void Write(string message)
        {
            Trace.WriteLine(message);
        }
    }
}
