/*
 * Checks that a PeekClient built from config gets its endpoint address and an operation timeout
 * taken from RemoteService.RemmoteService.OperationTimeoutInSeconds. Also checks that its Log
 * overloads for strings and exceptions append to RemoteService.log.
 */
using System;
using System.IO;
using DravoFen;
using Xunit;

namespace Tests
{
    public class PeekTests
    {
        private static readonly string LogFileName = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "RemoteService", "RemoteService.log");

        [Fact]
        public void ClientFromConfigCarriesTheOperationTimeout()
        {
            var client = new PeekClient();
            Assert.Equal("http://127.0.0.1:8098/peek", client.Endpoint.Address.Uri.ToString());
            Assert.Equal(TimeSpan.FromSeconds(RemoteService.RemmoteService.OperationTimeoutInSeconds), client.InnerChannel.OperationTimeout);
        }

        [Fact]
        public void MessagesAndExceptionsLandInTheLogFile()
        {
            var client = new PeekClient();
            // The Guid keeps matches specific to this run, since the log file builds up across
            // runs.
            var marker = Guid.NewGuid().ToString();
            client.Log("message " + marker);
            client.Log(new InvalidOperationException("exception " + marker));
            var log = File.ReadAllText(LogFileName);
            Assert.Contains("message " + marker, log);
            // The exception is expected in the form its ToString gives, with the type name first.
            Assert.Contains("System.InvalidOperationException: exception " + marker, log);
        }
    }
}
