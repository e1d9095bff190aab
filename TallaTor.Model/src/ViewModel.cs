/*
 * Holds the state of one form's view: its configuration, master and detail datasets, controls and
 * commands keyed by name, form status and validation provider. Bar item clicks call InvokeCommand.
 * It sends the command name to the CommandDo instance and then asks CommandDo to refresh command
 * state. A new instance starts in Browse status with empty Controls, Commands and DetailSetDict
 * dictionaries.
 */
using System.Collections.Generic;
using TallaTor.Common;
using System.Windows.Forms;
using TallaTor.Enum;
using TallaTor.Config;
using System.Data;
using System.Data.SqlClient;
using System.Security.Cryptography;
using TallaTor.Controls;
using TallaTor.Controls.Grid;
using TallaTor.Communication;

namespace TallaTor.Model
{
    public class ViewModel
        : IViewModel
    {
        #region 构造函数
        /// <summary>
        /// Performs the actual command actions on behalf of this model.
        /// </summary>
        private CommandDo _commandModel = null;
        public ViewModel()
        {
            this.Status = FormStatus.Browse;
            this.DetailSetDict = new Dictionary<string, DataSet>();
            // CommandDo is given this model so its handlers can read and change its state.
            this._commandModel = new CommandDo(this);
            this.Controls = new Dictionary<string, IUIControl>();
            this.Commands = new Dictionary<string, IUICommand>();
            this.ValidateProvider = new TallaTor.Controls.Common.ValidateProvider();
            this.Parameter = new ModelParameter();
        }
        #endregion
        #region 属性
        /// <summary>
        /// 视图配置
        /// </summary>
        public ViewConfig ViewConfig { get; set; }
        /// <summary>
        /// 视图系统Id值
        /// </summary>
        public string PrimaryField { get; set; }

        /// <summary>
        /// Winform特定属性
        /// </summary>
        public CurrencyManager BindContext { get; set; }
        /// <summary>
        /// Winform特定属性绑定状态
        /// </summary>
        public bool BindCompleted { get; set; }


        /// <summary>
        /// Model所有参数
        /// </summary>
        public ModelParameter Parameter { get; set; }
        /// <summary>
        /// 数据集
        /// </summary>
        public System.Data.DataSet MasterSet { get; set; }
        /// <summary>
        /// 数据集
        /// </summary>
        public System.Data.DataSet DetailSet { get; set; }

        /// <summary>
        /// 数据集
        /// </summary>
        public Dictionary<string, System.Data.DataSet> DetailSetDict { get; set; }
        /// <summary>
        /// 当前行数据
        /// </summary>
        public DataRow CurRow
        { 
            get
            {
                // Needs ViewConfig set and an ExtendGridControl registered in Controls under the
                // browse area's Tag.
                ExtendGridControl curGrid = this.Controls[this.ViewConfig.BrowseArea.Tag] as ExtendGridControl;
                // A negative focused row handle means no data row is focused, so CurRow is null.
                if (curGrid.MainGridView.FocusedRowHandle < 0)
                    return null;
                return curGrid.MainGridView.GetDataRow(curGrid.MainGridView.FocusedRowHandle);
            }
        }
        /// <summary>
        /// 可能用到的插件名称
        /// </summary>
        public string PlugInName { get; set; }
        /// <summary>
        /// 用于管理Model控件
        /// </summary>
        public IDictionary<string, IUIControl> Controls { get; set; }
        /// <summary>
        /// 用于管理Model命令
        /// </summary>
        public IDictionary<string, IUICommand> Commands { get; set; }
        /// <summary>
        /// 状态，例如当前的状态
        /// </summary>
        public FormStatus Status { get; set; }
        /// <summary>
        /// 窗体验证提供者
        /// </summary>
        public IValidateProvider ValidateProvider { get; set; }
        #endregion
        #region 方法
        //Barmanager的命令调用这里
        public virtual void InvokeCommand(string command)
        {
            // An unrecognized command name does nothing here but still reaches RefreshCommand
            // below.
            switch (command)
            {
                case ("Insert"):
                    this._commandModel.Insert();
                    break;
                case ("Modify"):
                    this._commandModel.Modify();
                    break;
                case ("Cancel"):
                    // When Cancel returns false, the method returns before RefreshCommand, leaving
                    // command state as it was.
                    if (!this._commandModel.Cancel())
                        return;
                    break;
                case ("Delete"):
                    this._commandModel.Delete();
                    break;
                case ("Save"):
                    // A Save that returns false also skips the refresh, so the form's command
                    // state stays unchanged.
                    if (!this._commandModel.Save()) return;
                    break;
                case ("Refresh"):
                    this._commandModel.Refresh();
                    break;
                case ("Load"):
                    this._commandModel.Load();
                    break;
                case ("MovePrevious"):
                    this._commandModel.MovePrevious();
                    break;
                case ("MoveNext"):
                    this._commandModel.MoveNext();
                    break;
                case ("MoveFirst"):
                    this._commandModel.MoveFirst();
                    break;
                case ("MoveLast"):
                    this._commandModel.MoveLast();
                    break;
                case ("Close"):
                    this._commandModel.Close();
                    break;
                case ("MainTab"):
                    this._commandModel.MainTab();
                    break;
                default:
                    break;
            }

            // Runs after every other branch, including unknown names.
            this.RefreshCommand(command);
        }

        /// <summary>
        /// Passes the command name to CommandDo, which updates command state after a command runs.
        /// </summary>
        public void RefreshCommand(string command)
        {
            this._commandModel.RefreshCommand(command);
        }
        /// <summary>
        /// EditChanged
        /// </summary>
        /// <param name="fieldName"></param>
        /// <param name="fieldValue"></param>
        public virtual void EditChanged(string fieldName, object fieldValue)
        {
        }
        #endregion
    }
}
