/*
 * Builds a two-level DevExpress grid on a supplied ExtendGridControl: a master GridView and a
 * detail GridView, each with columns made from a list of GridColumnConfig entries. The constructor
 * builds both views at once, so the grid is set up before any data arrives. Refresh then binds a
 * DataTable and links the detail level to the first relation in that table's DataSet. Disposing
 * releases the grid control and empties both config lists.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using TallaTor.Config;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.Data;
using System.ComponentModel;
using DevExpress.XtraEditors.Controls;
using System.Data;

namespace TallaTor.Controls.Grid
{
    /// <summary>
    /// 主从明细转换
    /// </summary>
    public class MasterDetailConverter : IDisposable
    {
        #region 构造函数

        /// <summary>
        /// 主从明细转换
        /// </summary>
        /// <param name="gridControl"></param>
        /// <param name="masterConfigs"></param>
        /// <param name="detailConfigs"></param>
        public MasterDetailConverter(ExtendGridControl gridControl, IList<GridColumnConfig> masterConfigs, IList<GridColumnConfig> detailConfigs)
        {
            // These are references, so the caller's lists are the ones Dispose later empties.
            _gridControl = gridControl;
            _masterConfigs = masterConfigs;
            _detailConfigs = detailConfigs;

            // Building here means Refresh can rely on _gridLevelNode and the views already being
            // in place.
            BuildMasterDetailGrid();
        }

        #endregion

        #region 成员变量

        private IList<GridColumnConfig> _masterConfigs;
        private IList<GridColumnConfig> _detailConfigs;

        private ExtendGridControl _gridControl;
        /// <summary>
        /// Refresh sets this node's relation name, which decides which child rows the detail view
        /// shows.
        /// </summary>
        private GridLevelNode _gridLevelNode;

        #endregion

        #region 方法

        /// <summary>
        /// 构建主从明细表
        /// </summary>
        private void BuildMasterDetailGrid()
        {
            //主数据表
            var masterView = CreateGridView(_masterConfigs);
            // The view must be tied to the grid control before it is made the main view or added
            // to the view collection.
            masterView.GridControl = _gridControl;
            masterView.OptionsDetail.ShowDetailTabs = false;
            masterView.OptionsView.ShowChildrenInGroupPanel = true;
            masterView.OptionsView.ShowGroupPanel = false;
            // Each column's Tag holds its config, so editing can be blocked per column by that
            // column's ReadOnly flag.
            masterView.ShowingEditor += new CancelEventHandler(delegate(object sender, CancelEventArgs e)
            {
                // FocusedColumn is read at the moment an editor is about to open; a column whose
                // Tag is not a GridColumnConfig is left editable.
                var config = masterView.FocusedColumn.Tag as GridColumnConfig;
                if (config != null)
                {
                    e.Cancel = config.ReadOnly;
                }
            });
            
            //明细数据表
            var detailView = CreateGridView(_detailConfigs);
            detailView.GridControl = _gridControl;
            detailView.DetailTabHeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Right;
            detailView.OptionsDetail.ShowDetailTabs = false;
            detailView.OptionsView.ShowGroupPanel = false;
            // CreateGridView makes every view non-editable, so only the detail view turns editing
            // back on.
            detailView.OptionsBehavior.Editable = true;
            detailView.OptionsView.ShowFooter = true;
            detailView.OptionsCustomization.AllowSort = false;
            detailView.OptionsSelection.EnableAppearanceFocusedCell = true;
            detailView.OptionsSelection.EnableAppearanceFocusedRow = false;

            // The detail view is a template that the grid uses for the rows under each expanded
            // master row, not a view shown directly.
            _gridLevelNode = new DevExpress.XtraGrid.GridLevelNode();
            _gridLevelNode.LevelTemplate = detailView;

            _gridControl.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] { _gridLevelNode });
            // With this set, only relations given to a level node in LevelTree, here the one set
            // by Refresh, show detail rows.
            _gridControl.ShowOnlyPredefinedDetails = true;
            _gridControl.MainView = masterView;
            // Both views are registered with the grid's view collection after the main view is
            // assigned.
            _gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { masterView, detailView });
        }

        /// <summary>
        /// 创建列表视图
        /// </summary>
        /// <param name="configs"></param>
        /// <returns></returns>
        private GridView CreateGridView(IList<GridColumnConfig> configs)
        {
            // These defaults apply to both views; the caller overrides them per view afterwards.
            var view = new GridView();
            view.OptionsView.ColumnAutoWidth = true;
            view.OptionsView.ShowGroupPanel = false;
            view.OptionsView.ShowAutoFilterRow = false;
            view.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
            view.ActiveFilterEnabled = true;
            view.OptionsBehavior.Editable = false;

            //创建表格列
            foreach (GridColumnConfig item in configs)
            {
                // Columns are added in config order, which sets their visible order.
                CreateGridColumn(view, item);
            }

            return view;
        }

        /// <summary>
        /// 创建表格列
        /// </summary>
        /// <param name="gridView">列表视图</param>
        /// <param name="config">列配置</param>
        private void CreateGridColumn(GridView gridView, GridColumnConfig config)
        {
            GridColumn column = new GridColumn();
            // The config is kept on the column so that the ShowingEditor handler can read its
            // ReadOnly flag later.
            column.Tag = config;
            column.Name = config.FieldName;
            column.FieldName = config.FieldName;
            column.Caption = config.Caption;
            // Hidden columns still count toward Columns.Count, so configs visible, hidden, visible
            // get the indexes 0, -1 and 2.
            column.VisibleIndex = config.Visible ? gridView.Columns.Count : -1;
            column.OptionsColumn.ReadOnly = config.ReadOnly;
            column.OptionsColumn.AllowMerge = config.AllowCellMerge ? DefaultBoolean.True : DefaultBoolean.False;
            // A custom format type makes the grid apply config.Format as the cell display pattern.
            column.DisplayFormat.FormatType = FormatType.Custom;
            column.DisplayFormat.FormatString = config.Format;

            //设置宽度
            if (config.Width > 0)
            {
                // A width of zero or less keeps the grid's default column width.
                column.Width = config.Width;
            }

            //对齐方式
            switch (config.Alignment)
            {
                // Each case sets header and cell alignment the same way; only Center also centres
                // vertically, and any other value keeps the grid's default appearance.
                case TallaTor.Enum.ColumnAlignment.Left:
                    column.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                    column.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
                    column.AppearanceHeader.Options.UseTextOptions = true;
                    column.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                    column.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
                    column.AppearanceCell.Options.UseTextOptions = true;
                    break;
                case TallaTor.Enum.ColumnAlignment.Center:
                    column.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    column.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                    column.AppearanceHeader.Options.UseTextOptions = true;
                    column.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    column.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                    column.AppearanceCell.Options.UseTextOptions = true;
                    break;
                case TallaTor.Enum.ColumnAlignment.Right:
                    column.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    column.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
                    column.AppearanceHeader.Options.UseTextOptions = true;
                    column.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    column.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Default;
                    column.AppearanceCell.Options.UseTextOptions = true;
                    break;
                default:
                    break;
            }

            //控件类型
            switch (config.ControlType)
            {
                case TallaTor.Enum.ColumnControlType.TextBox://文本
                    RepositoryItemTextEdit txt = new RepositoryItemTextEdit();

                    txt.DisplayFormat.FormatString = config.Format;

                    column.ColumnEdit = txt;
                    break;
                case TallaTor.Enum.ColumnControlType.NumBox://数字
                    // A spin editor that only takes integers from int.MinValue to int.MaxValue and
                    // does not accept an empty value.
                    RepositoryItemSpinEdit num = new RepositoryItemSpinEdit();
                    if (config.ReadOnly)
                    {
                        // With its spin buttons removed, a read-only number column cannot be
                        // stepped up or down.
                        num.Buttons.Clear();
                    }
                    // Buffered mode raises the value-changed event once after a pause in typing or
                    // spinning, not on every keystroke.
                    num.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
                    num.IsFloatValue = false;
                    num.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
                    num.DisplayFormat.FormatString = config.Format;
                    num.MinValue = int.MinValue;
                    num.MaxValue = int.MaxValue;

                    column.ColumnEdit = num;
                    break;
                case TallaTor.Enum.ColumnControlType.DateBox://日期
                    RepositoryItemDateEdit dt = new RepositoryItemDateEdit();
                    // With an empty or null format the date editor keeps its own default mask.
                    if (!string.IsNullOrEmpty(config.Format))
                    {
                        dt.Mask.EditMask = config.Format;
                    }

                    column.ColumnEdit = dt;
                    break;
                case TallaTor.Enum.ColumnControlType.ChkBox://勾选
                    RepositoryItemCheckEdit chk = new RepositoryItemCheckEdit();
                    // The check box stores the strings "1" and "0", so the bound field holds text
                    // flags rather than booleans.
                    chk.ValueChecked = "1";
                    chk.ValueUnchecked = "0";
                    column.ColumnEdit = chk;
                    break;
                case TallaTor.Enum.ColumnControlType.CombBox://下拉
                    column.ColumnEdit = new RepositoryItemComboBox();
                    break;
                case TallaTor.Enum.ColumnControlType.LookUp://帮助
                    // The lookup shows a single CNAME column and writes the matching MID value to
                    // the cell, so its data source must have both fields.
                    RepositoryItemLookUpEdit lookup = new RepositoryItemLookUpEdit();
                    lookup.TextEditStyle = TextEditStyles.Standard;
                    lookup.NullText = string.Empty;
                    lookup.Columns.AddRange(new LookUpColumnInfo[] {
                        new LookUpColumnInfo("CNAME")});
                    lookup.ShowFooter = false;
                    lookup.ShowHeader = false;
                    lookup.DisplayMember = "CNAME";
                    lookup.ValueMember = "MID";
                    column.ColumnEdit = lookup;
                    break;
                case TallaTor.Enum.ColumnControlType.ImageComboBox:
                    column.ColumnEdit = new RepositoryItemImageComboBox();
                    break;
                case TallaTor.Enum.ColumnControlType.Link:
                    RepositoryItemHyperLinkEdit link = new RepositoryItemHyperLinkEdit();
                    // A null NullText leaves the hyperlink editor's default text for empty cells.
                    if (config.NullText != null)
                        link.NullText = config.NullText;
                    column.ColumnEdit = link;
                    break; 
                default:
                    break;
            }

            //统计方式
            switch (config.AggregateType)
            {
                // An aggregate type with no case here leaves the column's summary type unchanged.
                case TallaTor.Enum.ColumnAggregateType.Average:
                    column.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Average;
                    break;
                case TallaTor.Enum.ColumnAggregateType.Count:
                    column.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
                    break;
                case TallaTor.Enum.ColumnAggregateType.Max:
                    column.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Max;
                    break;
                case TallaTor.Enum.ColumnAggregateType.Min:
                    column.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Min;
                    break;
                case TallaTor.Enum.ColumnAggregateType.Sum:
                    column.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    break;
                default:
                    break;
            }
            // The footer summary reuses the column format, so a Format of "N2" gives the pattern
            // "{0:N2}".
            column.SummaryItem.DisplayFormat = "{0:" + config.Format + "}";

            gridView.Columns.Add(column);
        }

        /// <summary>
        /// 重载数据源
        /// </summary>
        /// <param name="table"></param>
        public void Refresh(DataTable table)
        {
            // A null table throws here; a table outside any DataSet keeps whatever relation name
            // was set before.
            if (table.DataSet != null)
            {
                if (table.DataSet.Relations.Count > 0)
                {
                    // Only the first relation is used, so a DataSet with several relations shows
                    // details for that one alone.
                    _gridLevelNode.RelationName = table.DataSet.Relations[0].RelationName ;
                }
            }

            // Setting DataSource is followed by RefreshDataSource so the views redraw from the new
            // table.
            _gridControl.DataSource = table;
            _gridControl.RefreshDataSource();
        }

        #endregion

        #region IDispose 成员

        /// <summary>
        /// Dispose(bool) checks this flag before releasing anything.
        /// </summary>
        private bool disposed = false;

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        private void Dispose(bool disposing)
        {
            if (!disposed)
            {
                if (disposing)
                {
                    // Release managed resources
                    if (_gridControl != null)
                    {
                        // Disposing the grid control also takes the views and level node that
                        // BuildMasterDetailGrid attached to it.
                        _gridControl.Dispose();
                        _gridControl = null;
                    }
                    if (_masterConfigs != null)
                    {
                        // Clear acts on the lists the caller passed to the constructor, so the
                        // caller sees them emptied.
                        _masterConfigs.Clear();
                        _masterConfigs = null;
                    }
                    if (_detailConfigs != null)
                    {
                        _detailConfigs.Clear();
                        _detailConfigs = null;
                    }
                }
            }
        }

        /// <summary>
        /// The finalizer passes false, so it touches neither the grid control nor the config lists.
        /// </summary>
        ~MasterDetailConverter()
        {
            Dispose(false);
        }

        #endregion
    }
}
