using System.Linq;
using System.Threading;
using Xunit;

namespace RaldaNo.Logger.Tests
{
    public class UniversalExtensionManagerTests
    {
        /// <summary>
        /// The manager keeps its provider and cache in static fields, so jobs 1 to 3 share this one
        /// test, and no other test uses the manager.
        /// </summary>
        [Fact]
        public void Manager_KeepsFirstProvider_CachesOneWrapperPerType_AndShutsDown()
        {
            var first = new RecordingProvider();
            var later = new RecordingProvider();
            ILogWrapperManager manager = new UniversalExtensionManager(first);
            UniversalExtensionManager.Configure(later);
            ILogWrapperManager other = new UniversalExtensionManager(later);

            ILogWrapper log = manager.GetLogWrapper(typeof(UniversalExtensionManagerTests), true);
            log.Info("kept");
            other.GetLogWrapper(typeof(RecordingProvider), false).Info("short");

            Assert.Same(log, other.GetLogWrapper(typeof(UniversalExtensionManagerTests), false));

            // Two instances asking for a new type at once get one wrapper: the second waits until
            // the first has made it.
            var both = new Barrier(2);
            first.OnCreateLogger = () => both.SignalAndWait(500);
            var wrappers = new ILogWrapper[2];
            var threads = new[] { manager, other }.Select((m, i) => new Thread(() => wrappers[i] = m.GetLogWrapper(typeof(Barrier), true))).ToList();
            threads.ForEach(t => t.Start());
            threads.ForEach(t => t.Join());
            Assert.Same(wrappers[0], wrappers[1]);

            Assert.Empty(later.Entries);
            Assert.Equal(new[] { "RaldaNo.Logger.Tests.UniversalExtensionManagerTests", "RecordingProvider" },
                first.Entries.ConvertAll(e => e.Category));

            other.Shutdown();
            Assert.True(first.IsDisposed);
            Assert.False(later.IsDisposed);
        }
    }
}
