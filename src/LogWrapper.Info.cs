/*
 * Information-level entry points, each returning early unless m_Logger has LogLevel.Information
 * enabled, so disabled calls allocate nothing. Messages and exceptions pass straight through
 * unless caller info is requested, in which case FormatMessage or FormatInfo supplies a location
 * block. InfoFormat overloads either give the format to the library as a template with boxed
 * values or, with caller info, render it through string.Format first. OverloadResolutionPriority
 * attributes decide whether a final Exception or bool is treated as a value or as a control
 * argument.
 */
using Microsoft.Extensions.Logging;
using System;
using System.Runtime.CompilerServices;

namespace RaldaNo.Logger
{
    public partial class LogWrapper
    {
        /// <summary>
        /// Evaluated on every access against the current filter state for Information.
        /// </summary>
        public bool IsInfoEnabled
        {
            get
            {
                return m_Logger.IsEnabled(LogLevel.Information);
            }
        }

        /// <summary>
        /// The entry's message is empty; any visible text comes from the provider's handling of the
        /// exception.
        /// </summary>
        public void Info(Exception ex)
        {
            if (!m_Logger.IsEnabled(LogLevel.Information))
                return;

            m_Logger.LogInformation(ex, "");
        }

        /// <summary>
        /// A false flag gives an empty message. A true flag gives a location block built from the
        /// compiler-supplied member name, file path and line, or empty if name and path are both
        /// empty strings.
        /// </summary>
        public void Info(Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            if (!m_Logger.IsEnabled(LogLevel.Information))
                return;

            m_Logger.LogInformation(ex, includeCallerInfo ? FormatInfo(caller, path, line) : "");
        }

        public void Info(string message)
        {
            if (!m_Logger.IsEnabled(LogLevel.Information))
                return;

            m_Logger.LogInformation(message);
        }

        /// <summary>
        /// The message comes first in this signature but second in the LogInformation call.
        /// </summary>
        public void Info(string message, Exception ex)
        {
            if (!m_Logger.IsEnabled(LogLevel.Information))
                return;

            m_Logger.LogInformation(ex, message);
        }

        /// <summary>
        /// A true flag yields, for example, "[method Start in /src/App.cs line:5]" on one line and
        /// "Message: ready" on the next; a false flag logs the message as passed.
        /// </summary>
        public void Info(string message, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            if (!m_Logger.IsEnabled(LogLevel.Information))
                return;

            if (includeCallerInfo)
                m_Logger.LogInformation(FormatMessage(message, true, caller, path, line));
            else
                m_Logger.LogInformation(message);
        }

        /// <summary>
        /// Only the text gets the prefix; the exception is attached to the entry separately.
        /// </summary>
        public void Info(string message, Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            if (!m_Logger.IsEnabled(LogLevel.Information))
                return;

            if (includeCallerInfo)
                m_Logger.LogInformation(ex, FormatMessage(message, true, caller, path, line));
            else
                m_Logger.LogInformation(ex, message);
        }

        /// <summary>
        /// The level check comes before boxing T0 into the array, and the library fills the
        /// template's holes by their order in the format.
        /// </summary>
        public void InfoFormat<T0>(string format, T0 arg0)
        {
            if (!m_Logger.IsEnabled(LogLevel.Information))
                return;

            m_Logger.LogInformation(format, new object[] { arg0 });
        }

        /// <summary>
        /// Priority 1 makes InfoFormat("loaded {0}", n, ex) treat ex as the exception, not as a
        /// second format value.
        /// </summary>
        [OverloadResolutionPriority(1)]
        public void InfoFormat<T0>(string format, T0 arg0, Exception ex)
        {
            if (!m_Logger.IsEnabled(LogLevel.Information))
                return;

            m_Logger.LogInformation(ex, format, new object[] { arg0 });
        }

        /// <summary>
        /// Priority 1 makes a trailing bool the caller-info flag; a bool meant as a value needs an
        /// explicit object array. The caller-info branch goes through string.Format, which throws
        /// FormatException on named holes such as "{Count}".
        /// </summary>
        [OverloadResolutionPriority(1)]
        public void InfoFormat<T0>(string format, T0 arg0, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            if (!m_Logger.IsEnabled(LogLevel.Information))
                return;

            if (includeCallerInfo)
                m_Logger.LogInformation(FormatMessage(string.Format(format, arg0), true, caller, path, line));
            else
                m_Logger.LogInformation(format, new object[] { arg0 });
        }

        /// <summary>
        /// Priority 2 is required because the priority-1 two-value caller-info overload also
        /// accepts an exception followed by a bool.
        /// </summary>
        [OverloadResolutionPriority(2)]
        public void InfoFormat<T0>(string format, T0 arg0, Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            if (!m_Logger.IsEnabled(LogLevel.Information))
                return;

            if (includeCallerInfo)
                m_Logger.LogInformation(ex, FormatMessage(string.Format(format, arg0), true, caller, path, line));
            else
                m_Logger.LogInformation(ex, format, new object[] { arg0 });
        }

        /// <summary>
        /// Two-value template form; nothing is allocated if Information is off.
        /// </summary>
        public void InfoFormat<T0, T1>(string format, T0 arg0, T1 arg1)
        {
            if (!m_Logger.IsEnabled(LogLevel.Information))
                return;

            m_Logger.LogInformation(format, new object[] { arg0, arg1 });
        }

        /// <summary>
        /// Because of its priority, the exception is attached rather than formatted as a third
        /// value.
        /// </summary>
        [OverloadResolutionPriority(1)]
        public void InfoFormat<T0, T1>(string format, T0 arg0, T1 arg1, Exception ex)
        {
            if (!m_Logger.IsEnabled(LogLevel.Information))
                return;

            m_Logger.LogInformation(ex, format, new object[] { arg0, arg1 });
        }

        /// <summary>
        /// For "{1}-{0}" with values a and b, this branch logs "b-a" through string.Format, while
        /// the template branch fills holes by position and logs "a-b".
        /// </summary>
        [OverloadResolutionPriority(1)]
        public void InfoFormat<T0, T1>(string format, T0 arg0, T1 arg1, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            if (!m_Logger.IsEnabled(LogLevel.Information))
                return;

            if (includeCallerInfo)
                m_Logger.LogInformation(FormatMessage(string.Format(format, arg0, arg1), true, caller, path, line));
            else
                m_Logger.LogInformation(format, new object[] { arg0, arg1 });
        }

        /// <summary>
        /// Priority 2 sends calls ending in an exception and a bool here, ahead of the three-value
        /// caller-info overload.
        /// </summary>
        [OverloadResolutionPriority(2)]
        public void InfoFormat<T0, T1>(string format, T0 arg0, T1 arg1, Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            if (!m_Logger.IsEnabled(LogLevel.Information))
                return;

            if (includeCallerInfo)
                m_Logger.LogInformation(ex, FormatMessage(string.Format(format, arg0, arg1), true, caller, path, line));
            else
                m_Logger.LogInformation(ex, format, new object[] { arg0, arg1 });
        }

        /// <summary>
        /// Three-value template form.
        /// </summary>
        public void InfoFormat<T0, T1, T2>(string format, T0 arg0, T1 arg1, T2 arg2)
        {
            if (!m_Logger.IsEnabled(LogLevel.Information))
                return;

            m_Logger.LogInformation(format, new object[] { arg0, arg1, arg2 });
        }

        [OverloadResolutionPriority(1)]
        public void InfoFormat<T0, T1, T2>(string format, T0 arg0, T1 arg1, T2 arg2, Exception ex)
        {
            if (!m_Logger.IsEnabled(LogLevel.Information))
                return;

            m_Logger.LogInformation(ex, format, new object[] { arg0, arg1, arg2 });
        }

        /// <summary>
        /// In the caller-info branch only holes 0 to 2 are valid; string.Format throws for a higher
        /// number.
        /// </summary>
        [OverloadResolutionPriority(1)]
        public void InfoFormat<T0, T1, T2>(string format, T0 arg0, T1 arg1, T2 arg2, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            if (!m_Logger.IsEnabled(LogLevel.Information))
                return;

            if (includeCallerInfo)
                m_Logger.LogInformation(FormatMessage(string.Format(format, arg0, arg1, arg2), true, caller, path, line));
            else
                m_Logger.LogInformation(format, new object[] { arg0, arg1, arg2 });
        }

        [OverloadResolutionPriority(2)]
        public void InfoFormat<T0, T1, T2>(string format, T0 arg0, T1 arg1, T2 arg2, Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            if (!m_Logger.IsEnabled(LogLevel.Information))
                return;

            if (includeCallerInfo)
                m_Logger.LogInformation(ex, FormatMessage(string.Format(format, arg0, arg1, arg2), true, caller, path, line));
            else
                m_Logger.LogInformation(ex, format, new object[] { arg0, arg1, arg2 });
        }

        /// <summary>
        /// Four-value template form.
        /// </summary>
        public void InfoFormat<T0, T1, T2, T3>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3)
        {
            if (!m_Logger.IsEnabled(LogLevel.Information))
                return;

            m_Logger.LogInformation(format, new object[] { arg0, arg1, arg2, arg3 });
        }

        [OverloadResolutionPriority(1)]
        public void InfoFormat<T0, T1, T2, T3>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, Exception ex)
        {
            if (!m_Logger.IsEnabled(LogLevel.Information))
                return;

            m_Logger.LogInformation(ex, format, new object[] { arg0, arg1, arg2, arg3 });
        }

        [OverloadResolutionPriority(1)]
        public void InfoFormat<T0, T1, T2, T3>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            if (!m_Logger.IsEnabled(LogLevel.Information))
                return;

            if (includeCallerInfo)
                m_Logger.LogInformation(FormatMessage(string.Format(format, arg0, arg1, arg2, arg3), true, caller, path, line));
            else
                m_Logger.LogInformation(format, new object[] { arg0, arg1, arg2, arg3 });
        }

        [OverloadResolutionPriority(2)]
        public void InfoFormat<T0, T1, T2, T3>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            if (!m_Logger.IsEnabled(LogLevel.Information))
                return;

            if (includeCallerInfo)
                m_Logger.LogInformation(ex, FormatMessage(string.Format(format, arg0, arg1, arg2, arg3), true, caller, path, line));
            else
                m_Logger.LogInformation(ex, format, new object[] { arg0, arg1, arg2, arg3 });
        }

        /// <summary>
        /// Five values is the largest typed form; six or more bind to the params overload.
        /// </summary>
        public void InfoFormat<T0, T1, T2, T3, T4>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, T4 arg4)
        {
            if (!m_Logger.IsEnabled(LogLevel.Information))
                return;

            m_Logger.LogInformation(format, new object[] { arg0, arg1, arg2, arg3, arg4 });
        }

        [OverloadResolutionPriority(1)]
        public void InfoFormat<T0, T1, T2, T3, T4>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, T4 arg4, Exception ex)
        {
            if (!m_Logger.IsEnabled(LogLevel.Information))
                return;

            m_Logger.LogInformation(ex, format, new object[] { arg0, arg1, arg2, arg3, arg4 });
        }

        [OverloadResolutionPriority(1)]
        public void InfoFormat<T0, T1, T2, T3, T4>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, T4 arg4, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            if (!m_Logger.IsEnabled(LogLevel.Information))
                return;

            if (includeCallerInfo)
                m_Logger.LogInformation(FormatMessage(string.Format(format, arg0, arg1, arg2, arg3, arg4), true, caller, path, line));
            else
                m_Logger.LogInformation(format, new object[] { arg0, arg1, arg2, arg3, arg4 });
        }

        [OverloadResolutionPriority(2)]
        public void InfoFormat<T0, T1, T2, T3, T4>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, T4 arg4, Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            if (!m_Logger.IsEnabled(LogLevel.Information))
                return;

            if (includeCallerInfo)
                m_Logger.LogInformation(ex, FormatMessage(string.Format(format, arg0, arg1, arg2, arg3, arg4), true, caller, path, line));
            else
                m_Logger.LogInformation(ex, format, new object[] { arg0, arg1, arg2, arg3, arg4 });
        }

        /// <summary>
        /// The provider fixes culture-dependent formatting here, and the library receives one
        /// finished string.
        /// </summary>
        public void InfoFormat(IFormatProvider provider, string format, params object[] args)
        {
            if (!m_Logger.IsEnabled(LogLevel.Information))
                return;

            m_Logger.LogInformation(string.Format(provider, format, args));
        }

        /// <summary>
        /// The array goes to the library unchanged as template values. This overload is reached
        /// with six or more values or an explicit object array.
        /// </summary>
        public void InfoFormat(string format, params object[] args)
        {
            if (!m_Logger.IsEnabled(LogLevel.Information))
                return;

            m_Logger.LogInformation(format, args);
        }

    }
}
