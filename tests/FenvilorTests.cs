/*
 * Starts the trade recording service, sends it two trades over an unsecured TCP channel, waits
 * until it prints both, then ends it with a key.
 */
using System.Diagnostics;
using System.ServiceModel;
using Fenvilor;
using Xunit;

namespace Tests
{
    public class FenvilorTests
    {
        [Fact]
        public void RecordsEachTradeSentToItAndEndsOnAKey()
        {
            // Program waits for a key, which Mono gives it only in a terminal: script provides one.
            Process fenvilor = Programs.Start("script",
                "-qfc \"mono " + Programs.Exe("Fenvilor") + "\" /dev/null");
            try
            {
                // Waits for the ready line so the channel does not connect before the service
                // listens.
                Programs.ReadUntil(fenvilor, "The trade recording service is available.");
                ChannelFactory<ITradeRecorder> factory = new ChannelFactory<ITradeRecorder>(
                    new NetTcpBinding(SecurityMode.None), "net.tcp://localhost:8086/traderecording");
                ITradeRecorder recorder = factory.CreateChannel();
                recorder.RecordTrade("ACME", 100, 12m);
                recorder.RecordTrade("INIT", 7, 3m);
                // One-way calls return before the service handles them, so the printed lines are
                // checked only afterwards.
                factory.Close();
                Programs.ReadUntil(fenvilor, "Trade recorded: 100 ACME at 12");
                Programs.ReadUntil(fenvilor, "Trade recorded: 7 INIT at 3");
                fenvilor.StandardInput.Write("q");
                fenvilor.StandardInput.Close();
                Assert.True(fenvilor.WaitForExit(30000), "the service did not end on a key");
            }
            finally
            {
                // Kills the service if the test stopped before it exited.
                Programs.End(fenvilor);
            }
        }
    }
}
