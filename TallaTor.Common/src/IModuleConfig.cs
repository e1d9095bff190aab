/*
 * Declares how a module supplies its view configuration.
 */
using TallaTor.Config;

namespace TallaTor.Common
{
    /// <summary>
    /// 模块配置项的接口。
    /// </summary>
    public interface IModuleConfig
    {
        /// <summary>
        /// Returns this module's ViewConfig.
        /// </summary>
        ViewConfig GetViewConfig();
    }
}
