/*
 * Sends the view's data requests through AccessProxy. CreateProxy targets the view model's
 * plug-in, adds the view parameter's query string and sets the Action; each public method then
 * calls Do. FetchData first puts the browse area's filter and sort into viewModel.Parameter
 * itself, so they travel in that query string. FetchPageData loops page by page until the total
 * the source reports. Save and Delete post only changed rows as a DataSet and accept the changes
 * locally once the request returns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using TallaTor.Config;
using TallaTor.Controls.Grid;
using TallaTor.Model.Page;

namespace TallaTor.Model
{
    /// <summary>
    /// 视图的数据请求。每个方法向视图的数据源发一个 AccessProxy 请求，"Action" 为数据源（GeneralSource）的处理名。
    /// </summary>
    public class DataModel
    {
        /// <summary>
        /// 取主表；Load 时（Command 为 "Load"）数据源同时取 GridList 中表单的表格和帮助的数据。
        /// </summary>
        public static DataSet FetchData(ViewModel viewModel)
        {
            GridConfig browseArea = viewModel.ViewConfig.BrowseArea;
            if (!string.IsNullOrEmpty(browseArea.Filter))
            {
                viewModel.Parameter.AddCondition(browseArea.Filter);
            }
            if (browseArea.Sort != null && browseArea.Sort.Count > 0)
            {
                viewModel.Parameter.AddSort(GetSort(browseArea.Sort));
            }
            return CreateProxy(viewModel, "FetchData").Do();
        }

        /// <summary>
        /// 逐页（每页 pageInfo.Size 行）取分页表的全部行，合为一张表返回。
        /// </summary>
        public static DataSet FetchPageData(PageInfo pageInfo, string filter, string plugInName)
        {
            DataSet result = null;
            int curIndex = 0;
            int totalSize = 0;
            do
            {
                // A page source set in the config takes the place of the caller's plug-in name.
                AccessProxy proxy = new AccessProxy(string.IsNullOrEmpty(pageInfo.Source) ? plugInName : pageInfo.Source);
                proxy["Action"] = "FetchPageData";
                proxy["PageSize"] = pageInfo.Size.ToString();
                proxy["PageCurIndex"] = curIndex.ToString();
                proxy["PageSort"] = GetSort(pageInfo.Sort);
                proxy["PageFilter"] = filter;
                proxy["PageTableField"] = pageInfo.TableField;
                DataSet pageSet = proxy.Do();
                // The source returns the total row count as the first cell of a table named
                // PageTotalSize. If that table is missing, the lookup gives null and this line
                // throws NullReferenceException.
                totalSize = Convert.ToInt32(pageSet.Tables["PageTotalSize"].Rows[0][0]);
                // Removing it before the set is kept means the result holds only data tables.
                pageSet.Tables.Remove("PageTotalSize");
                if (result == null)
                {
                    result = pageSet;
                }
                else
                {
                    // Later pages add only their rows of TableName into the first page's table;
                    // any other tables they carry are dropped.
                    result.Tables[pageInfo.TableName].Merge(pageSet.Tables[pageInfo.TableName]);
                }
                curIndex += pageInfo.Size;
            }
            while (pageInfo.Size > 0 && curIndex < totalSize);
            return result;
        }

        /// <summary>
        /// 取当前行的明细表（DetailTableField 中的各表，条件为 DetailCondition）。
        /// </summary>
        public static DataSet FetchDetailData(ViewModel viewModel)
        {
            return CreateProxy(viewModel, "FetchDetailData").Do();
        }

        /// <summary>
        /// 保存主表和明细表的变化；保存后接受这些变化。
        /// </summary>
        public static void Save(DataTable table, DataSet detailSet, ViewModel viewModel)
        {
            // 明细表格中正在编辑的值和行先提交到明细表
            foreach (DetailPageConfig page in viewModel.ViewConfig.DetailAreas.Where(page => page.Grid != null && viewModel.Controls.ContainsKey(page.Grid.Tag)))
            {
                ExtendGridControl gridControl = viewModel.Controls[page.Grid.Tag] as ExtendGridControl;
                if (gridControl.DataSource == null) continue;
                // Commits the value still in the cell editor to the row, and EndCurrentEdit then
                // ends the row edit. GetChanges below therefore sees these edits; otherwise the
                // last typed value would not be posted.
                gridControl.MainGridView.ValidateEditor();
                gridControl.BindingContext[gridControl.DataSource].EndCurrentEdit();
            }
            DataSet postSet = new DataSet();
            // 新增的行与提交的副本：保存后新增行取回数据库生成的 Id
            var addedRows = new List<Tuple<DataRow, DataRow>>();
            IEnumerable<DataTable> tables = new DataTable[] { table };
            if (detailSet != null)
            {
                tables = tables.Concat(detailSet.Tables.Cast<DataTable>());
            }
            foreach (DataTable item in tables)
            {
                // GetChanges returns a new table holding only added, modified and deleted rows, or
                // null when there are none.
                DataTable changes = item.GetChanges();
                if (changes != null)
                {
                    // Each changes table keeps its source table's name, so the main and detail
                    // tables need distinct names or Add throws DuplicateNameException.
                    postSet.Tables.Add(changes);
                    // Pairs the nth added row of the live table with the nth added row of its
                    // copy, relying on GetChanges keeping the rows in table order.
                    addedRows.AddRange(AddedRows(item).Zip(AddedRows(changes), Tuple.Create));
                }
            }
            // With nothing changed, no request is sent and nothing is accepted.
            if (postSet.Tables.Count == 0) return;

            AccessProxy proxy = CreateProxy(viewModel, "Save");
            proxy.PostSet = postSet;
            proxy.Do();
            // Id is read from the posted copies after Do, so new Ids reach the live rows only if
            // the save writes them into those copies. Tables without an Id column are skipped.
            foreach (var added in addedRows.Where(added => added.Item1.Table.Columns.Contains("Id")))
            {
                added.Item1["Id"] = added.Item2["Id"];
            }
            // Accepting after the Id copy turns those assignments, like every other edit, into
            // unchanged values. If Do throws, this is never reached and the changes stay pending
            // for another save.
            table.AcceptChanges();
            if (detailSet != null)
            {
                detailSet.AcceptChanges();
            }
        }

        private static IEnumerable<DataRow> AddedRows(DataTable table)
        {
            return table.Rows.Cast<DataRow>().Where(row => row.RowState == DataRowState.Added);
        }

        /// <summary>
        /// 删除主表中标记删除的行（连同表中其他未保存的变化）；视图配置了 DataRelation 时，数据源同时删除各明细表的关联行。
        /// </summary>
        public static void Delete(DataTable table, ViewModel viewModel)
        {
            // Everything pending in the table is posted, so unsaved edits go out together with the
            // deletions.
            DataTable changes = table.GetChanges();
            if (changes == null) return;

            AccessProxy proxy = CreateProxy(viewModel, "Delete");
            if (viewModel.ViewConfig.DataRelation != null)
            {
                proxy["DataRelation"] = viewModel.ViewConfig.DataRelation.ToString();
            }
            proxy.PostSet = new DataSet();
            proxy.PostSet.Tables.Add(changes);
            proxy.Do();
            table.AcceptChanges();
        }

        /// <summary>
        /// 以视图模型的参数和指定的 Action 建立请求
        /// </summary>
        private static AccessProxy CreateProxy(ViewModel viewModel, string action)
        {
            AccessProxy proxy = new AccessProxy(viewModel.PlugInName);
            proxy.QueryString.Add(viewModel.Parameter.QueryString);
            proxy["Action"] = action;
            return proxy;
        }

        /// <summary>
        /// 排序写成"字段 Asc,字段 Desc"
        /// </summary>
        private static string GetSort(IEnumerable<SortConfig> sorts)
        {
            // Both a null and an empty list give an empty string; for example, sorts Code Asc and
            // Date Desc give "Code Asc,Date Desc".
            return sorts == null ? string.Empty : string.Join(",", sorts.Select(sort => string.Format("{0} {1}", sort.FieldName, sort.Type)));
        }
    }
}
