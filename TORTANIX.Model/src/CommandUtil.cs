/*
 * Prepares DevExpress bar items from CommandTag records. Each item gets its caption as hint, a
 * keyboard shortcut from Keys, and its command string as Tag. When the resources hold an image
 * under the command name, that image becomes the item's glyph.
 */
using System.Collections.Generic;
using DevExpress.XtraBars;
using System.Drawing;
using System.Windows.Forms;
using TallaTor.Localization;

namespace TORTANIX.Model
{
    /// <summary>
    /// 菜单命令参数工具
    /// </summary>
    public class CommandUtil
    {
        /// <summary>
        /// 接收命令菜单控件配置解析
        /// </summary>
        public static void Initialize(IEnumerable<CommandTag> commands)
        {
            // A null sequence is ignored and no item is touched.
            if (commands != null)
            {
                Image smallImage;
                foreach (var item in commands)
                {
                    item.Item.Hint = item.Item.Caption;
                    item.Item.ItemShortcut = new DevExpress.XtraBars.BarShortcut(item.Keys);
                    item.Item.Tag = item.Command;
                    // The command string doubles as the resource key. A missing entry or a
                    // non-Image object yields null and leaves the item's paint style and glyph as
                    // they were.
                    smallImage = AppResource.ResourceManager.GetObject(item.Command) as Image;
                    if (smallImage != null)
                    {
                        item.Item.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
                        item.Item.Glyph = smallImage;
                    }
                }
            }
        }
    }

    /// <summary>
    /// 用在菜单配置和命令参数传递
    /// </summary>
    public class CommandTag
    {
        /// <summary>
        /// 控件项
        /// </summary>
        public DevExpress.XtraBars.BarItem Item { get; set; }
        /// <summary>
        /// 命令动作
        /// </summary>
        public string Command { get; set; }

        /// <summary>
        /// 快捷键
        /// </summary>
        public Keys Keys { get; set; }
    }
}
