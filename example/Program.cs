/*
 * Builds a console logger provider through dependency injection and wraps it in a manager. It then
 * takes a wrapper for Program under its full type name, writes one entry at each of four levels,
 * and calls Shutdown.
 */
using System;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;

namespace RaldaNo.Logger.Example
{
    public class Program
    {
        public static void Main()
        {
            ILoggerProvider provider = new ServiceCollection()
                .AddLogging(b => b.AddSimpleConsole())
                .BuildServiceProvider()
                .GetRequiredService<ILoggerProvider>();
            ILogWrapperManager manager = new UniversalExtensionManager(provider);
            ILogWrapper log = manager.GetLogWrapper(typeof(Program), true);

            log.Info("Example started.");
            // The named argument picks the caller-info overload, so the entry text starts with
            // Main's location.
            log.Warn("Disk is almost full.", includeCallerInfo: true);
            log.ErrorFormat("Could not open {File} after {Tries} tries.", "data.txt", 3);
            log.Fatal("Giving up.", new InvalidOperationException("No data."));

            manager.Shutdown();
        }
    }
}
