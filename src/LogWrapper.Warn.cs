/*
 * Warning-level entry points over m_Logger, each leaving at once when LogLevel.Warning is
 * disabled, before any string, prefix or array is built. Plain calls forward message and
 * exception, and caller-info calls prepend the location block from FormatMessage or FormatInfo.
 * WarnFormat overloads either pass a template with boxed values or, when caller info is wanted,
 * format with string.Format before logging. OverloadResolutionPriority determines whether a
 * trailing Exception or bool becomes a control argument or a value.
 */
using Microsoft.Extensions.Logging;
using System;
using System.Runtime.CompilerServices;

namespace RaldaNo.Logger
{
    public partial class LogWrapper
    {
        /// <summary>
        /// Checked against the logger's Warning filter on every access, so callers can skip costly
        /// work when warnings are suppressed.
        /// </summary>
        public bool IsWarnEnabled
        {
            get
            {
                return m_Logger.IsEnabled(LogLevel.Warning);
            }
        }

        /// <summary>
        /// The entry's message is empty, so what is shown depends on how the provider renders the
        /// exception.
        /// </summary>
        public void Warn(Exception ex)
        {
            if (!m_Logger.IsEnabled(LogLevel.Warning))
                return;

            m_Logger.LogWarning(ex, "");
        }

        /// <summary>
        /// The message is empty when the flag is false, and also when the flag is true but both
        /// caller and path are empty strings. Otherwise it is the "[method … in … line:…]" block.
        /// </summary>
        public void Warn(Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            if (!m_Logger.IsEnabled(LogLevel.Warning))
                return;

            m_Logger.LogWarning(ex, includeCallerInfo ? FormatInfo(caller, path, line) : "");
        }

        public void Warn(string message)
        {
            if (!m_Logger.IsEnabled(LogLevel.Warning))
                return;

            m_Logger.LogWarning(message);
        }

        /// <summary>
        /// Takes the message first and passes it second, after the exception, to LogWarning.
        /// </summary>
        public void Warn(string message, Exception ex)
        {
            if (!m_Logger.IsEnabled(LogLevel.Warning))
                return;

            m_Logger.LogWarning(ex, message);
        }

        /// <summary>
        /// With the flag set, the result is a location line and then "Message: " plus the text;
        /// with the flag clear, the text is unchanged.
        /// </summary>
        public void Warn(string message, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            if (!m_Logger.IsEnabled(LogLevel.Warning))
                return;

            if (includeCallerInfo)
                m_Logger.LogWarning(FormatMessage(message, true, caller, path, line));
            else
                m_Logger.LogWarning(message);
        }

        /// <summary>
        /// The exception is attached to the entry separately from the prefixed text.
        /// </summary>
        public void Warn(string message, Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            if (!m_Logger.IsEnabled(LogLevel.Warning))
                return;

            if (includeCallerInfo)
                m_Logger.LogWarning(ex, FormatMessage(message, true, caller, path, line));
            else
                m_Logger.LogWarning(ex, message);
        }

        /// <summary>
        /// Boxing and the array happen only after the level check. The format is a template whose
        /// holes the library fills in order of appearance.
        /// </summary>
        public void WarnFormat<T0>(string format, T0 arg0)
        {
            if (!m_Logger.IsEnabled(LogLevel.Warning))
                return;

            m_Logger.LogWarning(format, new object[] { arg0 });
        }

        /// <summary>
        /// Priority 1 keeps a trailing exception as the entry's exception rather than a second
        /// format value.
        /// </summary>
        [OverloadResolutionPriority(1)]
        public void WarnFormat<T0>(string format, T0 arg0, Exception ex)
        {
            if (!m_Logger.IsEnabled(LogLevel.Warning))
                return;

            m_Logger.LogWarning(ex, format, new object[] { arg0 });
        }

        /// <summary>
        /// Priority 1 makes a trailing bool the caller-info flag; passing a bool as a value needs
        /// an explicit object array. With the flag set, string.Format renders the text, and a named
        /// hole like "{Key}" throws FormatException.
        /// </summary>
        [OverloadResolutionPriority(1)]
        public void WarnFormat<T0>(string format, T0 arg0, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            if (!m_Logger.IsEnabled(LogLevel.Warning))
                return;

            if (includeCallerInfo)
                m_Logger.LogWarning(FormatMessage(string.Format(format, arg0), true, caller, path, line));
            else
                m_Logger.LogWarning(format, new object[] { arg0 });
        }

        /// <summary>
        /// Priority 2 wins over the priority-1 two-value caller-info overload, which would
        /// otherwise format the exception as a value.
        /// </summary>
        [OverloadResolutionPriority(2)]
        public void WarnFormat<T0>(string format, T0 arg0, Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            if (!m_Logger.IsEnabled(LogLevel.Warning))
                return;

            if (includeCallerInfo)
                m_Logger.LogWarning(ex, FormatMessage(string.Format(format, arg0), true, caller, path, line));
            else
                m_Logger.LogWarning(ex, format, new object[] { arg0 });
        }

        /// <summary>
        /// Two-value template form; no allocation when Warning is off.
        /// </summary>
        public void WarnFormat<T0, T1>(string format, T0 arg0, T1 arg1)
        {
            if (!m_Logger.IsEnabled(LogLevel.Warning))
                return;

            m_Logger.LogWarning(format, new object[] { arg0, arg1 });
        }

        /// <summary>
        /// The exception binds here by priority, not as the third value of a three-value overload.
        /// </summary>
        [OverloadResolutionPriority(1)]
        public void WarnFormat<T0, T1>(string format, T0 arg0, T1 arg1, Exception ex)
        {
            if (!m_Logger.IsEnabled(LogLevel.Warning))
                return;

            m_Logger.LogWarning(ex, format, new object[] { arg0, arg1 });
        }

        /// <summary>
        /// The same format can log differently per branch: "{1} {0}" with a, b gives "b a" through
        /// string.Format and "a b" as a position-filled template.
        /// </summary>
        [OverloadResolutionPriority(1)]
        public void WarnFormat<T0, T1>(string format, T0 arg0, T1 arg1, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            if (!m_Logger.IsEnabled(LogLevel.Warning))
                return;

            if (includeCallerInfo)
                m_Logger.LogWarning(FormatMessage(string.Format(format, arg0, arg1), true, caller, path, line));
            else
                m_Logger.LogWarning(format, new object[] { arg0, arg1 });
        }

        /// <summary>
        /// Priority 2 routes an exception followed by a bool here.
        /// </summary>
        [OverloadResolutionPriority(2)]
        public void WarnFormat<T0, T1>(string format, T0 arg0, T1 arg1, Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            if (!m_Logger.IsEnabled(LogLevel.Warning))
                return;

            if (includeCallerInfo)
                m_Logger.LogWarning(ex, FormatMessage(string.Format(format, arg0, arg1), true, caller, path, line));
            else
                m_Logger.LogWarning(ex, format, new object[] { arg0, arg1 });
        }

        /// <summary>
        /// Three-value template form.
        /// </summary>
        public void WarnFormat<T0, T1, T2>(string format, T0 arg0, T1 arg1, T2 arg2)
        {
            if (!m_Logger.IsEnabled(LogLevel.Warning))
                return;

            m_Logger.LogWarning(format, new object[] { arg0, arg1, arg2 });
        }

        [OverloadResolutionPriority(1)]
        public void WarnFormat<T0, T1, T2>(string format, T0 arg0, T1 arg1, T2 arg2, Exception ex)
        {
            if (!m_Logger.IsEnabled(LogLevel.Warning))
                return;

            m_Logger.LogWarning(ex, format, new object[] { arg0, arg1, arg2 });
        }

        /// <summary>
        /// String.Format in the caller-info branch accepts holes 0 to 2 here; a higher number
        /// throws FormatException.
        /// </summary>
        [OverloadResolutionPriority(1)]
        public void WarnFormat<T0, T1, T2>(string format, T0 arg0, T1 arg1, T2 arg2, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            if (!m_Logger.IsEnabled(LogLevel.Warning))
                return;

            if (includeCallerInfo)
                m_Logger.LogWarning(FormatMessage(string.Format(format, arg0, arg1, arg2), true, caller, path, line));
            else
                m_Logger.LogWarning(format, new object[] { arg0, arg1, arg2 });
        }

        [OverloadResolutionPriority(2)]
        public void WarnFormat<T0, T1, T2>(string format, T0 arg0, T1 arg1, T2 arg2, Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            if (!m_Logger.IsEnabled(LogLevel.Warning))
                return;

            if (includeCallerInfo)
                m_Logger.LogWarning(ex, FormatMessage(string.Format(format, arg0, arg1, arg2), true, caller, path, line));
            else
                m_Logger.LogWarning(ex, format, new object[] { arg0, arg1, arg2 });
        }

        /// <summary>
        /// Four-value template form.
        /// </summary>
        public void WarnFormat<T0, T1, T2, T3>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3)
        {
            if (!m_Logger.IsEnabled(LogLevel.Warning))
                return;

            m_Logger.LogWarning(format, new object[] { arg0, arg1, arg2, arg3 });
        }

        [OverloadResolutionPriority(1)]
        public void WarnFormat<T0, T1, T2, T3>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, Exception ex)
        {
            if (!m_Logger.IsEnabled(LogLevel.Warning))
                return;

            m_Logger.LogWarning(ex, format, new object[] { arg0, arg1, arg2, arg3 });
        }

        [OverloadResolutionPriority(1)]
        public void WarnFormat<T0, T1, T2, T3>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            if (!m_Logger.IsEnabled(LogLevel.Warning))
                return;

            if (includeCallerInfo)
                m_Logger.LogWarning(FormatMessage(string.Format(format, arg0, arg1, arg2, arg3), true, caller, path, line));
            else
                m_Logger.LogWarning(format, new object[] { arg0, arg1, arg2, arg3 });
        }

        [OverloadResolutionPriority(2)]
        public void WarnFormat<T0, T1, T2, T3>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            if (!m_Logger.IsEnabled(LogLevel.Warning))
                return;

            if (includeCallerInfo)
                m_Logger.LogWarning(ex, FormatMessage(string.Format(format, arg0, arg1, arg2, arg3), true, caller, path, line));
            else
                m_Logger.LogWarning(ex, format, new object[] { arg0, arg1, arg2, arg3 });
        }

        /// <summary>
        /// Five values is the largest typed form; more go to the params overload.
        /// </summary>
        public void WarnFormat<T0, T1, T2, T3, T4>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, T4 arg4)
        {
            if (!m_Logger.IsEnabled(LogLevel.Warning))
                return;

            m_Logger.LogWarning(format, new object[] { arg0, arg1, arg2, arg3, arg4 });
        }

        [OverloadResolutionPriority(1)]
        public void WarnFormat<T0, T1, T2, T3, T4>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, T4 arg4, Exception ex)
        {
            if (!m_Logger.IsEnabled(LogLevel.Warning))
                return;

            m_Logger.LogWarning(ex, format, new object[] { arg0, arg1, arg2, arg3, arg4 });
        }

        [OverloadResolutionPriority(1)]
        public void WarnFormat<T0, T1, T2, T3, T4>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, T4 arg4, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            if (!m_Logger.IsEnabled(LogLevel.Warning))
                return;

            if (includeCallerInfo)
                m_Logger.LogWarning(FormatMessage(string.Format(format, arg0, arg1, arg2, arg3, arg4), true, caller, path, line));
            else
                m_Logger.LogWarning(format, new object[] { arg0, arg1, arg2, arg3, arg4 });
        }

        [OverloadResolutionPriority(2)]
        public void WarnFormat<T0, T1, T2, T3, T4>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, T4 arg4, Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            if (!m_Logger.IsEnabled(LogLevel.Warning))
                return;

            if (includeCallerInfo)
                m_Logger.LogWarning(ex, FormatMessage(string.Format(format, arg0, arg1, arg2, arg3, arg4), true, caller, path, line));
            else
                m_Logger.LogWarning(ex, format, new object[] { arg0, arg1, arg2, arg3, arg4 });
        }

        /// <summary>
        /// Culture-specific rendering is done here with the given provider; the logger gets only
        /// the final text.
        /// </summary>
        public void WarnFormat(IFormatProvider provider, string format, params object[] args)
        {
            if (!m_Logger.IsEnabled(LogLevel.Warning))
                return;

            m_Logger.LogWarning(string.Format(provider, format, args));
        }

        /// <summary>
        /// The array is forwarded as template values; this overload serves six or more values or an
        /// explicit object array.
        /// </summary>
        public void WarnFormat(string format, params object[] args)
        {
            if (!m_Logger.IsEnabled(LogLevel.Warning))
                return;

            m_Logger.LogWarning(format, args);
        }

    }
}
