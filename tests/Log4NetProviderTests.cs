/*
 * Configures a new named log4net repository with an in-memory appender. It then logs one error
 * through Log4NetProvider's repository-and-name overload and checks the single captured event.
 */
namespace Fendemex.Log.Log4Net.Tests
{
    using log4net;
    using log4net.Appender;
    using log4net.Config;
    using log4net.Core;

    using Xunit;

    /// <summary>Tests the provider's jobs.</summary>
    public class Log4NetProviderTests
    {
        [Fact]
        public void LoggerWritesToRepository()
        {
            var appender = new MemoryAppender();
            // log4net refuses to create a second repository named "tests" in one process, so this
            // name belongs to this test alone.
            BasicConfigurator.Configure(LogManager.CreateRepository("tests"), appender);

            new Log4NetProvider().GetLogger("tests", "Orders").Error("failed");

            // Zero events or extra events both fail here.
            var e = Assert.Single(appender.GetEvents());
            Assert.Equal("Orders", e.LoggerName);
            Assert.Equal(Level.Error, e.Level);
            Assert.Equal("failed", e.RenderedMessage);
            // Expects the process name followed by its id in brackets, such as "app[1234]".
            Assert.Matches(@"^.+\[\d+\]$", (string)e.LookupProperty("process"));
            Assert.NotNull(e.LookupProperty("hostname"));
        }
    }
}
