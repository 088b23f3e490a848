/*
 * Declares what a logger for one category offers, in five level groups that mirror one another.
 * Each group has an enabled flag, six plain overloads taking a message, an exception or both, four
 * overloads for each count of one to five generic values, and a provider overload and a params
 * overload for any count. Error adds GetLogErrorMessage and Fatal adds LogTypeLoadException. As
 * the tests check, Debug, Info, Warn, Error and Fatal write at LogLevel Debug, Information,
 * Warning, Error and Critical. The caller-info overloads put a location line such as "[method M in
 * P line:3]" before the text.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace RaldaNo.Logger
{
    /// <summary>
    /// A logger for one category, as handed out by <see cref="ILogWrapperManager"/>. The caller
    /// attributes stand here too, so a caller that holds this interface gets its own method, file
    /// and line in the caller-info prefix. A ...Format overload ranks by the Exception and bool
    /// it takes after the arguments, so a trailing exception is attached and a trailing bool selects
    /// caller info; neither is taken as one more template argument.
    /// </summary>
    public interface ILogWrapper
    {
        /// <summary>
        /// The tests expect this to turn false once the provider's minimum level is above Debug,
        /// and every Debug method then writes nothing. Check it before building costly arguments,
        /// since a call still evaluates its arguments even when nothing is written.
        /// </summary>
        bool IsDebugEnabled { get; }
        /// <summary>
        /// Writes an entry with empty text and this exception in the entry's exception field, as
        /// the tests check for Warn(ex); the exception is not rendered into the text.
        /// </summary>
        void Debug(Exception ex);
        /// <summary>
        /// With caller info the text is the location alone, so Error(ex, true, "M", "P", 3) gives
        /// "[method M in P line:3]" with no "Message:" line. When caller and path are both empty
        /// strings the text stays empty, and the exception is attached in both cases.
        /// </summary>
        void Debug(Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0);
        void Debug(string message);
        void Debug(string message, Exception ex);
        /// <summary>
        /// With caller info the text is the location, a line break, then "Message: " and the
        /// message. For example, Info("text", true, "M", "", 3) yields "[method M in  line:3]" and
        /// "Message: text"; an empty path leaves two spaces rather than dropping that part. Passing
        /// both caller and path as empty strings writes just "text", which keeps a call site out of
        /// the output.
        /// </summary>
        void Debug(string message, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0);
        /// <summary>
        /// Combines both rules: the text is the location line plus the "Message:" line, and the
        /// exception goes into the entry's exception field rather than into the text.
        /// </summary>
        void Debug(string message, Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0);
        /// <summary>
        /// Named holes in the template become state pairs in order, with the template kept last
        /// under "{OriginalFormat}". Holes pair with values by position, not by name, so the first
        /// hole takes arg0 whatever it is called. A trailing bool or Exception is caught by the
        /// higher-priority overloads below instead.
        /// </summary>
        void DebugFormat<T0>(string format, T0 arg0);
        [OverloadResolutionPriority(1)]
        void DebugFormat<T0>(string format, T0 arg0, Exception ex);
        [OverloadResolutionPriority(1)]
        void DebugFormat<T0>(string format, T0 arg0, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0);
        [OverloadResolutionPriority(2)]
        void DebugFormat<T0>(string format, T0 arg0, Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0);
        /// <summary>
        /// For example, DebugFormat("{Done} of {Total}", 1, 2) writes "1 of 2" with state Done=1,
        /// Total=2, then "{OriginalFormat}" holding the template.
        /// </summary>
        void DebugFormat<T0, T1>(string format, T0 arg0, T1 arg1);
        [OverloadResolutionPriority(1)]
        void DebugFormat<T0, T1>(string format, T0 arg0, T1 arg1, Exception ex);
        [OverloadResolutionPriority(1)]
        void DebugFormat<T0, T1>(string format, T0 arg0, T1 arg1, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0);
        [OverloadResolutionPriority(2)]
        void DebugFormat<T0, T1>(string format, T0 arg0, T1 arg1, Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0);
        void DebugFormat<T0, T1, T2>(string format, T0 arg0, T1 arg1, T2 arg2);
        [OverloadResolutionPriority(1)]
        void DebugFormat<T0, T1, T2>(string format, T0 arg0, T1 arg1, T2 arg2, Exception ex);
        [OverloadResolutionPriority(1)]
        void DebugFormat<T0, T1, T2>(string format, T0 arg0, T1 arg1, T2 arg2, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0);
        [OverloadResolutionPriority(2)]
        void DebugFormat<T0, T1, T2>(string format, T0 arg0, T1 arg1, T2 arg2, Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0);
        void DebugFormat<T0, T1, T2, T3>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3);
        [OverloadResolutionPriority(1)]
        void DebugFormat<T0, T1, T2, T3>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, Exception ex);
        [OverloadResolutionPriority(1)]
        void DebugFormat<T0, T1, T2, T3>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0);
        [OverloadResolutionPriority(2)]
        void DebugFormat<T0, T1, T2, T3>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0);
        /// <summary>
        /// Five values is the largest generic count. A sixth value sends the call to the params
        /// overload, which still keeps named holes, so "{A}" through "{F}" with 1 to 6 writes
        /// "123456" with F=6 in state.
        /// </summary>
        void DebugFormat<T0, T1, T2, T3, T4>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, T4 arg4);
        [OverloadResolutionPriority(1)]
        void DebugFormat<T0, T1, T2, T3, T4>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, T4 arg4, Exception ex);
        [OverloadResolutionPriority(1)]
        void DebugFormat<T0, T1, T2, T3, T4>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, T4 arg4, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0);
        [OverloadResolutionPriority(2)]
        void DebugFormat<T0, T1, T2, T3, T4>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, T4 arg4, Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0);
        /// <summary>
        /// Fills the template under the given provider and writes plain text whose state holds only
        /// "{OriginalFormat}". For example, "{0:F1} and {1}" with 2.5 and "x", under a provider
        /// whose decimal separator is a comma, writes "2,5 and x".
        /// </summary>
        void DebugFormat(IFormatProvider provider, string format, params object[] args);
        /// <summary>
        /// Takes any number of values, including none or more than five, and keeps named holes as
        /// state. Calls with one to five values normally bind the generic overloads first, since
        /// those need neither an array nor a conversion to object.
        /// </summary>
        void DebugFormat(string format, params object[] args);

        /// <summary>
        /// Info mirrors the Debug group overload for overload but writes at Information, so the
        /// ranking and caller-info rules above apply unchanged.
        /// </summary>
        bool IsInfoEnabled { get; }
        void Info(Exception ex);
        void Info(Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0);
        void Info(string message);
        void Info(string message, Exception ex);
        void Info(string message, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0);
        void Info(string message, Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0);
        void InfoFormat<T0>(string format, T0 arg0);
        [OverloadResolutionPriority(1)]
        void InfoFormat<T0>(string format, T0 arg0, Exception ex);
        [OverloadResolutionPriority(1)]
        void InfoFormat<T0>(string format, T0 arg0, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0);
        [OverloadResolutionPriority(2)]
        void InfoFormat<T0>(string format, T0 arg0, Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0);
        void InfoFormat<T0, T1>(string format, T0 arg0, T1 arg1);
        [OverloadResolutionPriority(1)]
        void InfoFormat<T0, T1>(string format, T0 arg0, T1 arg1, Exception ex);
        [OverloadResolutionPriority(1)]
        void InfoFormat<T0, T1>(string format, T0 arg0, T1 arg1, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0);
        [OverloadResolutionPriority(2)]
        void InfoFormat<T0, T1>(string format, T0 arg0, T1 arg1, Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0);
        void InfoFormat<T0, T1, T2>(string format, T0 arg0, T1 arg1, T2 arg2);
        [OverloadResolutionPriority(1)]
        void InfoFormat<T0, T1, T2>(string format, T0 arg0, T1 arg1, T2 arg2, Exception ex);
        [OverloadResolutionPriority(1)]
        void InfoFormat<T0, T1, T2>(string format, T0 arg0, T1 arg1, T2 arg2, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0);
        [OverloadResolutionPriority(2)]
        void InfoFormat<T0, T1, T2>(string format, T0 arg0, T1 arg1, T2 arg2, Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0);
        void InfoFormat<T0, T1, T2, T3>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3);
        [OverloadResolutionPriority(1)]
        void InfoFormat<T0, T1, T2, T3>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, Exception ex);
        [OverloadResolutionPriority(1)]
        void InfoFormat<T0, T1, T2, T3>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0);
        [OverloadResolutionPriority(2)]
        void InfoFormat<T0, T1, T2, T3>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0);
        void InfoFormat<T0, T1, T2, T3, T4>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, T4 arg4);
        [OverloadResolutionPriority(1)]
        void InfoFormat<T0, T1, T2, T3, T4>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, T4 arg4, Exception ex);
        [OverloadResolutionPriority(1)]
        void InfoFormat<T0, T1, T2, T3, T4>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, T4 arg4, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0);
        [OverloadResolutionPriority(2)]
        void InfoFormat<T0, T1, T2, T3, T4>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, T4 arg4, Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0);
        /// <summary>
        /// Same provider rule as in the Debug group: plain text, and only "{OriginalFormat}" in
        /// state.
        /// </summary>
        void InfoFormat(IFormatProvider provider, string format, params object[] args);
        void InfoFormat(string format, params object[] args);

        /// <summary>
        /// Warn mirrors Debug at LogLevel Warning. A call such as Warn("Disk is almost full.",
        /// includeCallerInfo: true) lets the compiler fill caller, path and line from the call
        /// site.
        /// </summary>
        bool IsWarnEnabled { get; }
        void Warn(Exception ex);
        void Warn(Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0);
        void Warn(string message);
        void Warn(string message, Exception ex);
        void Warn(string message, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0);
        void Warn(string message, Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0);
        void WarnFormat<T0>(string format, T0 arg0);
        [OverloadResolutionPriority(1)]
        void WarnFormat<T0>(string format, T0 arg0, Exception ex);
        [OverloadResolutionPriority(1)]
        void WarnFormat<T0>(string format, T0 arg0, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0);
        [OverloadResolutionPriority(2)]
        void WarnFormat<T0>(string format, T0 arg0, Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0);
        void WarnFormat<T0, T1>(string format, T0 arg0, T1 arg1);
        [OverloadResolutionPriority(1)]
        void WarnFormat<T0, T1>(string format, T0 arg0, T1 arg1, Exception ex);
        [OverloadResolutionPriority(1)]
        void WarnFormat<T0, T1>(string format, T0 arg0, T1 arg1, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0);
        [OverloadResolutionPriority(2)]
        void WarnFormat<T0, T1>(string format, T0 arg0, T1 arg1, Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0);
        void WarnFormat<T0, T1, T2>(string format, T0 arg0, T1 arg1, T2 arg2);
        [OverloadResolutionPriority(1)]
        void WarnFormat<T0, T1, T2>(string format, T0 arg0, T1 arg1, T2 arg2, Exception ex);
        [OverloadResolutionPriority(1)]
        void WarnFormat<T0, T1, T2>(string format, T0 arg0, T1 arg1, T2 arg2, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0);
        [OverloadResolutionPriority(2)]
        void WarnFormat<T0, T1, T2>(string format, T0 arg0, T1 arg1, T2 arg2, Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0);
        void WarnFormat<T0, T1, T2, T3>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3);
        [OverloadResolutionPriority(1)]
        void WarnFormat<T0, T1, T2, T3>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, Exception ex);
        [OverloadResolutionPriority(1)]
        void WarnFormat<T0, T1, T2, T3>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0);
        [OverloadResolutionPriority(2)]
        void WarnFormat<T0, T1, T2, T3>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0);
        void WarnFormat<T0, T1, T2, T3, T4>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, T4 arg4);
        [OverloadResolutionPriority(1)]
        void WarnFormat<T0, T1, T2, T3, T4>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, T4 arg4, Exception ex);
        [OverloadResolutionPriority(1)]
        void WarnFormat<T0, T1, T2, T3, T4>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, T4 arg4, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0);
        [OverloadResolutionPriority(2)]
        void WarnFormat<T0, T1, T2, T3, T4>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, T4 arg4, Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0);
        void WarnFormat(IFormatProvider provider, string format, params object[] args);
        void WarnFormat(string format, params object[] args);

        /// <summary>
        /// Error mirrors Debug at LogLevel Error and adds GetLogErrorMessage, which the tests show
        /// writes no entry.
        /// </summary>
        bool IsErrorEnabled { get; }
        void Error(Exception ex);
        void Error(Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0);
        void Error(string message);
        void Error(string message, Exception ex);
        void Error(string message, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0);
        void Error(string message, Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0);
        void ErrorFormat<T0>(string format, T0 arg0);
        [OverloadResolutionPriority(1)]
        void ErrorFormat<T0>(string format, T0 arg0, Exception ex);
        [OverloadResolutionPriority(1)]
        void ErrorFormat<T0>(string format, T0 arg0, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0);
        [OverloadResolutionPriority(2)]
        void ErrorFormat<T0>(string format, T0 arg0, Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0);
        void ErrorFormat<T0, T1>(string format, T0 arg0, T1 arg1);
        [OverloadResolutionPriority(1)]
        void ErrorFormat<T0, T1>(string format, T0 arg0, T1 arg1, Exception ex);
        [OverloadResolutionPriority(1)]
        void ErrorFormat<T0, T1>(string format, T0 arg0, T1 arg1, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0);
        [OverloadResolutionPriority(2)]
        void ErrorFormat<T0, T1>(string format, T0 arg0, T1 arg1, Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0);
        void ErrorFormat<T0, T1, T2>(string format, T0 arg0, T1 arg1, T2 arg2);
        [OverloadResolutionPriority(1)]
        void ErrorFormat<T0, T1, T2>(string format, T0 arg0, T1 arg1, T2 arg2, Exception ex);
        [OverloadResolutionPriority(1)]
        void ErrorFormat<T0, T1, T2>(string format, T0 arg0, T1 arg1, T2 arg2, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0);
        [OverloadResolutionPriority(2)]
        void ErrorFormat<T0, T1, T2>(string format, T0 arg0, T1 arg1, T2 arg2, Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0);
        void ErrorFormat<T0, T1, T2, T3>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3);
        [OverloadResolutionPriority(1)]
        void ErrorFormat<T0, T1, T2, T3>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, Exception ex);
        [OverloadResolutionPriority(1)]
        void ErrorFormat<T0, T1, T2, T3>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0);
        [OverloadResolutionPriority(2)]
        void ErrorFormat<T0, T1, T2, T3>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0);
        void ErrorFormat<T0, T1, T2, T3, T4>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, T4 arg4);
        [OverloadResolutionPriority(1)]
        void ErrorFormat<T0, T1, T2, T3, T4>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, T4 arg4, Exception ex);
        [OverloadResolutionPriority(1)]
        void ErrorFormat<T0, T1, T2, T3, T4>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, T4 arg4, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0);
        [OverloadResolutionPriority(2)]
        void ErrorFormat<T0, T1, T2, T3, T4>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, T4 arg4, Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0);
        void ErrorFormat(IFormatProvider provider, string format, params object[] args);
        void ErrorFormat(string format, params object[] args);
        /// <summary>
        /// Builds the text of an error entry without writing it. With an exception, the first line
        /// names the method that threw it by declaring type, name, and parameter types with names,
        /// for example "Error from RaldaNo.Logger.Tests.LogWrapperTests.Throw(System.Int32
        /// count).". The location "[method M in P line:3]" follows, then a "Message: " line if a
        /// message is given. A null exception drops the first line, and no message leaves the
        /// location alone. Caller, path and line have no defaults here, so every call must supply
        /// them.
        /// </summary>
        string GetLogErrorMessage(Exception ex, string caller, string path, int line, string message = null);

        /// <summary>
        /// Fatal mirrors Debug at LogLevel Critical, the most severe level. Only a minimum of None
        /// turns IsFatalEnabled false.
        /// </summary>
        bool IsFatalEnabled { get; }
        void Fatal(Exception ex);
        void Fatal(Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0);
        void Fatal(string message);
        void Fatal(string message, Exception ex);
        void Fatal(string message, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0);
        void Fatal(string message, Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0);
        void FatalFormat<T0>(string format, T0 arg0);
        [OverloadResolutionPriority(1)]
        void FatalFormat<T0>(string format, T0 arg0, Exception ex);
        [OverloadResolutionPriority(1)]
        void FatalFormat<T0>(string format, T0 arg0, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0);
        [OverloadResolutionPriority(2)]
        void FatalFormat<T0>(string format, T0 arg0, Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0);
        void FatalFormat<T0, T1>(string format, T0 arg0, T1 arg1);
        [OverloadResolutionPriority(1)]
        void FatalFormat<T0, T1>(string format, T0 arg0, T1 arg1, Exception ex);
        [OverloadResolutionPriority(1)]
        void FatalFormat<T0, T1>(string format, T0 arg0, T1 arg1, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0);
        [OverloadResolutionPriority(2)]
        void FatalFormat<T0, T1>(string format, T0 arg0, T1 arg1, Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0);
        void FatalFormat<T0, T1, T2>(string format, T0 arg0, T1 arg1, T2 arg2);
        [OverloadResolutionPriority(1)]
        void FatalFormat<T0, T1, T2>(string format, T0 arg0, T1 arg1, T2 arg2, Exception ex);
        [OverloadResolutionPriority(1)]
        void FatalFormat<T0, T1, T2>(string format, T0 arg0, T1 arg1, T2 arg2, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0);
        [OverloadResolutionPriority(2)]
        void FatalFormat<T0, T1, T2>(string format, T0 arg0, T1 arg1, T2 arg2, Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0);
        void FatalFormat<T0, T1, T2, T3>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3);
        [OverloadResolutionPriority(1)]
        void FatalFormat<T0, T1, T2, T3>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, Exception ex);
        [OverloadResolutionPriority(1)]
        void FatalFormat<T0, T1, T2, T3>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0);
        [OverloadResolutionPriority(2)]
        void FatalFormat<T0, T1, T2, T3>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0);
        void FatalFormat<T0, T1, T2, T3, T4>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, T4 arg4);
        [OverloadResolutionPriority(1)]
        void FatalFormat<T0, T1, T2, T3, T4>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, T4 arg4, Exception ex);
        [OverloadResolutionPriority(1)]
        void FatalFormat<T0, T1, T2, T3, T4>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, T4 arg4, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0);
        [OverloadResolutionPriority(2)]
        void FatalFormat<T0, T1, T2, T3, T4>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, T4 arg4, Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0);
        void FatalFormat(IFormatProvider provider, string format, params object[] args);
        void FatalFormat(string format, params object[] args);
        /// <summary>
        /// Writes one Critical entry, not one per loader failure. The text is the message, then ":
        /// ", then each loader exception's message followed by a line break, so "Load failed" with
        /// "first" and "second" gives "Load failed: first", "second" and a trailing line break.
        /// </summary>
        void LogTypeLoadException(string message, ReflectionTypeLoadException ex);
    }
}
