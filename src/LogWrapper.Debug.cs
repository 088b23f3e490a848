/*
 * Debug-level logging entry points built on the shared m_Logger. Every method first asks the
 * logger whether Debug is enabled and returns at once if not, so a filtered-out call builds no
 * caller-info string, no string.Format result and no argument array. Plain overloads forward the
 * message or exception unchanged, and caller-info overloads put a location block from
 * FormatMessage or FormatInfo in front of the text. The DebugFormat family either hands the format
 * to the logging library as a message template, or renders it with string.Format first when caller
 * info is requested. OverloadResolutionPriority decides whether a trailing Exception or bool is
 * read as a format value or as a control value.
 */
using Microsoft.Extensions.Logging;
using System;
using System.Runtime.CompilerServices;

namespace RaldaNo.Logger
{
    public partial class LogWrapper
    {
        /// <summary>
        /// Asked afresh on every read, so it follows the provider's current filter rules. Callers
        /// can test it before computing costly values that would otherwise be built only to be
        /// discarded.
        /// </summary>
        public bool IsDebugEnabled
        {
            get
            {
                return m_Logger.IsEnabled(LogLevel.Debug);
            }
        }

        /// <summary>
        /// Logs the exception with an empty message, so the entry's text comes only from how the
        /// provider renders the attached exception.
        /// </summary>
        public void Debug(Exception ex)
        {
            if (!m_Logger.IsEnabled(LogLevel.Debug))
                return;

            m_Logger.LogDebug(ex, "");
        }

        public void Debug(Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            if (!m_Logger.IsEnabled(LogLevel.Debug))
                return;

            m_Logger.LogDebug(ex, includeCallerInfo ? FormatInfo(caller, path, line) : "");
        }

        public void Debug(string message)
        {
            if (!m_Logger.IsEnabled(LogLevel.Debug))
                return;

            m_Logger.LogDebug(message);
        }

        /// <summary>
        /// The message comes first here, while the library call takes the exception first, so the
        /// two are swapped on the way through.
        /// </summary>
        public void Debug(string message, Exception ex)
        {
            if (!m_Logger.IsEnabled(LogLevel.Debug))
                return;

            m_Logger.LogDebug(ex, message);
        }

        /// <summary>
        /// With the flag true the logged text spans two lines, for example "[method Save in
        /// /src/Repo.cs line:17]" and then "Message: disk full". With the flag false the message is
        /// logged exactly as passed.
        /// </summary>
        public void Debug(string message, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            if (!m_Logger.IsEnabled(LogLevel.Debug))
                return;

            if (includeCallerInfo)
                m_Logger.LogDebug(FormatMessage(message, true, caller, path, line));
            else
                m_Logger.LogDebug(message);
        }

        /// <summary>
        /// Same as the previous overload, except that the exception is attached to the entry
        /// alongside the possibly prefixed text rather than folded into it.
        /// </summary>
        public void Debug(string message, Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            if (!m_Logger.IsEnabled(LogLevel.Debug))
                return;

            if (includeCallerInfo)
                m_Logger.LogDebug(ex, FormatMessage(message, true, caller, path, line));
            else
                m_Logger.LogDebug(ex, message);
        }

        /// <summary>
        /// T0 is boxed into the object array only after the level check passes. The format then
        /// serves as a message template, whose holes the library fills in order of appearance
        /// rather than by the number written inside them.
        /// </summary>
        public void DebugFormat<T0>(string format, T0 arg0)
        {
            if (!m_Logger.IsEnabled(LogLevel.Debug))
                return;

            m_Logger.LogDebug(format, new object[] { arg0 });
        }

        /// <summary>
        /// Priority 1 makes a call like DebugFormat("id {0}", id, ex) bind here and attach ex as
        /// the exception. Without it, the call would bind to the two-value generic overload, and ex
        /// would be formatted as the second value.
        /// </summary>
        [OverloadResolutionPriority(1)]
        public void DebugFormat<T0>(string format, T0 arg0, Exception ex)
        {
            if (!m_Logger.IsEnabled(LogLevel.Debug))
                return;

            m_Logger.LogDebug(ex, format, new object[] { arg0 });
        }

        /// <summary>
        /// Priority 1 makes a trailing bool select caller info instead of becoming the second value
        /// of the two-value overload; to log a bool as the last value, pass an explicit object
        /// array. In the caller-info branch string.Format renders the text, so holes must be
        /// numbered: a named hole such as "{Id}" makes it throw FormatException, while the template
        /// branch accepts names.
        /// </summary>
        [OverloadResolutionPriority(1)]
        public void DebugFormat<T0>(string format, T0 arg0, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            if (!m_Logger.IsEnabled(LogLevel.Debug))
                return;

            if (includeCallerInfo)
                m_Logger.LogDebug(FormatMessage(string.Format(format, arg0), true, caller, path, line));
            else
                m_Logger.LogDebug(format, new object[] { arg0 });
        }

        /// <summary>
        /// Priority 2 outranks the priority-1 two-value caller-info overload, which would otherwise
        /// take the exception as a second format value and the bool as the flag.
        /// </summary>
        [OverloadResolutionPriority(2)]
        public void DebugFormat<T0>(string format, T0 arg0, Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            if (!m_Logger.IsEnabled(LogLevel.Debug))
                return;

            if (includeCallerInfo)
                m_Logger.LogDebug(ex, FormatMessage(string.Format(format, arg0), true, caller, path, line));
            else
                m_Logger.LogDebug(ex, format, new object[] { arg0 });
        }

        /// <summary>
        /// Two-value form of the plain template overload; the array is created only once Debug is
        /// known to be enabled.
        /// </summary>
        public void DebugFormat<T0, T1>(string format, T0 arg0, T1 arg1)
        {
            if (!m_Logger.IsEnabled(LogLevel.Debug))
                return;

            m_Logger.LogDebug(format, new object[] { arg0, arg1 });
        }

        /// <summary>
        /// Its priority keeps a trailing exception attached to the entry rather than formatted as a
        /// third value.
        /// </summary>
        [OverloadResolutionPriority(1)]
        public void DebugFormat<T0, T1>(string format, T0 arg0, T1 arg1, Exception ex)
        {
            if (!m_Logger.IsEnabled(LogLevel.Debug))
                return;

            m_Logger.LogDebug(ex, format, new object[] { arg0, arg1 });
        }

        /// <summary>
        /// The two branches can render the same format differently. With format "{1} then {0}" and
        /// values a, b, string.Format in the caller-info branch logs "b then a", while the template
        /// branch fills holes by position and logs "a then b".
        /// </summary>
        [OverloadResolutionPriority(1)]
        public void DebugFormat<T0, T1>(string format, T0 arg0, T1 arg1, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            if (!m_Logger.IsEnabled(LogLevel.Debug))
                return;

            if (includeCallerInfo)
                m_Logger.LogDebug(FormatMessage(string.Format(format, arg0, arg1), true, caller, path, line));
            else
                m_Logger.LogDebug(format, new object[] { arg0, arg1 });
        }

        /// <summary>
        /// Priority 2 sends a call ending in an exception and a bool here, instead of to the
        /// priority-1 three-value caller-info overload, which would format the exception as a
        /// value.
        /// </summary>
        [OverloadResolutionPriority(2)]
        public void DebugFormat<T0, T1>(string format, T0 arg0, T1 arg1, Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            if (!m_Logger.IsEnabled(LogLevel.Debug))
                return;

            if (includeCallerInfo)
                m_Logger.LogDebug(ex, FormatMessage(string.Format(format, arg0, arg1), true, caller, path, line));
            else
                m_Logger.LogDebug(ex, format, new object[] { arg0, arg1 });
        }

        public void DebugFormat<T0, T1, T2>(string format, T0 arg0, T1 arg1, T2 arg2)
        {
            if (!m_Logger.IsEnabled(LogLevel.Debug))
                return;

            m_Logger.LogDebug(format, new object[] { arg0, arg1, arg2 });
        }

        [OverloadResolutionPriority(1)]
        public void DebugFormat<T0, T1, T2>(string format, T0 arg0, T1 arg1, T2 arg2, Exception ex)
        {
            if (!m_Logger.IsEnabled(LogLevel.Debug))
                return;

            m_Logger.LogDebug(ex, format, new object[] { arg0, arg1, arg2 });
        }

        /// <summary>
        /// Same flag rule as the smaller forms: string.Format needs numbered holes 0 to 2 here, or
        /// it throws FormatException for a named or out-of-range hole.
        /// </summary>
        [OverloadResolutionPriority(1)]
        public void DebugFormat<T0, T1, T2>(string format, T0 arg0, T1 arg1, T2 arg2, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            if (!m_Logger.IsEnabled(LogLevel.Debug))
                return;

            if (includeCallerInfo)
                m_Logger.LogDebug(FormatMessage(string.Format(format, arg0, arg1, arg2), true, caller, path, line));
            else
                m_Logger.LogDebug(format, new object[] { arg0, arg1, arg2 });
        }

        [OverloadResolutionPriority(2)]
        public void DebugFormat<T0, T1, T2>(string format, T0 arg0, T1 arg1, T2 arg2, Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            if (!m_Logger.IsEnabled(LogLevel.Debug))
                return;

            if (includeCallerInfo)
                m_Logger.LogDebug(ex, FormatMessage(string.Format(format, arg0, arg1, arg2), true, caller, path, line));
            else
                m_Logger.LogDebug(ex, format, new object[] { arg0, arg1, arg2 });
        }

        public void DebugFormat<T0, T1, T2, T3>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3)
        {
            if (!m_Logger.IsEnabled(LogLevel.Debug))
                return;

            m_Logger.LogDebug(format, new object[] { arg0, arg1, arg2, arg3 });
        }

        [OverloadResolutionPriority(1)]
        public void DebugFormat<T0, T1, T2, T3>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, Exception ex)
        {
            if (!m_Logger.IsEnabled(LogLevel.Debug))
                return;

            m_Logger.LogDebug(ex, format, new object[] { arg0, arg1, arg2, arg3 });
        }

        [OverloadResolutionPriority(1)]
        public void DebugFormat<T0, T1, T2, T3>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            if (!m_Logger.IsEnabled(LogLevel.Debug))
                return;

            if (includeCallerInfo)
                m_Logger.LogDebug(FormatMessage(string.Format(format, arg0, arg1, arg2, arg3), true, caller, path, line));
            else
                m_Logger.LogDebug(format, new object[] { arg0, arg1, arg2, arg3 });
        }

        [OverloadResolutionPriority(2)]
        public void DebugFormat<T0, T1, T2, T3>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            if (!m_Logger.IsEnabled(LogLevel.Debug))
                return;

            if (includeCallerInfo)
                m_Logger.LogDebug(ex, FormatMessage(string.Format(format, arg0, arg1, arg2, arg3), true, caller, path, line));
            else
                m_Logger.LogDebug(ex, format, new object[] { arg0, arg1, arg2, arg3 });
        }

        /// <summary>
        /// Five values is the largest typed form; beyond that, calls fall to the params overload at
        /// the end of this file.
        /// </summary>
        public void DebugFormat<T0, T1, T2, T3, T4>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, T4 arg4)
        {
            if (!m_Logger.IsEnabled(LogLevel.Debug))
                return;

            m_Logger.LogDebug(format, new object[] { arg0, arg1, arg2, arg3, arg4 });
        }

        [OverloadResolutionPriority(1)]
        public void DebugFormat<T0, T1, T2, T3, T4>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, T4 arg4, Exception ex)
        {
            if (!m_Logger.IsEnabled(LogLevel.Debug))
                return;

            m_Logger.LogDebug(ex, format, new object[] { arg0, arg1, arg2, arg3, arg4 });
        }

        [OverloadResolutionPriority(1)]
        public void DebugFormat<T0, T1, T2, T3, T4>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, T4 arg4, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            if (!m_Logger.IsEnabled(LogLevel.Debug))
                return;

            if (includeCallerInfo)
                m_Logger.LogDebug(FormatMessage(string.Format(format, arg0, arg1, arg2, arg3, arg4), true, caller, path, line));
            else
                m_Logger.LogDebug(format, new object[] { arg0, arg1, arg2, arg3, arg4 });
        }

        [OverloadResolutionPriority(2)]
        public void DebugFormat<T0, T1, T2, T3, T4>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, T4 arg4, Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            if (!m_Logger.IsEnabled(LogLevel.Debug))
                return;

            if (includeCallerInfo)
                m_Logger.LogDebug(ex, FormatMessage(string.Format(format, arg0, arg1, arg2, arg3, arg4), true, caller, path, line));
            else
                m_Logger.LogDebug(ex, format, new object[] { arg0, arg1, arg2, arg3, arg4 });
        }

        /// <summary>
        /// Renders the text itself with the given provider, so numbers and dates follow that
        /// provider's culture. The logger receives only the finished string, with no template
        /// values attached.
        /// </summary>
        public void DebugFormat(IFormatProvider provider, string format, params object[] args)
        {
            if (!m_Logger.IsEnabled(LogLevel.Debug))
                return;

            m_Logger.LogDebug(string.Format(provider, format, args));
        }

        /// <summary>
        /// Passes the array to the library unchanged as template values. Typed overloads win for
        /// one to five values, so this overload is reached with six or more values or with an
        /// explicit object array.
        /// </summary>
        public void DebugFormat(string format, params object[] args)
        {
            if (!m_Logger.IsEnabled(LogLevel.Debug))
                return;

            m_Logger.LogDebug(format, args);
        }

    }
}
