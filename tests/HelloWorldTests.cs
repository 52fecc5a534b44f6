/*
 * Starts the greeting service, runs the client once it is up, checks the printed greeting, then
 * ends the service with Enter.
 */
using System.Diagnostics;
using Xunit;

namespace Tests
{
    public class HelloWorldTests
    {
        [Fact]
        public void ClientPrintsTheGreetingOfTheRunningService()
        {
            Process service = Programs.Start("mono", Programs.Exe("Service"));
            try
            {
                Programs.ReadUntil(service, "Hello World Service is up.");
                Process client = Programs.Start("mono", Programs.Exe("Client"));
                // ReadToEnd returns only once the client closes its output, normally when it
                // exits.
                Assert.Contains("Hi Buddy!", client.StandardOutput.ReadToEnd());
                service.StandardInput.WriteLine();
                Assert.True(service.WaitForExit(30000), "the service did not end on Enter");
            }
            finally
            {
                Programs.End(service);
            }
        }
    }
}
