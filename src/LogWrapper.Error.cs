/*
 * Error-level counterpart of the other level files, with each method gated on
 * m_Logger.IsEnabled(LogLevel.Error) before any formatting or allocation. Plain overloads forward
 * text and exception, caller-info overloads build a location prefix through FormatMessage or
 * FormatInfo, and ErrorFormat overloads either pass a template with an object array or pre-render
 * with string.Format when caller info is wanted. OverloadResolutionPriority settles how a trailing
 * Exception or bool binds. GetLogErrorMessage stands apart: it logs nothing and returns a text
 * naming the method in which an exception was thrown, together with caller details the caller
 * supplies.
 */
using Microsoft.Extensions.Logging;
using System;
using System.Linq;
using System.Runtime.CompilerServices;

namespace RaldaNo.Logger
{
    public partial class LogWrapper
    {
        /// <summary>
        /// Reads the logger's Error filter state on each access; useful before assembling costly
        /// diagnostics that would be dropped anyway.
        /// </summary>
        public bool IsErrorEnabled
        {
            get
            {
                return m_Logger.IsEnabled(LogLevel.Error);
            }
        }

        /// <summary>
        /// With the empty message, the entry's text is whatever the provider derives from the
        /// exception.
        /// </summary>
        public void Error(Exception ex)
        {
            if (!m_Logger.IsEnabled(LogLevel.Error))
                return;

            m_Logger.LogError(ex, "");
        }

        /// <summary>
        /// A false flag leaves the message empty. A true flag still yields an empty message if both
        /// caller and path are empty strings, for instance when they are passed explicitly.
        /// </summary>
        public void Error(Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            if (!m_Logger.IsEnabled(LogLevel.Error))
                return;

            m_Logger.LogError(ex, includeCallerInfo ? FormatInfo(caller, path, line) : "");
        }

        public void Error(string message)
        {
            if (!m_Logger.IsEnabled(LogLevel.Error))
                return;

            m_Logger.LogError(message);
        }

        /// <summary>
        /// The parameter order is message then exception; the library call receives them the other
        /// way round.
        /// </summary>
        public void Error(string message, Exception ex)
        {
            if (!m_Logger.IsEnabled(LogLevel.Error))
                return;

            m_Logger.LogError(ex, message);
        }

        /// <summary>
        /// With the flag true the text gains a first line such as "[method Run in /src/Job.cs
        /// line:9]" and a second line starting "Message: ". With the flag false the message is
        /// logged as given.
        /// </summary>
        public void Error(string message, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            if (!m_Logger.IsEnabled(LogLevel.Error))
                return;

            if (includeCallerInfo)
                m_Logger.LogError(FormatMessage(message, true, caller, path, line));
            else
                m_Logger.LogError(message);
        }

        /// <summary>
        /// The exception stays a separate part of the entry; only the text receives the caller
        /// prefix.
        /// </summary>
        public void Error(string message, Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            if (!m_Logger.IsEnabled(LogLevel.Error))
                return;

            if (includeCallerInfo)
                m_Logger.LogError(ex, FormatMessage(message, true, caller, path, line));
            else
                m_Logger.LogError(ex, message);
        }

        /// <summary>
        /// Generic parameters let disabled calls return before any array or boxing. Once enabled,
        /// the format is a template filled by the position of each hole.
        /// </summary>
        public void ErrorFormat<T0>(string format, T0 arg0)
        {
            if (!m_Logger.IsEnabled(LogLevel.Error))
                return;

            m_Logger.LogError(format, new object[] { arg0 });
        }

        /// <summary>
        /// Priority 1 makes ErrorFormat("failed {0}", id, ex) attach ex as the entry's exception.
        /// Without it, the call would bind to the two-value overload with ex as a format value.
        /// </summary>
        [OverloadResolutionPriority(1)]
        public void ErrorFormat<T0>(string format, T0 arg0, Exception ex)
        {
            if (!m_Logger.IsEnabled(LogLevel.Error))
                return;

            m_Logger.LogError(ex, format, new object[] { arg0 });
        }

        /// <summary>
        /// Priority 1 makes a trailing bool act as the caller-info flag rather than as a format
        /// value. When the flag is set, string.Format renders the text, so named holes such as
        /// "{User}" throw FormatException here but work in the template branch.
        /// </summary>
        [OverloadResolutionPriority(1)]
        public void ErrorFormat<T0>(string format, T0 arg0, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            if (!m_Logger.IsEnabled(LogLevel.Error))
                return;

            if (includeCallerInfo)
                m_Logger.LogError(FormatMessage(string.Format(format, arg0), true, caller, path, line));
            else
                m_Logger.LogError(format, new object[] { arg0 });
        }

        /// <summary>
        /// Priority 2 is needed to beat the priority-1 two-value caller-info overload, which also
        /// accepts an exception followed by a bool.
        /// </summary>
        [OverloadResolutionPriority(2)]
        public void ErrorFormat<T0>(string format, T0 arg0, Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            if (!m_Logger.IsEnabled(LogLevel.Error))
                return;

            if (includeCallerInfo)
                m_Logger.LogError(ex, FormatMessage(string.Format(format, arg0), true, caller, path, line));
            else
                m_Logger.LogError(ex, format, new object[] { arg0 });
        }

        /// <summary>
        /// Two-value template form; as elsewhere, no array exists until Error is known to be
        /// enabled.
        /// </summary>
        public void ErrorFormat<T0, T1>(string format, T0 arg0, T1 arg1)
        {
            if (!m_Logger.IsEnabled(LogLevel.Error))
                return;

            m_Logger.LogError(format, new object[] { arg0, arg1 });
        }

        /// <summary>
        /// A trailing exception binds here, not to the three-value overload, because of its higher
        /// priority.
        /// </summary>
        [OverloadResolutionPriority(1)]
        public void ErrorFormat<T0, T1>(string format, T0 arg0, T1 arg1, Exception ex)
        {
            if (!m_Logger.IsEnabled(LogLevel.Error))
                return;

            m_Logger.LogError(ex, format, new object[] { arg0, arg1 });
        }

        /// <summary>
        /// The caller-info branch uses numbered holes through string.Format, while the other branch
        /// matches holes by order. So "{1} {0}" with a, b logs "b a" in this branch and "a b" in
        /// the other.
        /// </summary>
        [OverloadResolutionPriority(1)]
        public void ErrorFormat<T0, T1>(string format, T0 arg0, T1 arg1, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            if (!m_Logger.IsEnabled(LogLevel.Error))
                return;

            if (includeCallerInfo)
                m_Logger.LogError(FormatMessage(string.Format(format, arg0, arg1), true, caller, path, line));
            else
                m_Logger.LogError(format, new object[] { arg0, arg1 });
        }

        /// <summary>
        /// Priority 2 keeps the exception out of the values when a bool follows it.
        /// </summary>
        [OverloadResolutionPriority(2)]
        public void ErrorFormat<T0, T1>(string format, T0 arg0, T1 arg1, Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            if (!m_Logger.IsEnabled(LogLevel.Error))
                return;

            if (includeCallerInfo)
                m_Logger.LogError(ex, FormatMessage(string.Format(format, arg0, arg1), true, caller, path, line));
            else
                m_Logger.LogError(ex, format, new object[] { arg0, arg1 });
        }

        /// <summary>
        /// Three-value template form, gated like the rest.
        /// </summary>
        public void ErrorFormat<T0, T1, T2>(string format, T0 arg0, T1 arg1, T2 arg2)
        {
            if (!m_Logger.IsEnabled(LogLevel.Error))
                return;

            m_Logger.LogError(format, new object[] { arg0, arg1, arg2 });
        }

        [OverloadResolutionPriority(1)]
        public void ErrorFormat<T0, T1, T2>(string format, T0 arg0, T1 arg1, T2 arg2, Exception ex)
        {
            if (!m_Logger.IsEnabled(LogLevel.Error))
                return;

            m_Logger.LogError(ex, format, new object[] { arg0, arg1, arg2 });
        }

        /// <summary>
        /// String.Format needs hole numbers 0 to 2 with three values; a higher number such as {3}
        /// throws FormatException in the caller-info branch.
        /// </summary>
        [OverloadResolutionPriority(1)]
        public void ErrorFormat<T0, T1, T2>(string format, T0 arg0, T1 arg1, T2 arg2, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            if (!m_Logger.IsEnabled(LogLevel.Error))
                return;

            if (includeCallerInfo)
                m_Logger.LogError(FormatMessage(string.Format(format, arg0, arg1, arg2), true, caller, path, line));
            else
                m_Logger.LogError(format, new object[] { arg0, arg1, arg2 });
        }

        [OverloadResolutionPriority(2)]
        public void ErrorFormat<T0, T1, T2>(string format, T0 arg0, T1 arg1, T2 arg2, Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            if (!m_Logger.IsEnabled(LogLevel.Error))
                return;

            if (includeCallerInfo)
                m_Logger.LogError(ex, FormatMessage(string.Format(format, arg0, arg1, arg2), true, caller, path, line));
            else
                m_Logger.LogError(ex, format, new object[] { arg0, arg1, arg2 });
        }

        /// <summary>
        /// Four-value template form; each value is boxed into the array after the level check.
        /// </summary>
        public void ErrorFormat<T0, T1, T2, T3>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3)
        {
            if (!m_Logger.IsEnabled(LogLevel.Error))
                return;

            m_Logger.LogError(format, new object[] { arg0, arg1, arg2, arg3 });
        }

        [OverloadResolutionPriority(1)]
        public void ErrorFormat<T0, T1, T2, T3>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, Exception ex)
        {
            if (!m_Logger.IsEnabled(LogLevel.Error))
                return;

            m_Logger.LogError(ex, format, new object[] { arg0, arg1, arg2, arg3 });
        }

        [OverloadResolutionPriority(1)]
        public void ErrorFormat<T0, T1, T2, T3>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            if (!m_Logger.IsEnabled(LogLevel.Error))
                return;

            if (includeCallerInfo)
                m_Logger.LogError(FormatMessage(string.Format(format, arg0, arg1, arg2, arg3), true, caller, path, line));
            else
                m_Logger.LogError(format, new object[] { arg0, arg1, arg2, arg3 });
        }

        [OverloadResolutionPriority(2)]
        public void ErrorFormat<T0, T1, T2, T3>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            if (!m_Logger.IsEnabled(LogLevel.Error))
                return;

            if (includeCallerInfo)
                m_Logger.LogError(ex, FormatMessage(string.Format(format, arg0, arg1, arg2, arg3), true, caller, path, line));
            else
                m_Logger.LogError(ex, format, new object[] { arg0, arg1, arg2, arg3 });
        }

        /// <summary>
        /// Five values is the largest typed form; more values go to the params overload.
        /// </summary>
        public void ErrorFormat<T0, T1, T2, T3, T4>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, T4 arg4)
        {
            if (!m_Logger.IsEnabled(LogLevel.Error))
                return;

            m_Logger.LogError(format, new object[] { arg0, arg1, arg2, arg3, arg4 });
        }

        [OverloadResolutionPriority(1)]
        public void ErrorFormat<T0, T1, T2, T3, T4>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, T4 arg4, Exception ex)
        {
            if (!m_Logger.IsEnabled(LogLevel.Error))
                return;

            m_Logger.LogError(ex, format, new object[] { arg0, arg1, arg2, arg3, arg4 });
        }

        [OverloadResolutionPriority(1)]
        public void ErrorFormat<T0, T1, T2, T3, T4>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, T4 arg4, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            if (!m_Logger.IsEnabled(LogLevel.Error))
                return;

            if (includeCallerInfo)
                m_Logger.LogError(FormatMessage(string.Format(format, arg0, arg1, arg2, arg3, arg4), true, caller, path, line));
            else
                m_Logger.LogError(format, new object[] { arg0, arg1, arg2, arg3, arg4 });
        }

        [OverloadResolutionPriority(2)]
        public void ErrorFormat<T0, T1, T2, T3, T4>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, T4 arg4, Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            if (!m_Logger.IsEnabled(LogLevel.Error))
                return;

            if (includeCallerInfo)
                m_Logger.LogError(ex, FormatMessage(string.Format(format, arg0, arg1, arg2, arg3, arg4), true, caller, path, line));
            else
                m_Logger.LogError(ex, format, new object[] { arg0, arg1, arg2, arg3, arg4 });
        }

        /// <summary>
        /// Renders with the given provider before logging, so culture-specific number and date
        /// output is fixed here. The entry carries only the finished string, not separate values.
        /// </summary>
        public void ErrorFormat(IFormatProvider provider, string format, params object[] args)
        {
            if (!m_Logger.IsEnabled(LogLevel.Error))
                return;

            m_Logger.LogError(string.Format(provider, format, args));
        }

        /// <summary>
        /// Passes the array straight through as template values; this overload is chosen for six or
        /// more values or an explicit object array.
        /// </summary>
        public void ErrorFormat(string format, params object[] args)
        {
            if (!m_Logger.IsEnabled(LogLevel.Error))
                return;

            m_Logger.LogError(format, args);
        }

        public string GetLogErrorMessage(Exception ex, string caller, string path, int line, string message = null)
        {
            // A null ex and an exception never thrown (so TargetSite is null) both give an empty
            // method name. When ReflectedType is null the type prefix is dropped. Parameters
            // appear as type then name, joined by commas without spaces.
            string methodName = ex == null || ex.TargetSite == null ? string.Empty :
                string.Format("{0}{1}({2})"
                , ex.TargetSite.ReflectedType != null ? ex.TargetSite.ReflectedType.FullName + "." : string.Empty
                , ex.TargetSite.Name
                , string.Join(",",
                    ex.TargetSite.GetParameters().Select(o => string.Format("{0} {1}", o.ParameterType, o.Name)).ToArray()
                    ));
            // The newline after the method part is added only when a method name exists, and the
            // message part carries its own leading newline. With no method name, empty caller and
            // path, and no message, the result is an empty string.
            return string.Format("{0}{1}{2}{3}"
                            , !string.IsNullOrEmpty(methodName) ? "Error from " + methodName + "." : string.Empty
                            , !string.IsNullOrEmpty(methodName) ? Environment.NewLine : string.Empty
                            , FormatInfo(caller, path, line)
                            , !string.IsNullOrEmpty(message) ? Environment.NewLine + "Message: " + message : string.Empty);
        }
    }
}
