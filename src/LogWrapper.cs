/*
 * Creates the single ILogger that every level method of this class writes through, and provides
 * the two helpers that turn caller details into the "[method … in … line:…]" block.
 */
using Microsoft.Extensions.Logging;
using System;

namespace RaldaNo.Logger
{
    public partial class LogWrapper : ILogWrapper
    {
        private readonly ILogger m_Logger;

        /// <summary>
        /// useFullName picks the category name, for example "MyApp.Data.Repo" instead of "Repo" for
        /// the same type.
        /// </summary>
        public LogWrapper(ILoggerProvider loggerProvider, Type type, bool useFullName)
        {
            this.m_Logger = loggerProvider.CreateLogger(useFullName ? type.FullName : type.Name);
        }

        public LogWrapper(ILoggerProvider loggerProvider, String loggerName)
        {
            this.m_Logger = loggerProvider.CreateLogger(loggerName);
        }

        /// <summary>
        /// Returns the message unchanged when the flag is false or both caller and path are empty;
        /// otherwise the block, a newline and "Message: " come before it.
        /// </summary>
        private string FormatMessage(string message, bool includeCallerInfo = true, string caller = "", string path = "", int line = 0)
        {
            if (includeCallerInfo && (!string.IsNullOrEmpty(caller) || !string.IsNullOrEmpty(path)))
            {
                return string.Format("[method {0} in {1} line:{2}]{3}Message: {4}", caller, path, line, Environment.NewLine, message);
            }
            else
            {
                return message;
            }
        }

        private string FormatInfo(string caller = "", string path = "", int line = 0)
        {
            if (!string.IsNullOrEmpty(caller) || !string.IsNullOrEmpty(path))
            {
                return string.Format("[method {0} in {1} line:{2}]", caller, path, line);
            }
            else
            {
                return "";
            }
        }
    }
}
