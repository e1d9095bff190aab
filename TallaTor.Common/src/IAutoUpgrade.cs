using System;

namespace TallaTor.Common
{
    /// <summary>
    /// 自动升级客户端接口。
    /// </summary>
    public interface IAutoUpgrade
    {
        /// <summary>
        /// Run the program.
        /// </summary>
        void Run(Action<bool> upgradeAction);
        /// <summary>
        /// Start update process.
        /// </summary>
        void StartUpgradeProcess(string[] args);
        /// <summary>
        /// Status code for the application process.
        /// </summary>
        int Code { get; set; }
    }
}
