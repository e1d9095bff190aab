/*
 * Creates a DevExpress bar docked at the top and exposes it through Bar, where callers add the
 * items that the configuration describes.
 */
using DevExpress.XtraBars;
using TallaTor.Config;

namespace TallaTor.Controls.Bar
{
    /// <summary>
    /// DEV工具栏：按配置生成的工具栏，其项由调用者按 BarConfig.Items 加入。
    /// </summary>
    public class DevBar
    {
        private DevExpress.XtraBars.Bar _bar = null;

        public DevBar(BarConfig barConfig)
        {
            _bar = new DevExpress.XtraBars.Bar()
            {
                DockStyle = BarDockStyle.Top
            };
        }

        /// <summary>
        /// 工具栏
        /// </summary>
        public DevExpress.XtraBars.Bar Bar
        {
            get { return _bar; }
        }
    }
}
