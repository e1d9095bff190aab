using System.Collections.Generic;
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

            ClientProxy.Request(false, 7);
            ClientProxy.Request(true, 3);

            Assert.Equal(new[] { 3 }, received);
        }
    }
}
