/*
 * Collects log output in memory for tests: every logger this provider creates writes into the
 * provider's one Entries list, tagged with the category it was created for. OnCreateLogger runs
 * before each logger is made, so a test can hook into or hold up creation, and Dispose only sets
 * IsDisposed so a test can check the provider was released.
 */
using System;
using System.Collections.Generic;
using Microsoft.Extensions.Logging;

namespace RaldaNo.Logger.Tests
{
    /// <summary>
    /// The test's own logger provider: its loggers keep every entry they are given, and take only
    /// the levels from MinLevel up.
    /// </summary>
    public class RecordingProvider : ILoggerProvider
    {
        /// <summary>
        /// Shared by every logger from this provider, in the order the Log calls reach it.
        /// </summary>
        public readonly List<Entry> Entries = new List<Entry>();
        public LogLevel MinLevel = LogLevel.Trace;
        public bool IsDisposed;
        public Action OnCreateLogger = () => { };

        public ILogger CreateLogger(string categoryName)
        {
            // Runs before the logger exists, so a hook that blocks delays CreateLogger's return.
            this.OnCreateLogger();
            return new RecordingLogger(this, categoryName);
        }

        public void Dispose()
        {
            this.IsDisposed = true;
        }

        public class Entry
        {
            public LogLevel Level;
            public string Category;
            public string Text;
            public Exception Exception;
            public IReadOnlyList<KeyValuePair<string, object>> State;
        }

        private class RecordingLogger : ILogger
        {
            private readonly RecordingProvider m_Provider;
            private readonly string m_Category;

            public RecordingLogger(RecordingProvider provider, string category)
            {
                this.m_Provider = provider;
                this.m_Category = category;
            }

            public IDisposable BeginScope<TState>(TState state)
            {
                return null;
            }

            public bool IsEnabled(LogLevel logLevel)
            {
                // MinLevel is read on each call, so changing it also affects loggers already
                // handed out; with the default Trace, every level passes.
                return logLevel >= this.m_Provider.MinLevel;
            }

            public void Log<TState>(LogLevel logLevel, EventId eventId, TState state, Exception exception, Func<TState, Exception, string> formatter)
            {
                this.m_Provider.Entries.Add(new Entry
                {
                    Level = logLevel,
                    Category = this.m_Category,
                    Text = formatter(state, exception),
                    Exception = exception,
                    State = state as IReadOnlyList<KeyValuePair<string, object>>,
                });
            }
        }
    }
}
