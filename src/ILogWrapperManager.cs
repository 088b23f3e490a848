using System;

namespace RaldaNo.Logger
{
    /// <summary>
    /// Keeps the logger provider and hands out one <see cref="ILogWrapper"/> per type.
    /// </summary>
    public interface ILogWrapperManager
    {
        ILogWrapper GetLogWrapper(Type type, bool useFullName);

        void Shutdown();
    }
}
