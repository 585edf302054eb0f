/*
 * Trace output of the start-up stages. TraceMoje writes one line to the trace listeners, indented
 * by its level, with the argument put into the format.
 */
using System.Diagnostics;

namespace ABCdictNew
{
    public static class TraceWriter
    {
        public static void TraceMoje(int nUroven, string sFormat, string sArg)
        {
            Trace.WriteLine(new string(' ', 2 * nUroven) + string.Format(sFormat, sArg));
        }
    }
}
