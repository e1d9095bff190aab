/*
 * Carries out the toolbar commands of a master-detail data form against a shared ViewModel:
 * adding, editing, cancelling, deleting, saving, loading and refreshing rows of the browse table,
 * and moving the current record. The commands work on the MasterSet table named by
 * BrowseArea.TableName, the grid registered under BrowseArea.Tag, the BindContext position and the
 * "MainTab" tab control. When tab page 1 is selected, they rebind the detail page through
 * DataBindConverter. RefreshCommand takes a command name, sets which toolbar items are enabled,
 * and through SetControlEnabled makes the bound fields editable or read-only. Status on the view
 * model records whether the form is adding, modifying or back to normal.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid;
using DevExpress.XtraBars;
using System.Windows.Forms;
using TallaTor.Controls.Form;
using TallaTor.Uitity;
using TallaTor.Controls.Grid;
using TallaTor.Controls;
using System.Data;
using DevExpress.XtraTab;
using TallaTor.Config;
using TallaTor.Common;
using TallaTor.Model.Converter;
using TallaTor.Model.Page;

namespace TallaTor.Model
{
    public class CommandDo
    {
        /// <summary>
        /// Every table, control, toolbar command, binding position and status that the commands
        /// touch is read from or written to this view model.
        /// </summary>
        private ViewModel _viewModel = null;
        /// <summary>
        /// Built in the constructor from the same view model; used to rebind the browse grid and
        /// the detail page after data or position changes.
        /// </summary>
        private DataBindConverter _dataBindConverter = null;

        public CommandDo(ViewModel viewModel)
        {
            _viewModel = viewModel;
            _dataBindConverter = new DataBindConverter(_viewModel);
        }

        /// <summary>
        /// 录入
        /// </summary>
        public void Insert()
        {
            //扩展表格
            ExtendGridControl gc = _viewModel.Controls[_viewModel.ViewConfig.BrowseArea.Tag].Owner as ExtendGridControl;

            // The row is added through the table's DefaultView, so AddNew returns a DataRowView
            // bound to the same table the grid shows.
            DataView dataView = _viewModel.MasterSet.Tables[_viewModel.ViewConfig.BrowseArea.TableName].DefaultView;

            // EndEdit commits the pending view row into the table as an Added row, which is the
            // state Delete later checks to drop it outright.
            DataRowView newRow = dataView.AddNew();
            newRow.EndEdit();

            // Without this the grid would not show the row that was just added.
            gc.RefreshDataSource();

            _viewModel.Status = Enum.FormStatus.Adding;

            // Forms without a "MainTab" control stop here with the row added.
            if (_viewModel.Controls.ContainsKey("MainTab") == false)
                return;

            // Setting Status before the tab change lets whatever reacts to the switch see the
            // Adding mode.
            XtraTabControl tabControl = _viewModel.Controls["MainTab"].Owner as XtraTabControl;

            // If the detail tab is already showing, no tab change happens, so the detail page is
            // bound here directly with the "Insert" mode.
            if (tabControl.SelectedTabPageIndex != 1)
            {
                tabControl.SelectedTabPageIndex = 1;
            }
            else
            {
                _dataBindConverter.BindDetailPage("Insert");
            }
        }

        /// <summary>
        /// 修改
        /// </summary>
        public void Modify()
        {
            //扩展表格
            ExtendGridControl gc = _viewModel.Controls[_viewModel.ViewConfig.BrowseArea.Tag].Owner as ExtendGridControl;
            // A negative handle means no data row is focused; the user is asked to pick a record
            // and neither status nor tab changes.
            if (gc.MainGridView.FocusedRowHandle < 0)
            {
                MsgBox.Show("请选择记录！", "提示");
                return;
            }

            // As in Insert, Status is set before the tab switch, whose handlers can read it.
            _viewModel.Status = Enum.FormStatus.Modifying;

            // The tab switch is skipped for forms that registered no "MainTab" control, but the
            // Modifying status is still set.
            if (_viewModel.Controls.ContainsKey("MainTab"))
            {
                XtraTabControl tabControl = _viewModel.Controls["MainTab"].Owner as XtraTabControl;
                tabControl.SelectedTabPageIndex = 1;
            }
        }

        /// <summary>
        /// 取消
        /// </summary>
        public bool Cancel()
        {
            // Answering No returns false and leaves data, validation marks and status untouched.
            DialogResult diaResult = MsgBox.Show("是否放弃当前修改？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (diaResult == DialogResult.No)
                return false;

            // Pending edits in the bound controls are dropped first. RejectChanges then reverts
            // every table in MasterSet to its last accepted state, so rows added since then vanish
            // and rows marked deleted come back.
            _viewModel.BindContext.CancelCurrentEdit();
            _viewModel.MasterSet.RejectChanges();
            // Validation marks from the abandoned edit would otherwise stay on the controls.
            _viewModel.ValidateProvider.ClearValidate();

            _viewModel.Status = Enum.FormStatus.Normal;
            return true;
        }

        /// <summary>
        /// 删除
        /// </summary>
        public void Delete()
        {
            //扩展表格
            ExtendGridControl gc = _viewModel.Controls[_viewModel.ViewConfig.BrowseArea.Tag].Owner as ExtendGridControl;
            // As in Modify, nothing happens unless a data row is focused.
            if (gc.MainGridView.FocusedRowHandle < 0)
            {
                MsgBox.Show("请选择记录！", "提示");
                return;
            }

            DialogResult diaResult = MsgBox.Show("确定要删除？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (diaResult == DialogResult.No)
                return;

            // The focused grid row is mapped back to its underlying DataRow so its RowState can be
            // checked.
            DataRow curRow = gc.MainGridView.GetDataRow(gc.MainGridView.FocusedRowHandle);
            // An Added row has never been accepted, so it is removed from the table outright and
            // nothing is left for DataModel.Delete to send.
            if (curRow.RowState == DataRowState.Added)
            {
                _viewModel.MasterSet.Tables[_viewModel.ViewConfig.BrowseArea.TableName].Rows.Remove(curRow);
            }
            else
            {
                // Any other row is only marked Deleted and stays in the table, so DataModel.Delete
                // can still find it among the table's changes.
                curRow.Delete();
                curRow.EndEdit();
            }

            DataTable curTable = _viewModel.MasterSet.Tables[_viewModel.ViewConfig.BrowseArea.TableName];
            // The whole browse table is passed, not just the row, together with the view model.
            DataModel.Delete(curTable, _viewModel);

            XtraTabControl tabControl = _viewModel.Controls["MainTab"].Owner as XtraTabControl;
            if (tabControl.SelectedTabPageIndex == 1)
            {
                // With the detail tab open, the detail page is rebound because the row it showed
                // has just been removed or marked deleted.
                _dataBindConverter.BindDetailPage("Refresh");
            }

            _viewModel.Status = Enum.FormStatus.Normal;
        }

        /// <summary>
        /// 保存
        /// </summary> 
        public bool Save()
        {
            // Any exception from validation, ending the edit or DataModel.Save is shown to the
            // user and turned into a false result, and Status keeps its editing value.
            try
            {
                // A failed validation returns false before anything is committed or saved.
                if (_viewModel.ValidateProvider.Validate() == false)
                    return false;

                // Values still held in the bound controls are pushed into the current row here.
                // Without this, the field being edited when Save was pressed would not reach
                // DataModel.Save.
                _viewModel.BindContext.EndCurrentEdit();

                DataTable curTable = _viewModel.MasterSet.Tables[_viewModel.ViewConfig.BrowseArea.TableName];
                // The master browse table and the view model's DetailSet are saved together in one
                // call.
                DataModel.Save(curTable, _viewModel.DetailSet, _viewModel);

                // Puts the toolbar back into browse mode and makes the fields read-only again
                // before Status returns to Normal.
                RefreshCommand("Save");
                _viewModel.Status = Enum.FormStatus.Normal;
                return true;

            }
            catch (System.Exception exp)
            {
                MsgBox.Show(exp.Message);
                return false;
            }
        }

        /// <summary>
        /// 刷新
        /// </summary>
        public void Refresh()
        {
            // The current position is kept so the same record index can be reselected after the
            // data is reloaded.
            int curPos = _viewModel.BindContext.Position;
            _viewModel.Parameter["Command"] = "Refresh";
            // The grid is passed to AsyncInitialize along with the loading message.
            ExtendGridControl gridControl = _viewModel.Controls[_viewModel.ViewConfig.BrowseArea.Tag] as ExtendGridControl;

            DevExpress.XtraBars.BarItem refreshItem = _viewModel.Commands["Refresh"].Item as DevExpress.XtraBars.BarItem;
            // The Refresh item stays disabled while the load runs and is enabled again at the end
            // of the second lambda.
            refreshItem.Enabled = false;

            IFormProcessor formProcessor = GlobalContext.ServiceContainer.GetInstance<IFormProcessor>();
            // The first lambda fetches the data and the second rebinds the controls, restores the
            // position and re-enables the toolbar item.
            formProcessor.AsyncInitialize(gridControl, () =>
            {
                if (_viewModel.ViewConfig.BrowseArea.NeedPaged == false)
                {
                    // Unlike Load, the unpaged path keeps the existing MasterSet and swaps only
                    // the browse table, so other tables already in it survive.
                    DataSet resultSet = DataModel.FetchData(_viewModel);
                    if (_viewModel.MasterSet.Tables.Contains(_viewModel.ViewConfig.BrowseArea.TableName))
                    {
                        _viewModel.MasterSet.Tables.Remove(_viewModel.ViewConfig.BrowseArea.TableName);
                        // Copy is required because a DataTable that already belongs to resultSet
                        // cannot be added to a second DataSet.
                        _viewModel.MasterSet.Tables.Add(resultSet.Tables[_viewModel.ViewConfig.BrowseArea.TableName].Copy());
                    }
                }
                else
                {
                    // For paged areas, a PageInfo is built from the page size, source, table name
                    // and sort in the configuration.
                    PageInfo pageInfo = new PageInfo
                    {
                        Size = _viewModel.ViewConfig.BrowseArea.PageConfig.PageSize,
                        Source = _viewModel.ViewConfig.BrowseArea.PageConfig.Source,
                        TableName = _viewModel.ViewConfig.BrowseArea.TableName
                    };
                    pageInfo.Sort = _viewModel.ViewConfig.BrowseArea.Sort;
                    // The field list is the browse columns' FieldNames joined by commas; for
                    // example, columns Code and Name give "Code,Name".
                    pageInfo.AddTableField(_viewModel.ViewConfig.BrowseArea.TableName, String.Join(",", _viewModel.ViewConfig.BrowseArea.Columns.Select(column => column.FieldName)));
                    // The paged result replaces the whole MasterSet, not just the browse table.
                    _viewModel.MasterSet = DataModel.FetchPageData(pageInfo, null, _viewModel.PlugInName);
                }

            },
                                         () =>
                                         {
                                             _dataBindConverter.BindBrowserArea();

                                             // The saved index is reapplied to the rebound data;
                                             // it is an index, not a key, so if rows moved it
                                             // points at whatever row now sits there.
                                             _viewModel.BindContext.Position = curPos;
                                             XtraTabControl tabControl = _viewModel.Controls["MainTab"].Owner as XtraTabControl;
                                             if (tabControl.SelectedTabPageIndex == 1)
                                             {
                                                 _dataBindConverter.BindDetailPage("Refresh");

                                                 // Grid focus is set to the binding position so the
                                                 // grid and the detail page show the same record.
                                                 gridControl.MainGridView.FocusedRowHandle = _viewModel.BindContext.Position;
                                             }

                                             // Completing a refresh also ends any add or modify
                                             // mode.
                                             _viewModel.Status = Enum.FormStatus.Normal;

                                             refreshItem.Enabled = true;
                                         }, "正在加载数据...");

        }

        /// <summary>
        /// 加载
        /// </summary>
        public void Load()
        {
            // Load records its own command name where Refresh records "Refresh".
            _viewModel.Parameter["Command"] = "Load";
            ExtendGridControl gridControl = _viewModel.Controls[_viewModel.ViewConfig.BrowseArea.Tag] as ExtendGridControl;

            var refreshItem = _viewModel.Commands["Refresh"].Item as DevExpress.XtraBars.BarItem;
            refreshItem.Enabled = false;

            IFormProcessor formProcessor = GlobalContext.ServiceContainer.GetInstance<IFormProcessor>();
            formProcessor.AsyncInitialize(gridControl, () =>
            {
                if (_viewModel.ViewConfig.BrowseArea.NeedPaged == false)
                {
                    // Unlike Refresh, Load replaces the entire MasterSet with the fetched set.
                    _viewModel.MasterSet = DataModel.FetchData(_viewModel);
                }
                else
                {
                    PageInfo pageInfo = new PageInfo
                    {
                        Size = _viewModel.ViewConfig.BrowseArea.PageConfig.PageSize,
                        Source = _viewModel.ViewConfig.BrowseArea.PageConfig.Source,
                        TableName = _viewModel.ViewConfig.BrowseArea.TableName
                    };
                    pageInfo.Sort = _viewModel.ViewConfig.BrowseArea.Sort;
                    pageInfo.AddTableField(_viewModel.ViewConfig.BrowseArea.TableName, String.Join(",", _viewModel.ViewConfig.BrowseArea.Columns.Select(column => column.FieldName)));
                    _viewModel.MasterSet = DataModel.FetchPageData(pageInfo, null, _viewModel.PlugInName);
                }

            },
                                         () =>
                                         {
                                             // Unlike Refresh, Load's completion neither restores
                                             // a saved position nor changes Status.
                                             _dataBindConverter.BindBrowserArea();

                                             XtraTabControl tabControl = _viewModel.Controls["MainTab"].Owner as XtraTabControl;
                                             if (tabControl.SelectedTabPageIndex == 1)
                                             {
                                                 _dataBindConverter.BindDetailPage("Load");

                                                 gridControl.MainGridView.FocusedRowHandle = _viewModel.BindContext.Position;
                                             }
                                             refreshItem.Enabled = true;
                                         }, "正在加载数据...");

        }

        /// <summary>
        /// 移到第一条记录
        /// </summary>
        public void MoveFirst()
        {
            // Position 0 is the first record; the detail page is rebound only when its tab is the
            // one showing.
            _viewModel.BindContext.Position = 0;
            XtraTabControl tabControl = _viewModel.Controls["MainTab"].Owner as XtraTabControl;
            if (tabControl.SelectedTabPageIndex == 1)
            {
                _dataBindConverter.BindDetailPage("MoveFirst");
            }

            ExtendGridControl gridControl = _viewModel.Controls[_viewModel.ViewConfig.BrowseArea.Tag] as ExtendGridControl;
            // Grid focus follows the binding position so the grid highlights the record the bound
            // controls now show.
            gridControl.MainGridView.FocusedRowHandle = _viewModel.BindContext.Position;
        }

        /// <summary>
        /// 移到上一条记录
        /// </summary>
        public void MovePrevious()
        {
            // At the first record the position stays at 0, but the grid focus is still
            // resynchronised below.
            if (_viewModel.BindContext.Position > 0)
            {
                _viewModel.BindContext.Position -= 1;
                XtraTabControl tabControl = _viewModel.Controls["MainTab"].Owner as XtraTabControl;
                if (tabControl.SelectedTabPageIndex == 1)
                {
                    _dataBindConverter.BindDetailPage("MovePrevious");
                }
            }

            ExtendGridControl gridControl = _viewModel.Controls[_viewModel.ViewConfig.BrowseArea.Tag] as ExtendGridControl;
            gridControl.MainGridView.FocusedRowHandle = _viewModel.BindContext.Position;
        }

        /// <summary>
        /// 移到下一条记录
        /// </summary>
        public void MoveNext()
        {
            // The upper bound is the last row index; for example, with 5 rows the position moves
            // only while it is below 4.
            if (_viewModel.BindContext.Position < _viewModel.MasterSet.Tables[_viewModel.ViewConfig.BrowseArea.TableName].Rows.Count - 1)
            {
                _viewModel.BindContext.Position += 1;
                XtraTabControl tabControl = _viewModel.Controls["MainTab"].Owner as XtraTabControl;
                if (tabControl.SelectedTabPageIndex == 1)
                {
                    _dataBindConverter.BindDetailPage("MoveNext");
                }
            }

            ExtendGridControl gridControl = _viewModel.Controls[_viewModel.ViewConfig.BrowseArea.Tag] as ExtendGridControl;
            gridControl.MainGridView.FocusedRowHandle = _viewModel.BindContext.Position;
        }

        /// <summary>
        /// 移到最后一条记录
        /// </summary>
        public void MoveLast()
        {
            // For an empty table this assigns -1.
            _viewModel.BindContext.Position = _viewModel.MasterSet.Tables[_viewModel.ViewConfig.BrowseArea.TableName].Rows.Count - 1;
            XtraTabControl tabControl = _viewModel.Controls["MainTab"].Owner as XtraTabControl;
            if (tabControl.SelectedTabPageIndex == 1)
            {
                _dataBindConverter.BindDetailPage("MoveLast");
            }

            ExtendGridControl gridControl = _viewModel.Controls[_viewModel.ViewConfig.BrowseArea.Tag] as ExtendGridControl;
            gridControl.MainGridView.FocusedRowHandle = _viewModel.BindContext.Position;
        }

        /// <summary>
        /// 关闭
        /// </summary>
        public void Close()
        {
            // The form itself is registered in Controls under ViewConfig.Tag; if it was never
            // registered, nothing is disposed.
            if (_viewModel.Controls.ContainsKey(_viewModel.ViewConfig.Tag))
            {
                DevForm thisForm = _viewModel.Controls[_viewModel.ViewConfig.Tag] as DevForm;
                thisForm.Dispose();
            }
        }

        /// <summary>
        /// 切换选项卡
        /// </summary>
        public void MainTab()
        {

        }

        /// <summary>
        /// 设置命令是否可用
        /// </summary>
        public void RefreshCommand(string command)
        {
            // Each case looks the toolbar items up by fixed command names and sets their Enabled
            // state; a name that matches no case changes nothing.
            var commands = _viewModel.Commands;
            switch (command)
            {
                // Editing mode: only Cancel and Save stay usable.
                case "Insert":
                    //--命令处理
                    {
                        var barButtonItem = commands["Insert"].Item as DevExpress.XtraBars.BarItem;
                        barButtonItem.Enabled = false;

                        barButtonItem = commands["Modify"].Item as DevExpress.XtraBars.BarItem;
                        barButtonItem.Enabled = false;

                        barButtonItem = commands["Cancel"].Item as DevExpress.XtraBars.BarItem;
                        barButtonItem.Enabled = true;

                        barButtonItem = commands["Delete"].Item as DevExpress.XtraBars.BarItem;
                        barButtonItem.Enabled = false;

                        barButtonItem = commands["Save"].Item as DevExpress.XtraBars.BarItem;
                        barButtonItem.Enabled = true;

                        barButtonItem = commands["Refresh"].Item as DevExpress.XtraBars.BarItem;
                        barButtonItem.Enabled = false;

                        barButtonItem = commands["MovePrevious"].Item as DevExpress.XtraBars.BarItem;
                        barButtonItem.Enabled = false;

                        barButtonItem = commands["MoveNext"].Item as DevExpress.XtraBars.BarItem;
                        barButtonItem.Enabled = false;

                        barButtonItem = commands["MoveFirst"].Item as DevExpress.XtraBars.BarItem;
                        barButtonItem.Enabled = false;

                        barButtonItem = commands["MoveLast"].Item as DevExpress.XtraBars.BarItem;
                        barButtonItem.Enabled = false;


                        //--控制浏览窗体状态
                        _viewModel.Controls[_viewModel.ViewConfig.BrowseArea.Tag].Owner.Enabled = false;
                        SetControlEnabled(true);
                    }
                    break;
                // Modify puts the toolbar and fields into the same editing state as Insert.
                case "Modify":
                    //--命令处理
                    {
                        var barButtonItem = commands["Insert"].Item as DevExpress.XtraBars.BarItem;
                        barButtonItem.Enabled = false;

                        barButtonItem = commands["Modify"].Item as DevExpress.XtraBars.BarItem;
                        barButtonItem.Enabled = false;

                        barButtonItem = commands["Cancel"].Item as DevExpress.XtraBars.BarItem;
                        barButtonItem.Enabled = true;

                        barButtonItem = commands["Delete"].Item as DevExpress.XtraBars.BarItem;
                        barButtonItem.Enabled = false;

                        barButtonItem = commands["Save"].Item as DevExpress.XtraBars.BarItem;
                        barButtonItem.Enabled = true;

                        barButtonItem = commands["Refresh"].Item as DevExpress.XtraBars.BarItem;
                        barButtonItem.Enabled = false;

                        barButtonItem = commands["MovePrevious"].Item as DevExpress.XtraBars.BarItem;
                        barButtonItem.Enabled = false;

                        barButtonItem = commands["MoveNext"].Item as DevExpress.XtraBars.BarItem;
                        barButtonItem.Enabled = false;

                        barButtonItem = commands["MoveFirst"].Item as DevExpress.XtraBars.BarItem;
                        barButtonItem.Enabled = false;

                        barButtonItem = commands["MoveLast"].Item as DevExpress.XtraBars.BarItem;
                        barButtonItem.Enabled = false;

                        //--控制浏览窗体状态
                        _viewModel.Controls[_viewModel.ViewConfig.BrowseArea.Tag].Owner.Enabled = false;
                        SetControlEnabled(true);
                    }
                    break;
                // These five commands return the form to browse mode: Insert, Modify, Delete and
                // Refresh are enabled, Cancel and Save are disabled, and the grid is re-enabled.
                case "Cancel":
                case "Delete":
                case "Refresh":
                case "Save":
                case "Load":
                    //--命令处理
                    {
                        var barButtonItem = commands["Insert"].Item as DevExpress.XtraBars.BarItem;
                        barButtonItem.Enabled = true;

                        barButtonItem = commands["Modify"].Item as DevExpress.XtraBars.BarItem;
                        barButtonItem.Enabled = true;

                        barButtonItem = commands["Cancel"].Item as DevExpress.XtraBars.BarItem;
                        barButtonItem.Enabled = false;

                        barButtonItem = commands["Delete"].Item as DevExpress.XtraBars.BarItem;
                        barButtonItem.Enabled = true;

                        barButtonItem = commands["Save"].Item as DevExpress.XtraBars.BarItem;
                        barButtonItem.Enabled = false;

                        barButtonItem = commands["Refresh"].Item as DevExpress.XtraBars.BarItem;
                        barButtonItem.Enabled = true;

                        barButtonItem = commands["MovePrevious"].Item as DevExpress.XtraBars.BarItem;
                        // The navigation items follow the position; for example, with 3 rows at
                        // position 0, Previous and First are off while Next and Last are on.
                        barButtonItem.Enabled = _viewModel.BindContext.Position > 0;

                        barButtonItem = commands["MoveNext"].Item as DevExpress.XtraBars.BarItem;
                        barButtonItem.Enabled = _viewModel.BindContext.Position < _viewModel.MasterSet.Tables[_viewModel.ViewConfig.BrowseArea.TableName].Rows.Count - 1;

                        barButtonItem = commands["MoveFirst"].Item as DevExpress.XtraBars.BarItem;
                        barButtonItem.Enabled = _viewModel.BindContext.Position > 0;

                        barButtonItem = commands["MoveLast"].Item as DevExpress.XtraBars.BarItem;
                        barButtonItem.Enabled = _viewModel.BindContext.Position < _viewModel.MasterSet.Tables[_viewModel.ViewConfig.BrowseArea.TableName].Rows.Count - 1;

                        //--控制浏览窗体状态
                        _viewModel.Controls[_viewModel.ViewConfig.BrowseArea.Tag].Owner.Enabled = true;
                        SetControlEnabled(false);
                    }
                    break;
                // Moving the current record recomputes only the four navigation items and leaves
                // the other toolbar items as they were.
                case "MouseClick":
                case "MovePrevious":
                case "MoveNext":
                case "MoveFirst":
                case "MoveLast":
                    //--命令处理
                    {
                        var barButtonItem = commands["MovePrevious"].Item as DevExpress.XtraBars.BarItem;
                        barButtonItem.Enabled = _viewModel.BindContext.Position > 0;

                        barButtonItem = commands["MoveNext"].Item as DevExpress.XtraBars.BarItem;
                        barButtonItem.Enabled = _viewModel.BindContext.Position < _viewModel.MasterSet.Tables[_viewModel.ViewConfig.BrowseArea.TableName].Rows.Count - 1;

                        barButtonItem = commands["MoveFirst"].Item as DevExpress.XtraBars.BarItem;
                        barButtonItem.Enabled = _viewModel.BindContext.Position > 0;

                        barButtonItem = commands["MoveLast"].Item as DevExpress.XtraBars.BarItem;
                        barButtonItem.Enabled = _viewModel.BindContext.Position < _viewModel.MasterSet.Tables[_viewModel.ViewConfig.BrowseArea.TableName].Rows.Count - 1;

                        //--控制浏览窗体状态
                        SetControlEnabled(false);
                    }
                    break;
            }
        }

        /// <summary>
        /// 设置页面控件是否可用
        /// </summary>
        private void SetControlEnabled(bool enabled)
        {
            // Until the view model reports binding as completed, no control's read-only state is
            // changed.
            if (_viewModel.BindCompleted == false) return;

            // The argument means "editable", but the flag passed down is written to ReadOnly, so
            // it is inverted here. SetControlEnabled(true) ends up setting ReadOnly = false.
            enabled = !enabled;
            //主体表格
            SetFormEnabled(_viewModel.ViewConfig.PrimaryForm, enabled);

            //附属界面
            foreach (DetailPageConfig detailPage in _viewModel.ViewConfig.DetailAreas)
            {
                // Detail areas tagged "Other" are treated as plain forms; every other tag is
                // handled as a page with an optional grid, toolbar and form.
                switch (detailPage.Tag)
                {
                    case "Other":
                        SetFormEnabled(detailPage.Form, enabled);
                        break;
                    default:
                        SetPageEnabled(detailPage, enabled);
                        break;
                }
            }
        }

        /// <summary>
        /// 设置窗体中控件是否可用
        /// </summary>
        private void SetFormEnabled(TableConfig tableConfig, bool enabled)
        {
            // Despite its name, "enabled" here holds the read-only value.
            foreach (RowConfig row in tableConfig.Rows)
            {
                // Hidden fields are skipped. Fields configured as read-only are never touched, so
                // editing mode cannot unlock them.
                foreach (CellConfig cell in row.Cells.Where(item => item.FieldConfig.IsHidden == false))
                {
                    if (cell.FieldConfig.ReadOnly == false)
                    {
                        // Controls are looked up by the field's FileName; a field with no
                        // registered control is skipped.
                        if (_viewModel.Controls.ContainsKey(cell.FieldConfig.FileName))
                            _viewModel.Controls[cell.FieldConfig.FileName].ReadOnly = enabled;
                    }
                }
            }
        }

        /// <summary>
        /// 设置页签是否可用
        /// </summary>
        private void SetPageEnabled(DetailPageConfig detailPage, bool enabled)
        {
            if (detailPage.Grid != null)
            {
                // Unlike form fields, the grid is looked up without a ContainsKey check, so its
                // Tag must be registered in Controls.
                _viewModel.Controls[detailPage.Grid.Tag].ReadOnly = enabled;
            }
            if (detailPage.Bar != null)
            {
                foreach (BarItemConfig button in detailPage.Bar.Items)
                {
                    // The flag means read-only, so the detail toolbar buttons take its inverse:
                    // enabled exactly when the fields are editable.
                    _viewModel.Commands[button.Command].Enabled = !enabled;
                }
            }
            if (detailPage.Form != null)
            {
                // A page's embedded form follows the same per-field rules as the primary form.
                SetFormEnabled(detailPage.Form, enabled);
            }
        }
    }
}
