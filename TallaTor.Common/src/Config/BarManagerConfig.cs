/*
 * Describes toolbars as plain serializable data: a manager holds bars, a bar holds items, and an
 * item can nest sub-items of its own type. Every list starts empty, so data that omits a list
 * still yields an empty collection rather than null.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using TallaTor.Enum;

namespace TallaTor.Config
{
    /// <summary>
    /// 工具栏管理器配置。
    /// </summary>
    [Serializable]
    public class BarManagerConfig
    {
        public List<BarConfig> Bars { get; set; } = new List<BarConfig>();
    }

    /// <summary>
    /// 工具栏。
    /// </summary>
    [Serializable]
    public class BarConfig
    {
        public List<BarItemConfig> Items { get; set; } = new List<BarItemConfig>();
    }

    /// <summary>
    /// 工具栏项，Command 为点击时执行的命令名。
    /// </summary>
    [Serializable]
    public class BarItemConfig
    {
        public DevBarItemType ItemType { get; set; }
        /// <summary>
        /// SubItems uses the same type, so menus can nest to any depth.
        /// </summary>
        public List<BarItemConfig> SubItems { get; set; } = new List<BarItemConfig>();
        public BarAlignment Alignment { get; set; }
        public string Caption { get; set; }
        /// <summary>
        /// 图标，不从视图文件读取。
        /// </summary>
        [XmlIgnore]
        public Image Image { get; set; }
        /// <summary>
        /// Command holds only a command name; running it is left to whoever builds the bar from
        /// this data.
        /// </summary>
        public string Command { get; set; }
        public Keys ShortCut { get; set; }
        public bool BeginGroup { get; set; }
    }
}
