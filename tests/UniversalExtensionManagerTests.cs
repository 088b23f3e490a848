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
            Assert.Empty(later.Entries);
            Assert.Equal(new[] { "RaldaNo.Logger.Tests.UniversalExtensionManagerTests", "RecordingProvider" },
                first.Entries.ConvertAll(e => e.Category));

            other.Shutdown();
            Assert.True(first.IsDisposed);
            Assert.False(later.IsDisposed);
        }
    }
}
