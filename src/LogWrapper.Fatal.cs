/*
 * Fatal-level entry points, written to the logger at LogLevel.Critical. Each method is gated on
 * that level before any string or array is built. They follow the pattern shared by the other
 * level files: plain forwarding, a caller-info prefix via FormatMessage or FormatInfo, and
 * FatalFormat overloads that either use a template with boxed values or pre-render with
 * string.Format. OverloadResolutionPriority decides how a trailing Exception or bool binds.
 * LogTypeLoadException gathers the messages of a ReflectionTypeLoadException's loader exceptions
 * into one Critical entry.
 */
using Microsoft.Extensions.Logging;
using System;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace RaldaNo.Logger
{
    public partial class LogWrapper
    {
        /// <summary>
        /// Fatal corresponds to LogLevel.Critical, so the provider's Critical filter governs this
        /// property and every Fatal method.
        /// </summary>
        public bool IsFatalEnabled
        {
            get
            {
                return m_Logger.IsEnabled(LogLevel.Critical);
            }
        }

        /// <summary>
        /// Logged with an empty message; the entry's text depends on how the provider renders the
        /// exception.
        /// </summary>
        public void Fatal(Exception ex)
        {
            if (!m_Logger.IsEnabled(LogLevel.Critical))
                return;

            m_Logger.LogCritical(ex, "");
        }

        /// <summary>
        /// A false flag gives an empty message. A true flag gives "[method Name in path line:N]"
        /// from the compiler-filled values, or empty if both name and path are empty strings.
        /// </summary>
        public void Fatal(Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            if (!m_Logger.IsEnabled(LogLevel.Critical))
                return;

            m_Logger.LogCritical(ex, includeCallerInfo ? FormatInfo(caller, path, line) : "");
        }

        public void Fatal(string message)
        {
            if (!m_Logger.IsEnabled(LogLevel.Critical))
                return;

            m_Logger.LogCritical(message);
        }

        /// <summary>
        /// The message is taken first here but passed second to LogCritical, after the exception.
        /// </summary>
        public void Fatal(string message, Exception ex)
        {
            if (!m_Logger.IsEnabled(LogLevel.Critical))
                return;

            m_Logger.LogCritical(ex, message);
        }

        /// <summary>
        /// With the flag true, the text becomes a location line followed by a line starting
        /// "Message: "; with the flag false, the message is logged unchanged.
        /// </summary>
        public void Fatal(string message, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            if (!m_Logger.IsEnabled(LogLevel.Critical))
                return;

            if (includeCallerInfo)
                m_Logger.LogCritical(FormatMessage(message, true, caller, path, line));
            else
                m_Logger.LogCritical(message);
        }

        /// <summary>
        /// The exception is attached as the entry's exception and is not part of the prefixed text.
        /// </summary>
        public void Fatal(string message, Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            if (!m_Logger.IsEnabled(LogLevel.Critical))
                return;

            if (includeCallerInfo)
                m_Logger.LogCritical(ex, FormatMessage(message, true, caller, path, line));
            else
                m_Logger.LogCritical(ex, message);
        }

        /// <summary>
        /// No array is allocated for a call filtered out at Critical. The format becomes a template
        /// whose holes are matched by order of appearance.
        /// </summary>
        public void FatalFormat<T0>(string format, T0 arg0)
        {
            if (!m_Logger.IsEnabled(LogLevel.Critical))
                return;

            m_Logger.LogCritical(format, new object[] { arg0 });
        }

        /// <summary>
        /// Priority 1 makes a trailing exception the entry's exception, not a second value of the
        /// two-value overload.
        /// </summary>
        [OverloadResolutionPriority(1)]
        public void FatalFormat<T0>(string format, T0 arg0, Exception ex)
        {
            if (!m_Logger.IsEnabled(LogLevel.Critical))
                return;

            m_Logger.LogCritical(ex, format, new object[] { arg0 });
        }

        /// <summary>
        /// Priority 1 makes a trailing bool the caller-info flag. In that branch string.Format
        /// builds the text, so the format needs numbered holes: a named hole like "{Path}" throws
        /// FormatException here.
        /// </summary>
        [OverloadResolutionPriority(1)]
        public void FatalFormat<T0>(string format, T0 arg0, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            if (!m_Logger.IsEnabled(LogLevel.Critical))
                return;

            if (includeCallerInfo)
                m_Logger.LogCritical(FormatMessage(string.Format(format, arg0), true, caller, path, line));
            else
                m_Logger.LogCritical(format, new object[] { arg0 });
        }

        /// <summary>
        /// Priority 2 beats the priority-1 two-value caller-info overload, which would otherwise
        /// read the exception as a value.
        /// </summary>
        [OverloadResolutionPriority(2)]
        public void FatalFormat<T0>(string format, T0 arg0, Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            if (!m_Logger.IsEnabled(LogLevel.Critical))
                return;

            if (includeCallerInfo)
                m_Logger.LogCritical(ex, FormatMessage(string.Format(format, arg0), true, caller, path, line));
            else
                m_Logger.LogCritical(ex, format, new object[] { arg0 });
        }

        /// <summary>
        /// Two-value template form; the level check comes before the array.
        /// </summary>
        public void FatalFormat<T0, T1>(string format, T0 arg0, T1 arg1)
        {
            if (!m_Logger.IsEnabled(LogLevel.Critical))
                return;

            m_Logger.LogCritical(format, new object[] { arg0, arg1 });
        }

        /// <summary>
        /// A trailing exception lands here rather than in the three-value overload, by priority.
        /// </summary>
        [OverloadResolutionPriority(1)]
        public void FatalFormat<T0, T1>(string format, T0 arg0, T1 arg1, Exception ex)
        {
            if (!m_Logger.IsEnabled(LogLevel.Critical))
                return;

            m_Logger.LogCritical(ex, format, new object[] { arg0, arg1 });
        }

        /// <summary>
        /// Branches differ in hole handling: "{1}/{0}" with a, b logs "b/a" after string.Format,
        /// but "a/b" as a template filled by position.
        /// </summary>
        [OverloadResolutionPriority(1)]
        public void FatalFormat<T0, T1>(string format, T0 arg0, T1 arg1, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            if (!m_Logger.IsEnabled(LogLevel.Critical))
                return;

            if (includeCallerInfo)
                m_Logger.LogCritical(FormatMessage(string.Format(format, arg0, arg1), true, caller, path, line));
            else
                m_Logger.LogCritical(format, new object[] { arg0, arg1 });
        }

        /// <summary>
        /// With an exception and a bool at the end, priority 2 sends the call here.
        /// </summary>
        [OverloadResolutionPriority(2)]
        public void FatalFormat<T0, T1>(string format, T0 arg0, T1 arg1, Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            if (!m_Logger.IsEnabled(LogLevel.Critical))
                return;

            if (includeCallerInfo)
                m_Logger.LogCritical(ex, FormatMessage(string.Format(format, arg0, arg1), true, caller, path, line));
            else
                m_Logger.LogCritical(ex, format, new object[] { arg0, arg1 });
        }

        /// <summary>
        /// Three-value template form.
        /// </summary>
        public void FatalFormat<T0, T1, T2>(string format, T0 arg0, T1 arg1, T2 arg2)
        {
            if (!m_Logger.IsEnabled(LogLevel.Critical))
                return;

            m_Logger.LogCritical(format, new object[] { arg0, arg1, arg2 });
        }

        [OverloadResolutionPriority(1)]
        public void FatalFormat<T0, T1, T2>(string format, T0 arg0, T1 arg1, T2 arg2, Exception ex)
        {
            if (!m_Logger.IsEnabled(LogLevel.Critical))
                return;

            m_Logger.LogCritical(ex, format, new object[] { arg0, arg1, arg2 });
        }

        /// <summary>
        /// Three values allow holes 0 to 2 in the caller-info branch; any higher number throws
        /// FormatException.
        /// </summary>
        [OverloadResolutionPriority(1)]
        public void FatalFormat<T0, T1, T2>(string format, T0 arg0, T1 arg1, T2 arg2, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            if (!m_Logger.IsEnabled(LogLevel.Critical))
                return;

            if (includeCallerInfo)
                m_Logger.LogCritical(FormatMessage(string.Format(format, arg0, arg1, arg2), true, caller, path, line));
            else
                m_Logger.LogCritical(format, new object[] { arg0, arg1, arg2 });
        }

        [OverloadResolutionPriority(2)]
        public void FatalFormat<T0, T1, T2>(string format, T0 arg0, T1 arg1, T2 arg2, Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            if (!m_Logger.IsEnabled(LogLevel.Critical))
                return;

            if (includeCallerInfo)
                m_Logger.LogCritical(ex, FormatMessage(string.Format(format, arg0, arg1, arg2), true, caller, path, line));
            else
                m_Logger.LogCritical(ex, format, new object[] { arg0, arg1, arg2 });
        }

        /// <summary>
        /// Four-value template form, gated at Critical.
        /// </summary>
        public void FatalFormat<T0, T1, T2, T3>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3)
        {
            if (!m_Logger.IsEnabled(LogLevel.Critical))
                return;

            m_Logger.LogCritical(format, new object[] { arg0, arg1, arg2, arg3 });
        }

        [OverloadResolutionPriority(1)]
        public void FatalFormat<T0, T1, T2, T3>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, Exception ex)
        {
            if (!m_Logger.IsEnabled(LogLevel.Critical))
                return;

            m_Logger.LogCritical(ex, format, new object[] { arg0, arg1, arg2, arg3 });
        }

        [OverloadResolutionPriority(1)]
        public void FatalFormat<T0, T1, T2, T3>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            if (!m_Logger.IsEnabled(LogLevel.Critical))
                return;

            if (includeCallerInfo)
                m_Logger.LogCritical(FormatMessage(string.Format(format, arg0, arg1, arg2, arg3), true, caller, path, line));
            else
                m_Logger.LogCritical(format, new object[] { arg0, arg1, arg2, arg3 });
        }

        [OverloadResolutionPriority(2)]
        public void FatalFormat<T0, T1, T2, T3>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            if (!m_Logger.IsEnabled(LogLevel.Critical))
                return;

            if (includeCallerInfo)
                m_Logger.LogCritical(ex, FormatMessage(string.Format(format, arg0, arg1, arg2, arg3), true, caller, path, line));
            else
                m_Logger.LogCritical(ex, format, new object[] { arg0, arg1, arg2, arg3 });
        }

        /// <summary>
        /// Five values is the largest typed form; more values go to the params overload.
        /// </summary>
        public void FatalFormat<T0, T1, T2, T3, T4>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, T4 arg4)
        {
            if (!m_Logger.IsEnabled(LogLevel.Critical))
                return;

            m_Logger.LogCritical(format, new object[] { arg0, arg1, arg2, arg3, arg4 });
        }

        [OverloadResolutionPriority(1)]
        public void FatalFormat<T0, T1, T2, T3, T4>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, T4 arg4, Exception ex)
        {
            if (!m_Logger.IsEnabled(LogLevel.Critical))
                return;

            m_Logger.LogCritical(ex, format, new object[] { arg0, arg1, arg2, arg3, arg4 });
        }

        [OverloadResolutionPriority(1)]
        public void FatalFormat<T0, T1, T2, T3, T4>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, T4 arg4, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            if (!m_Logger.IsEnabled(LogLevel.Critical))
                return;

            if (includeCallerInfo)
                m_Logger.LogCritical(FormatMessage(string.Format(format, arg0, arg1, arg2, arg3, arg4), true, caller, path, line));
            else
                m_Logger.LogCritical(format, new object[] { arg0, arg1, arg2, arg3, arg4 });
        }

        [OverloadResolutionPriority(2)]
        public void FatalFormat<T0, T1, T2, T3, T4>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, T4 arg4, Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            if (!m_Logger.IsEnabled(LogLevel.Critical))
                return;

            if (includeCallerInfo)
                m_Logger.LogCritical(ex, FormatMessage(string.Format(format, arg0, arg1, arg2, arg3, arg4), true, caller, path, line));
            else
                m_Logger.LogCritical(ex, format, new object[] { arg0, arg1, arg2, arg3, arg4 });
        }

        /// <summary>
        /// The given provider controls culture-specific formatting. The logger sees only the
        /// resulting string.
        /// </summary>
        public void FatalFormat(IFormatProvider provider, string format, params object[] args)
        {
            if (!m_Logger.IsEnabled(LogLevel.Critical))
                return;

            m_Logger.LogCritical(string.Format(provider, format, args));
        }

        /// <summary>
        /// The array is forwarded unchanged; this overload handles six or more values or an
        /// explicit object array.
        /// </summary>
        public void FatalFormat(string format, params object[] args)
        {
            if (!m_Logger.IsEnabled(LogLevel.Critical))
                return;

            m_Logger.LogCritical(format, args);
        }

        /// <summary>
        /// Gathers the message of each loader exception of the given ReflectionTypeLoadException
        /// into one Critical entry. No IsEnabled check precedes the work, so the builder is filled
        /// even when Critical is filtered out.
        /// </summary>
        public void LogTypeLoadException(string message, ReflectionTypeLoadException ex)
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            // A null ex throws NullReferenceException here; an empty LoaderExceptions leaves the
            // builder empty, so only the message and colon are logged. Null entries are skipped.
            foreach (var loaderEx in ex.LoaderExceptions)
            {
                if (loaderEx != null)
                    builder.AppendLine(loaderEx.Message);
            }
            // The builder is a template value rendered through its ToString. The entry is
            // therefore the message, a colon, then the collected lines, each ended by the newline
            // AppendLine added.
            m_Logger.LogCritical("{0}: {1}", message, builder);
        }
    }
}
