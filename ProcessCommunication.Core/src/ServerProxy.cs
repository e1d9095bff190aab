/*
 * Server entry point: Run hosts Communication on a port, and each code a client sends goes to the
 * handler assigned to ResponseAction.
 */
using System;

namespace ProcessCommunication.Core
{
    public class ServerProxy
    {
        /// <summary>
        /// 响应事件
        /// </summary>
        public static Action<int> ResponseAction;

        /// <summary>
        /// 启动服务
        /// </summary>
        public static void Run(int port)
        {
            ProcessCall.ServerRegister(typeof(Communication), port);
        }
    }
}
