/*
 * Builds LogWrapper instances over a RecordingProvider and checks the entries it collects:
 * category, level, attached exception, rendered text and state pairs. Each test gets its own
 * provider, since xUnit creates a new class instance per test. One theory calls every method of a
 * level by reflection, filling arguments by parameter name. The other tests pin down text layouts,
 * overload selection and the two helper members.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Microsoft.Extensions.Logging;
using Xunit;

namespace RaldaNo.Logger.Tests
{
    public class LogWrapperTests
    {
        /// <summary>
        /// MinLevel on this provider both filters entries and drives the Is...Enabled flags, as the
        /// theory relies on.
        /// </summary>
        private readonly RecordingProvider m_Provider = new RecordingProvider();

        /// <summary>
        /// Fails unless exactly one entry was recorded, then returns it.
        /// </summary>
        private RecordingProvider.Entry Single()
        {
            return Assert.Single(this.m_Provider.Entries);
        }

        [Fact]
        public void NamedWrapper_WritesUnderItsName_AndTypeWrapperUnderTypeName()
        {
            ILogWrapper named = new LogWrapper(this.m_Provider, "name");
            ILogWrapper full = new LogWrapper(this.m_Provider, typeof(LogWrapperTests), true);
            ILogWrapper shortName = new LogWrapper(this.m_Provider, typeof(LogWrapperTests), false);
            named.Info("a");
            full.Info("b");
            shortName.Info("c");

            // The bool picks full name or short name; the string constructor uses the string as
            // given.
            Assert.Equal(new[] { "name", "RaldaNo.Logger.Tests.LogWrapperTests", "LogWrapperTests" },
                this.m_Provider.Entries.ConvertAll(e => e.Category));
        }

        /// <summary>
        /// Calls every method of one level through ILogWrapper: each writes one entry at the mapped
        /// level, with the exception it was given; with the level off, none writes.
        /// </summary>
        [Theory]
        [InlineData("Debug", LogLevel.Debug)]
        [InlineData("Info", LogLevel.Information)]
        [InlineData("Warn", LogLevel.Warning)]
        [InlineData("Error", LogLevel.Error)]
        [InlineData("Fatal", LogLevel.Critical)]
        public void EveryMethodOfALevel_WritesAtItsLogLevel_OnlyWhenEnabled(string level, LogLevel logLevel)
        {
            ILogWrapper log = new LogWrapper(this.m_Provider, "c");
            var ex = new InvalidOperationException("e");
            var methods = typeof(ILogWrapper).GetMethods().Where(m => m.Name == level || m.Name == level + "Format").ToList();
            var enabled = typeof(ILogWrapper).GetProperty("Is" + level + "Enabled");
            // 28 is six plain overloads, four for each of five generic counts, and the provider
            // and params pair; a new member with a matching name changes this count.
            Assert.Equal(28, methods.Count);

            foreach (var method in methods)
            {
                Invoke(log, method, ex);
                var entry = this.m_Provider.Entries.Last();
                Assert.Equal(logLevel, entry.Level);
                // A method taking no exception must attach none, so the expected value is chosen
                // from the parameter list.
                Assert.Same(method.GetParameters().Any(p => p.Name == "ex") ? ex : null, entry.Exception);
            }
            Assert.Equal(methods.Count, this.m_Provider.Entries.Count);
            Assert.True((bool)enabled.GetValue(log));

            this.m_Provider.Entries.Clear();
            // One step past the mapped level: Warning (3) plus 1 is Error (4), and Critical (5)
            // plus 1 is None (6), which shuts everything off.
            this.m_Provider.MinLevel = logLevel + 1;
            foreach (var method in methods)
            {
                Invoke(log, method, ex);
            }
            Assert.Empty(this.m_Provider.Entries);
            Assert.False((bool)enabled.GetValue(log));
        }

        private static void Invoke(ILogWrapper log, MethodInfo method, Exception ex)
        {
            // Non-generic methods count as one, so the provider and params overloads get "{0}"
            // with a single value.
            int count = method.IsGenericMethod ? method.GetGenericArguments().Length : 1;
            if (method.IsGenericMethod)
            {
                method = method.MakeGenericMethod(Enumerable.Repeat(typeof(int), count).ToArray());
            }
            // Builds one indexed hole per value, for example "{0} {1} {2}" for three values.
            string format = string.Join(" ", Enumerable.Range(0, count).Select(i => "{" + i + "}"));
            // Fills arguments by parameter name; caller info is on with non-empty caller and path
            // so the prefix path runs. Generic values and line get 1.
            object[] args = method.GetParameters().Select(p =>
                p.Name == "message" ? "text" :
                p.Name == "format" ? format :
                p.Name == "ex" ? ex :
                p.Name == "includeCallerInfo" ? true :
                p.Name == "caller" ? "C" :
                p.Name == "path" ? "P" :
                p.Name == "provider" ? CultureInfo.InvariantCulture :
                p.Name == "args" ? new object[] { 1 } :
                (object)1).ToArray();
            method.Invoke(log, args);
        }

        [Fact]
        public void MessageAndException_ReachTheLogger()
        {
            ILogWrapper log = new LogWrapper(this.m_Provider, "c");
            var ex = new InvalidOperationException("e");
            log.Warn("text");
            log.Warn(ex);
            log.Warn("text", ex);

            // A bare exception leaves the text empty rather than copying the exception message.
            Assert.Equal(new[] { "text", "", "text" }, this.m_Provider.Entries.ConvertAll(e => e.Text));
            Assert.Equal(new Exception[] { null, ex, ex }, this.m_Provider.Entries.ConvertAll(e => e.Exception));
        }

        [Fact]
        public void CallerInfo_PrefixesLocation_UnlessCallerAndPathAreEmpty()
        {
            ILogWrapper log = new LogWrapper(this.m_Provider, "c");
            log.Info("text", includeCallerInfo: true);
            // Passing empty caller and path explicitly disables the prefix even though the flag is
            // true.
            log.Info("text", true, "", "");
            log.Info("text", true, "M", "", 3);

            // The compiler fills caller and path at the call site, so the regex expects this
            // test's own method name and file.
            Assert.Matches(@"^\[method CallerInfo_PrefixesLocation_UnlessCallerAndPathAreEmpty in .*LogWrapperTests\.cs line:\d+\]"
                + Environment.NewLine + "Message: text$", this.m_Provider.Entries[0].Text);
            Assert.Equal("text", this.m_Provider.Entries[1].Text);
            // An empty path still leaves its slot, giving two spaces before "line".
            Assert.Equal("[method M in  line:3]" + Environment.NewLine + "Message: text", this.m_Provider.Entries[2].Text);
        }

        [Fact]
        public void ExceptionWithCallerInfo_HasTheLocationAloneAsMessage()
        {
            ILogWrapper log = new LogWrapper(this.m_Provider, "c");
            var ex = new InvalidOperationException("e");
            log.Error(ex, true, "M", "P", 3);
            // Empty caller and path give empty text, but the exception is still attached.
            log.Error(ex, true, "", "");

            Assert.Equal(new[] { "[method M in P line:3]", "" }, this.m_Provider.Entries.ConvertAll(e => e.Text));
            Assert.All(this.m_Provider.Entries, e => Assert.Same(ex, e.Exception));
        }

        [Fact]
        public void Format_WithCallerInfo_IsFilledAndPrefixed_WithoutIsATemplate()
        {
            ILogWrapper log = new LogWrapper(this.m_Provider, "c");
            log.DebugFormat("{0} of {1}", 1, 2, includeCallerInfo: true, caller: "M", path: "P", line: 3);
            log.DebugFormat("{Done} of {Total}", 1, 2);
            // Six values exceed the five-value generics, so this exercises the params overload.
            log.DebugFormat("{A}{B}{C}{D}{E}{F}", 1, 2, 3, 4, 5, 6);

            var prefixed = this.m_Provider.Entries[0];
            Assert.Equal("[method M in P line:3]" + Environment.NewLine + "Message: 1 of 2", prefixed.Text);
            Assert.Equal(new[] { "{OriginalFormat}" }, prefixed.State.Select(kv => kv.Key));

            var template = this.m_Provider.Entries[1];
            Assert.Equal("1 of 2", template.Text);
            // Holes come first in template order; the original template is last.
            Assert.Equal(new KeyValuePair<string, object>[] { new("Done", 1), new("Total", 2), new("{OriginalFormat}", "{Done} of {Total}") }, template.State);

            var paramsEntry = this.m_Provider.Entries[2];
            Assert.Equal("123456", paramsEntry.Text);
            Assert.Equal(6, paramsEntry.State.First(kv => kv.Key == "F").Value);
        }

        /// <summary>
        /// A trailing true selects caller info, and a trailing exception of a derived type is
        /// attached; neither is taken as one more template argument.
        /// </summary>
        [Fact]
        public void Format_WithTrailingTrueOrException_TakesTheCallerInfoOrExceptionOverload()
        {
            ILogWrapper log = new LogWrapper(this.m_Provider, "c");
            var ex = new InvalidOperationException("e");
            log.InfoFormat("{0}", 1, true);
            log.WarnFormat("{0}", 1, ex, true);
            log.ErrorFormat("{0} {1}", 1, 2, true);
            log.FatalFormat("{0}", 1, ex);

            // Only the first three calls ask for caller info, so the fourth is left out of this
            // check.
            Assert.All(this.m_Provider.Entries.Take(3), e => Assert.Matches(@"^\[method Format_WithTrailingTrueOrException_TakesTheCallerInfoOrExceptionOverload in .*LogWrapperTests\.cs line:\d+\]"
                + Environment.NewLine + "Message: 1", e.Text));
            Assert.Equal(new Exception[] { null, ex, null, ex }, this.m_Provider.Entries.ConvertAll(e => e.Exception));
        }

        [Fact]
        public void FormatWithProvider_UsesThatProvider_AndWritesPlainText()
        {
            ILogWrapper log = new LogWrapper(this.m_Provider, "c");
            var comma = new NumberFormatInfo { NumberDecimalSeparator = "," };
            // Under this provider F1 renders 2.5 as "2,5".
            log.WarnFormat(comma, "{0:F1} and {1}", 2.5, "x");

            Assert.Equal("2,5 and x", Single().Text);
            Assert.Equal(new[] { "{OriginalFormat}" }, Single().State.Select(kv => kv.Key));
        }

        private static void Throw(int count)
        {
            throw new InvalidOperationException("boom " + count);
        }

        [Fact]
        public void GetLogErrorMessage_NamesThrowingMethod_AndCallerLocation_WithoutWriting()
        {
            ILogWrapper log = new LogWrapper(this.m_Provider, "c");
            // The exception is actually thrown so that it records Throw as its throwing method.
            Exception thrown = Assert.Throws<InvalidOperationException>(() => Throw(1));
            string location = "[method M in P line:3]";

            Assert.Equal("Error from RaldaNo.Logger.Tests.LogWrapperTests.Throw(System.Int32 count)." + Environment.NewLine
                + location + Environment.NewLine + "Message: text", log.GetLogErrorMessage(thrown, "M", "P", 3, "text"));
            // A null exception drops the "Error from" line but keeps the location and message.
            Assert.Equal(location + Environment.NewLine + "Message: text", log.GetLogErrorMessage(null, "M", "P", 3, "text"));
            Assert.Equal(location, log.GetLogErrorMessage(null, "M", "P", 3));
            Assert.Empty(this.m_Provider.Entries);
        }

        [Fact]
        public void LogTypeLoadException_WritesOneCriticalEntry_WithEachLoaderMessageOnALine()
        {
            ILogWrapper log = new LogWrapper(this.m_Provider, "c");
            var ex = new ReflectionTypeLoadException(new Type[0], new Exception[] { new Exception("first"), new Exception("second") });
            log.LogTypeLoadException("Load failed", ex);

            Assert.Equal(LogLevel.Critical, Single().Level);
            // The first loader message follows the prefix on the same line; every message ends
            // with a line break.
            Assert.Equal("Load failed: first" + Environment.NewLine + "second" + Environment.NewLine, Single().Text);
        }
    }
}
