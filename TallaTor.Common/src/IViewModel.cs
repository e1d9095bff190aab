using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using TallaTor.Enum;

namespace TallaTor.Common
{
    /// <summary>
    /// 视图模型的接口。
    /// </summary>
    public interface IViewModel
    {
        /// <summary>
        /// 主表数据集。
        /// </summary>
        DataSet MasterSet { get; set; }
        /// <summary>
        /// 明细表数据集。
        /// </summary>
        DataSet DetailSet { get; set; }
        /// <summary>
        /// 表示视图中处于选中状态的数据行。
        /// </summary>
        DataRow CurRow { get; }
        /// <summary>
        /// 插件名称。
        /// </summary>
        string PlugInName { get; set; }
        /// <summary>
        /// 控件集合。
        /// </summary>
        IDictionary<string, IUIControl> Controls { get; set; }
        /// <summary>
        /// 命令集合。
        /// </summary>
        IDictionary<string, IUICommand> Commands { get; set; }
        /// <summary>
        /// 表单状态。
        /// </summary>
        FormStatus Status { get; set; }
        /// <summary>
        /// 验证器。
        /// </summary>
        IValidateProvider ValidateProvider{ get; set; }

        /// <summary>
        /// 执行指定名称的命令。
        /// </summary>
        void InvokeCommand(string command);
        /// <summary>
        /// 刷新指定名称的命令。
        /// </summary>
        void RefreshCommand(string command);
        /// <summary>
        /// 编辑发生变更。
        /// </summary>
        void EditChanged(string fieldName, object fieldValue);
    }
}
