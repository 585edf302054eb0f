/*
 * Clock of the translation's autosave. dateFC(0) starts the count anew at this moment (the time of
 * the last save) and gives 0; any other argument gives the milliseconds that have passed since the
 * previous call, so the sum of those calls is the time since the last dateFC(0).
 */
using System;

namespace ABCdictNew
{
    public static class DateTimeClass
    {
        private static DateTime _dtMinule = DateTime.Now;

        public static int dateFC(int nOdMinule)
        {
            DateTime dtTed = DateTime.Now;
            int nMs = nOdMinule == 0 ? 0 : (int)(dtTed - _dtMinule).TotalMilliseconds;
            _dtMinule = dtTed;
            return nMs;
        }
    }
}
