// Stand-in for the maker's melveLia.MedullaClr.Medulla library, which can't be had here.
using System;
using System.Diagnostics;

namespace melveLia.MedullaClr
{
    /// <summary>
    /// Reporting of exceptions that are caught and not passed on.
    /// </summary>
    public static class Medulla
    {

        /// <summary>
        /// Writes the exception to the trace output.
        /// </summary>
        public static void VerboseException(Exception e)
        {
            Trace.WriteLine(e.ToString());
        }

    }
}
