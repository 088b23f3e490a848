/*
 * Hands out one logging wrapper per type, all built on one provider kept in static fields and
 * shared by every instance. The first Configure call, direct or via the constructor, fixes that
 * provider and later ones are ignored; Shutdown disposes it.
 */
using System;
using System.Collections.Generic;
using Microsoft.Extensions.Logging;

namespace RaldaNo.Logger
{
    public class UniversalExtensionManager : ILogWrapperManager
    {
        private static readonly Dictionary<Type, ILogWrapper> m_LogWrapperList = new Dictionary<Type, ILogWrapper>();
        private static bool m_IsConfigured = false;
        private static readonly object m_LockConfObject = new object();
        private static readonly object m_LockObject = new object();
        private static ILoggerProvider m_LoggerProvider;

        public UniversalExtensionManager(ILoggerProvider loggerProvider)
        {
            Configure(loggerProvider);
        }

        public static void Configure(ILoggerProvider loggerProvider)
        {
            // The unlocked check skips locking once configured; the recheck inside the lock lets
            // only one concurrent caller store its provider.
            if (m_IsConfigured)
            {
                return;
            }
            lock (m_LockConfObject)
            {
                if (m_IsConfigured)
                {
                    return;
                }
                m_LoggerProvider = loggerProvider;
                m_IsConfigured = true;
            }
        }

        // 获得一个日志器
        public ILogWrapper GetLogWrapper(Type type, bool useFullName)
        {
            lock (m_LockObject)
            {
                // The cache key is the type alone, so useFullName only matters on the first
                // request for a type.
                if (m_LogWrapperList.ContainsKey(type))
                {
                    return m_LogWrapperList[type];
                }
                var log = new LogWrapper(m_LoggerProvider, type, useFullName);
                m_LogWrapperList[type] = log;
                return log;
            }
        }

        public void Shutdown()
        {
            m_LoggerProvider.Dispose();
        }
    }

}
