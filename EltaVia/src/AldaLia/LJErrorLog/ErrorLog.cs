using System;

namespace AldaLia.LJErrorLog
{
    /// <summary>
    /// Logs an exception to ErrorLog.txt through the library's own text log.
    /// </summary>
    public class ErrorLog
    {
        public void LogError(Exception ex)
        {
            global::EltaVia.Class.ErrorLog.LogErrorToText(ex);
        }
    }
}
