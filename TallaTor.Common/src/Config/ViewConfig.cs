using System;
using System.Collections.Generic;
using System.Drawing;

namespace TallaTor.Config
{
    /// <summary>
    /// 配置化界面（视图文件）的根配置。
    /// </summary>
    [Serializable]
    public class ViewConfig
    {
        /// <summary>
        /// 视图标识，窗体以此名注册到视图模型的控件集合。
        /// </summary>
        public string Tag { get; set; }
        /// <summary>
        /// 窗体标题。
        /// </summary>
        public string Caption { get; set; }
        /// <summary>
        /// 窗体大小。
        /// </summary>
        public Size Size { get; set; }
        /// <summary>
        /// 视图模型的注册名，空则用默认的视图模型。
        /// </summary>
        public string Model { get; set; }
        /// <summary>
        /// 数据源插件名，空则用 GeneralSource。
        /// </summary>
        public string Source { get; set; }
        /// <summary>
        /// 是否以模态方式打开。
        /// </summary>
        public bool ShowModel { get; set; }
        /// <summary>
        /// 工具栏。
        /// </summary>
        public BarManagerConfig BarManager { get; set; }
        /// <summary>
        /// 浏览区表格。
        /// </summary>
        public GridConfig BrowseArea { get; set; }
        /// <summary>
        /// 明细页的主表单。
        /// </summary>
        public TableConfig PrimaryForm { get; set; }
        /// <summary>
        /// 明细页签。
        /// </summary>
        public List<DetailPageConfig> DetailAreas { get; set; } = new List<DetailPageConfig>();
        /// <summary>
        /// 主表与明细表的关联：明细页按它取当前行的明细，删除时按它删除明细行。
        /// </summary>
        public DataRelationConfig DataRelation { get; set; }
    }
}
