using System;
using System.Diagnostics;
using System.Threading;

namespace _SOLSAREL
{
    // Keeps the details of an error that a page caught on the server, in the trace
    // listeners of Web.config, instead of in the page.
    public static class ErrorLog
    {
        public static void Write(Exception ex)
        {
            // Response.Redirect ends the request with a ThreadAbortException: no error.
            if (!(ex is ThreadAbortException))
            {
                // ToString keeps the type, message, stack trace and inner exceptions together in
                // one entry.
                Trace.TraceError(ex.ToString());
            }
        }
    }
}
