/*
 * Picks a random local TCP port that can currently be bound.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace ProcessCommunication.Core
{
    public class PortUtil
    {
        public static int GetAvaliablePort()
        {
            Random ran = new Random();
            // Next treats its upper bound as exclusive, so candidates run from 1024 to 65534.
            int port = ran.Next(1024, 65535);
            while (!IsAvaliable(port))
            {
                port = ran.Next(1024, 65535);
            }
            return port;
        }

        static bool IsAvaliable(int port)
        {
            Socket socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.IP);
            try
            {
                // A successful bind on all IPv4 addresses marks the port free; any failure counts
                // as taken, and the socket is closed either way so the caller can reuse the port.
                socket.Bind(new IPEndPoint(IPAddress.Any, port));
                return true;
            }
            catch
            {
                return false;
            }
            finally
            {
                socket.Close();
            }
        }
    }
}
