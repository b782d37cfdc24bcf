/*
 * Wraps one shared NLog logger in instance methods that put "Exception in {method}" before error
 * text and pass trace and debug messages through unchanged.
 */
using System;
using NLog;
using System.Text;

namespace NLogUtil
{
    /// <summary>
    /// NLog wrapper library
    /// </summary>
    public class Logger
    {
        /// <summary>
        /// Static, so every Logger instance writes through this one NLog logger, which is named
        /// after this wrapper class.
        /// </summary>
        private static NLog.Logger log = LogManager.GetCurrentClassLogger();

        public void ErrorFull(Exception ex, string method)
        {
            StringBuilder exceptionMessage = new StringBuilder(512);
            // Appends each exception in the InnerException chain on its own line, outermost first;
            // a null ex leaves the text empty.
            for (var exception = ex; exception != null; exception = exception.InnerException)
            {
                exceptionMessage.Append(exception.ToString());
                exceptionMessage.AppendLine();
            }
            string strMessage = string.Format("Exception in {0} : {1} ", method, exceptionMessage.ToString());
            log.Error(ex, strMessage);
        }

        public void Error(Exception ex, string method)
        {
            // Only the outer Message goes into the text, while the full exception object still
            // goes to NLog.
            string strMessage = string.Format("Exception in {0} : {1} ", method, ex.Message);
            log.Error(ex, strMessage);
        }

        public void Error(string message, string method)
        {
            log.Error(string.Format("Exception in {0} : {1} ", method, message));
        }

        public void Trace(string message)
        {
            log.Trace(message);
        }

        public void Debug(string message)
        {
            log.Debug(message);
        }
    }
}
