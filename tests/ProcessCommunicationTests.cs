using System.Collections.Generic;
using System.Threading;
using ProcessCommunication.Core;
using Xunit;

namespace TORTANIX.Tests
{
    public class ProcessCommunicationTests
    {
        [Fact]
        public void StatusCodeReachesTheListeningClientOnlyWhenValidated()
        {
            var received = new List<int>();
            int port = PortUtil.GetAvaliablePort();
            ServerProxy.ResponseAction = code => { lock (received) received.Add(code); };
            ServerProxy.Run(port);
            ClientProxy.Run(port);

            // From a thread of its own, as the updater calls from its process: under Mono the channel leaves
            // a transaction scope on the calling thread.
            var updater = new Thread(() =>
            {
                ClientProxy.Request(false, 7);
                ClientProxy.Request(true, 3);
            });
            updater.Start();
            updater.Join();

            Assert.Equal(new[] { 3 }, received);
        }
    }
}
