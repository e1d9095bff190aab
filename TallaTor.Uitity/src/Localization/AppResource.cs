/*
 * Creates a ResourceManager for the embedded resources named TallaTor.Localization.AppResource in
 * this assembly on first access, then returns that same manager on every later access.
 */
using System.Resources;

namespace TallaTor.Localization
{
    /// <summary>
    /// 程序的本地化资源（命令图标等），资源名为命令名。
    /// </summary>
    public static class AppResource
    {
        private static ResourceManager _resourceManager;

        /// <summary>
        /// 资源管理器。
        /// </summary>
        public static ResourceManager ResourceManager
        {
            get
            {
                if (_resourceManager == null)
                {
                    _resourceManager = new ResourceManager("TallaTor.Localization.AppResource", typeof(AppResource).Assembly);
                }
                return _resourceManager;
            }
        }
    }
}
