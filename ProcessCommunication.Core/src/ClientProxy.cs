/*
 * Client side of the exchange: Run stores an endpoint for Communication on a port, and Request
 * opens a channel to it, sends one code and closes it.
 */
using System;

namespace ProcessCommunication.Core
{
    public class ClientProxy
    {
        public static void Run(int port)
        {
            // Ports of zero or below register nothing, so Request later gets no channel.
            if (port > 0)
            {
                ProcessCall.ClientRegister(typeof(Communication), port);
            }
        }

        public static void Request(bool validate, int requestCode)
        {
            try
            {
                if (!validate)
                    return;
                var request = ComponentBuilder<ICommunication>.Build("ProcessCommunication.Core.Communication");
                request.Response(requestCode);
                ((System.ServiceModel.ICommunicationObject)request).Close();
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
