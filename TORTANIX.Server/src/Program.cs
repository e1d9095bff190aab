/*
 * Console entry point: Main hands control to ConsoleHost.Start, passing a null argument.
 */
using TallaTor.Communication;

namespace TORTANIX.Server
{
    /// <summary>
    /// 服务宿主：启动配置中所列的服务，按键后关闭。
    /// </summary>
    static class Program
    {
        static void Main()
        {
            ConsoleHost.Start(null);
        }
    }
}
