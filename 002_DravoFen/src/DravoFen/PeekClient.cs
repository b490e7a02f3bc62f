/*
 * Wraps the PeekManagerWSClient service client so its calls use the timeout from
 * RemoteService.RemmoteService, and sends log messages and exceptions to one lazily created
 * LogFile.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.ServiceModel;

namespace DravoFen
{
    [SuppressMessage(category: "Microsoft.Design", checkId: "CA1062:Validate arguments of public methods", Justification = "<Waiting For QA>")]
    [SuppressMessage(category: "Microsoft.Naming", checkId: "CA1707:Remove the underscores from member name {0}", Justification = "<Waiting For QA>")]
    public class PeekClient : RentaRa.PeekRemoteService.PeekManagerWSClient
    {
        private RemoteService.Logging.LogFile _LogFile;

        public PeekClient()
        {
            // The timeout is set in the constructor, so it is in place before any operation runs
            // on this client.
            InnerChannel.OperationTimeout = TimeSpan.FromSeconds(RemoteService.RemmoteService.OperationTimeoutInSeconds);
        }

        /// <summary>
        /// The LogFile is created on first use and reused after that.
        /// </summary>
        protected RemoteService.Logging.LogFile LogFile => _LogFile ?? (_LogFile = new RemoteService.Logging.LogFile());

        public void Log(string message)
        {
            LogFile.Log(message);
        }

        public void Log(Exception e)
        {
            LogFile.Log(e);
        }
    }
}
