/*
 * Exercises ExtendGridControl in its normal, master-detail, row-to-column and multi-measure
 * row-to-column layouts, ValidateProvider's rules, FormProcessor's background loading and
 * DevForm's disposal. Each grid test fills in a GridConfig, calls InitGridColumns, docks the grid
 * in a plain form through ShowOnForm, feeds it a DataTable with Refresh and pumps messages. It
 * then reads back what is drawn: headers, merged cells and editability from the grid's inner
 * DataGridView, totals from the footer DataGridView next to it. The row-to-column tests share the
 * static RowToColConverter.StructureTable, set from SizeStructure, and the source rows from
 * SizeRows. Message boxes are answered and captured through Dialogs.Answering, and the processor
 * tests run inside RunInMessageLoop.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using TallaTor.Common;
using TallaTor.Config;
using TallaTor.Controls;
using TallaTor.Controls.Common;
using TallaTor.Controls.Form;
using TallaTor.Controls.Grid;
using TallaTor.Enum;
using TallaTor.Uitity;
using Unity.Lifetime;
using Xunit;

namespace TORTANIX.Tests
{
    public class ControlsTests
    {
        #region 表格

        [Fact]
        public void NormalGrid_ShowsEditorsByControlTypeMergedCellsAndTotals_ReadOnlyColumnsRefuseEditing()
        {
            // Researcher is typed int so that its Sum has numbers to add; Paid is decimal to check
            // that a check column follows its data type.
            var table = new DataTable("Member");
            table.Columns.Add("ID");
            table.Columns.Add("Dept");
            table.Columns.Add("Cname");
            table.Columns.Add("Researcher", typeof(int));
            table.Columns.Add("Gender");
            table.Columns.Add("Flag");
            table.Columns.Add("Paid", typeof(decimal));
            // Rows 0 and 1 share 内科, so they merge; Researcher adds up to 3 + 4 + 5 = 12; Flag is
            // 1, 0, 1.
            table.Rows.Add("1", "内科", "张三", 3, "1", "1", 1m);
            table.Rows.Add("2", "内科", "李四", 4, "2", "0", 0m);
            table.Rows.Add("3", "外科", "王五", 5, "1", "1", 1m);

            // As ProjectDetailForm builds its member grid.
            var grid = new ExtendGridControl();
            // ID is hidden, leaving six visible headers; columns not given ReadOnly = false are
            // expected to refuse editing, as Dept does below.
            grid.GridConfig = new GridConfig
            {
                Columns = new List<GridColumnConfig>
                {
                    new GridColumnConfig { FieldName = "ID", Caption = "ID", Visible = false },
                    new GridColumnConfig { FieldName = "Dept", Caption = "科室", AllowCellMerge = true },
                    new GridColumnConfig { FieldName = "Cname", Caption = "姓名", ReadOnly = false },
                    new GridColumnConfig { FieldName = "Researcher", Caption = "人数", ReadOnly = false, ControlType = ColumnControlType.Spin, XmlDataType = "int", AggregateType = ColumnAggregateType.Sum },
                    new GridColumnConfig { FieldName = "Gender", Caption = "性别", ReadOnly = false, ControlType = ColumnControlType.Combox },
                    new GridColumnConfig { FieldName = "Flag", Caption = "选中", ReadOnly = false, ControlType = ColumnControlType.Check },
                    new GridColumnConfig { FieldName = "Paid", Caption = "已付", ReadOnly = false, ControlType = ColumnControlType.Check, XmlDataType = "decimal" }
                }
            };
            // Builds the view's columns and their editors from the config, before any data
            // arrives.
            grid.InitGridColumns();
            // Editing and the footer are turned on directly on the view; TotalOf reads the footer.
            grid.MainGridView.OptionsBehavior.Editable = true;
            grid.MainGridView.OptionsView.ShowFooter = true;

            using (ShowOnForm(grid))
            {
                grid.Refresh(table);
                Application.DoEvents();
                GridView view = grid.MainGridView;
                DataGridView rows = RowsOf(grid);

                Assert.IsType<ExtendGridView>(view);
                // ID is missing because its config sets Visible = false.
                Assert.Equal(new[] { "科室", "姓名", "人数", "性别", "选中", "已付" }, VisibleHeaders(rows));
                Assert.IsType<RepositoryItemSpinEdit>(view.Columns["Researcher"].ColumnEdit);
                // ComboxUtil.InitializeEnumType fills the combo column as an image combo box.
                Assert.IsType<RepositoryItemImageComboBox>(view.Columns["Gender"].ColumnEdit);
                // A text column checks on the string "1", so rows 0 and 2 show as checked.
                Assert.Equal("1", ((RepositoryItemCheckEdit)view.Columns["Flag"].ColumnEdit).ValueChecked);
                // A decimal column checks on a decimal 1, as its data holds.
                Assert.Equal(1m, ((RepositoryItemCheckEdit)view.Columns["Paid"].ColumnEdit).ValueChecked);

                // All three data rows are bound.
                Assert.Equal(3, CellValues(view, "Cname").Length);
                Assert.Equal("王五", view.GetRowCellValue(2, "Cname"));
                Assert.Equal(new object[] { true, false, true }, Enumerable.Range(0, 3).Select(i => rows.Rows[i].Cells["Flag"].FormattedValue).ToArray());
                // 内科 shows once over its two rows.
                Assert.Equal(new object[] { "内科", "", "外科" }, Enumerable.Range(0, 3).Select(i => rows.Rows[i].Cells["Dept"].FormattedValue).ToArray());
                // 3 + 4 + 5 under the Researcher column.
                Assert.Equal("12", TotalOf(grid, "Researcher"));

                // Dept has no ReadOnly = false and refuses an editor; Cname has it and accepts
                // one.
                Assert.False(Edits(rows, 0, "Dept"));
                Assert.True(Edits(rows, 0, "Cname"));
            }
        }

        [Fact]
        public void NormalGrid_MergesACellOnlyWhereTheMergeColumnsToItsLeftHoldEqualValues()
        {
            var table = new DataTable();
            table.Columns.Add("Year", typeof(int));
            table.Columns.Add("Dept");
            // Year merges 2020 over rows 0 and 1; 内科 runs through all three rows but can merge
            // only over rows 0 and 1, because the Year to its left changes at row 2.
            table.Rows.Add(2020, "内科");
            table.Rows.Add(2020, "内科");
            table.Rows.Add(2021, "内科");
            var grid = new ExtendGridControl();
            grid.GridConfig = new GridConfig
            {
                Columns = new List<GridColumnConfig>
                {
                    new GridColumnConfig { FieldName = "Year", Caption = "年度", XmlDataType = "int", AllowCellMerge = true },
                    new GridColumnConfig { FieldName = "Dept", Caption = "科室", AllowCellMerge = true }
                }
            };
            grid.InitGridColumns();

            using (ShowOnForm(grid))
            {
                grid.Refresh(table);
                Application.DoEvents();
                DataGridView rows = RowsOf(grid);

                // 内科 of 2021 starts a new cell under a new year.
                Assert.Equal(new object[] { "内科", "", "内科" }, Enumerable.Range(0, 3).Select(i => rows.Rows[i].Cells["Dept"].FormattedValue).ToArray());
            }
        }

        [Fact]
        public void MasterDetailGrid_ShowsTheRelationsDetailRowsOfTheFocusedMasterRow_DetailEditable()
        {
            // As SyncDataForm builds its table list.
            var set = new DataSet();
            var master = new DataTable("Master");
            master.Columns.Add("Choose");
            master.Columns.Add("TableName");
            master.Columns.Add("Description");
            var child = new DataTable("Child");
            child.Columns.Add("MasterTable");
            child.Columns.Add("TableName");
            child.Columns.Add("Description");
            set.Tables.AddRange(new[] { master, child });
            // The relation pairs each master TableName with the child rows whose MasterTable
            // equals it; the detail shows the child rows of the focused master row.
            set.Relations.Add("Master_Child", master.Columns["TableName"], child.Columns["MasterTable"]);
            // Project has two child tables and Org has one.
            master.Rows.Add("1", "Project", "项目");
            master.Rows.Add("0", "Org", "单位");
            child.Rows.Add("Project", "ProjectMember", "项目成员");
            child.Rows.Add("Project", "ProjectBudget", "经费");
            child.Rows.Add("Org", "OrgUser", "用户");

            var grid = new ExtendGridControl();
            grid.GridConfig = new GridConfig
            {
                GridType = GridType.MasterDetailGrid,
                Columns = new List<GridColumnConfig>
                {
                    new GridColumnConfig { FieldName = "Choose", Caption = "选择", ReadOnly = false, ControlType = ColumnControlType.ComboBox },
                    new GridColumnConfig { FieldName = "TableName", Caption = "主表" },
                    new GridColumnConfig { FieldName = "Description", Caption = "描述" }
                },
                DetailColumns = new List<GridColumnConfig>
                {
                    new GridColumnConfig { FieldName = "TableName", Caption = "子表" },
                    new GridColumnConfig { FieldName = "Description", Caption = "描述", ReadOnly = false }
                }
            };
            grid.InitGridColumns();
            // Here the data is bound before the grid is shown.
            grid.Refresh(master);

            using (ShowOnForm(grid))
            {
                // The detail view is the first level node's template; its rows follow whichever
                // master row has focus.
                var detail = (GridView)grid.LevelTree.Nodes[0].LevelTemplate;
                // Probes row handles 0 to 8 for a data row; only the two master rows have one.
                Assert.Equal(2, Enumerable.Range(0, 9).Count(i => grid.MainGridView.GetDataRow(i) != null));
                // The first master row, Project, has focus at the start, so its two child tables
                // show.
                Assert.Equal(new object[] { "ProjectMember", "ProjectBudget" }, CellValues(detail, "TableName"));

                // Moving the focus to Org swaps the detail to its single child.
                grid.MainGridView.FocusedRowHandle = 1;
                Application.DoEvents();
                Assert.Equal(new object[] { "OrgUser" }, CellValues(detail, "TableName"));

                // The detail rows are drawn in the grid's third child control; TableName refuses
                // editing and Description, with ReadOnly = false, accepts it.
                DataGridView detailRows = (DataGridView)grid.Controls[2].Controls[0];
                Assert.Equal(new[] { "子表", "描述" }, VisibleHeaders(detailRows));
                Assert.True(Edits(detailRows, 0, "Description"));
                Assert.False(Edits(detailRows, 0, "TableName"));
            }
        }

        /// <summary>
        /// The size structure: three sizes under two header levels (colour, then size).
        /// </summary>
        private static DataTable SizeStructure()
        {
            // Each structure row becomes one size column, in row order: size_0 is 红/S, size_1 is
            // 红/M and size_2 is 蓝/S.
            var structure = new DataTable();
            structure.Columns.Add("Color");
            structure.Columns.Add("Size");
            structure.Rows.Add("红", "S");
            structure.Rows.Add("红", "M");
            structure.Rows.Add("蓝", "S");
            return structure;
        }

        /// <summary>
        /// Source rows with their size position; A01 has two rows of size 2, which add up.
        /// </summary>
        private static DataTable SizeRows()
        {
            var table = new DataTable();
            table.Columns.Add("Style");
            // The 1-based position of a row's size among the structure rows: 1 is size_0, 2 is
            // size_1, 3 is size_2.
            table.Columns.Add("SpecDataModel.Arrange");
            table.Columns.Add("Qty", typeof(decimal));
            table.Columns.Add("Amount", typeof(decimal));
            // A01 puts 2 in size_0 and 3 + 1 = 4 in size_1; B02 puts 5 in size_2.
            table.Rows.Add("A01", "1", 2m, 20m);
            table.Rows.Add("A01", "2", 3m, 33m);
            table.Rows.Add("A01", "2", 1m, 11m);
            table.Rows.Add("B02", "3", 5m, 50m);
            return table;
        }

        [Fact]
        public void RowToColGrid_FoldsRowsByFixedColumnsIntoSizeColumnsWithTotals()
        {
            // The structure table is static and shared by every grid, so each test sets it again
            // before building its grid.
            RowToColConverter.StructureTable = SizeStructure();
            var grid = new ExtendGridControl();
            grid.GridConfig = new GridConfig
            {
                GridType = GridType.RowToColGrid,
                Columns = new List<GridColumnConfig>
                {
                    new GridColumnConfig { FieldName = "Style", Caption = "款号", ViewType = ColumnViewType.Fixed, FixedType = FixedType.Left, AllowCellMerge = true },
                    new GridColumnConfig { FieldName = "Qty", Caption = "尺码", ViewType = ColumnViewType.Cross, AggregateType = ColumnAggregateType.Sum },
                    new GridColumnConfig { FieldName = "Qty", Caption = "合计", ViewType = ColumnViewType.CrossTotal, XmlDataType = "decimal", AggregateType = ColumnAggregateType.Sum }
                }
            };
            grid.InitGridColumns();

            using (ShowOnForm(grid))
            {
                grid.Refresh(SizeRows());
                Application.DoEvents();
                var view = Assert.IsType<BandedGridView>(grid.MainGridView);

                Assert.Equal(new[] { "款号", "尺码\n红\nS", "尺码\n红\nM", "尺码\n蓝\nS", "合计" }, VisibleHeaders(RowsOf(grid)));
                Assert.Equal(new object[] { "A01", "B02" }, CellValues(view, "Style"));
                // Size cells come back as int, while the total is decimal because its XmlDataType
                // names decimal; a size a style lacks stays DBNull.
                Assert.Equal(new object[] { 2, DBNull.Value }, CellValues(view, "size_0"));
                Assert.Equal(new object[] { 4, DBNull.Value }, CellValues(view, "size_1"));
                Assert.Equal(new object[] { DBNull.Value, 5 }, CellValues(view, "size_2"));
                Assert.Equal(new object[] { 6m, 5m }, CellValues(view, "_CrossTotal"));
                // The footer under the total is looked up by the total column's own field name,
                // Qty: 2 + 4 + 5 = 11.
                Assert.Equal(new[] { "2", "4", "5", "11" }, new[] { "size_0", "size_1", "size_2", "Qty" }.Select(name => TotalOf(grid, name)));
            }
        }

        [Fact]
        public void MultiRowToColGrid_ShowsEachMeasureUnderEachSizeWithATotalPerMeasure()
        {
            RowToColConverter.StructureTable = SizeStructure();
            var grid = new ExtendGridControl();
            grid.GridConfig = new GridConfig
            {
                GridType = GridType.MultiRowToColGrid,
                Columns = new List<GridColumnConfig>
                {
                    new GridColumnConfig { FieldName = "Style", Caption = "款号", ViewType = ColumnViewType.Fixed, AllowCellMerge = true },
                    new GridColumnConfig
                    {
                        FieldName = "Size", Caption = "尺码", ViewType = ColumnViewType.CrossInput,
                        CrossFields = new List<CrossFieldConfig>
                        {
                            new CrossFieldConfig { FieldName = "Qty", Caption = "数量" },
                            new CrossFieldConfig { FieldName = "Amount", Caption = "金额" }
                        }
                    },
                    new GridColumnConfig { FieldName = "Qty", Caption = "数量合计", ViewType = ColumnViewType.CrossTotal, XmlDataType = "decimal", AggregateType = ColumnAggregateType.Sum },
                    new GridColumnConfig { FieldName = "Amount", Caption = "金额合计", ViewType = ColumnViewType.CrossTotal, XmlDataType = "decimal", AggregateType = ColumnAggregateType.Sum }
                }
            };
            grid.InitGridColumns();

            using (ShowOnForm(grid))
            {
                grid.Refresh(SizeRows());
                Application.DoEvents();
                GridView view = grid.MainGridView;

                Assert.Equal(new[] { "款号", "尺码\n红\nS\n数量", "尺码\n红\nS\n金额", "尺码\n红\nM\n数量", "尺码\n红\nM\n金额", "尺码\n蓝\nS\n数量", "尺码\n蓝\nS\n金额", "数量合计", "金额合计" },
                    VisibleHeaders(RowsOf(grid)));
                Assert.Equal(new object[] { "A01", "B02" }, CellValues(view, "Style"));
                // A01: 红/M amount 33 + 11 = 44, quantity total 2 + 4 = 6 and amount total 20 + 44
                // = 64; here the cells are decimal.
                Assert.Equal(new object[] { 2m, 20m, 4m, 44m, DBNull.Value, DBNull.Value, 6m, 64m },
                    new[] { "size_0", "size_1", "size_2", "size_3", "size_4", "size_5", "_CrossTotal0", "_CrossTotal1" }.Select(name => view.GetRowCellValue(0, name)).ToArray());
                Assert.Equal(new object[] { 5m, 50m, 5m, 50m },
                    new[] { "size_4", "size_5", "_CrossTotal0", "_CrossTotal1" }.Select(name => view.GetRowCellValue(1, name)).ToArray());
                // Footers: the amounts add up to 20 + 44 + 50 = 114 under Amount, the quantities
                // to 11 under Qty.
                Assert.Equal(new[] { "2", "20", "4", "44", "5", "50", "11", "114" },
                    new[] { "size_0", "size_1", "size_2", "size_3", "size_4", "size_5", "Qty", "Amount" }.Select(name => TotalOf(grid, name)));
            }
        }

        [Fact]
        public void RowToColGrid_WithItsSizeColumnsHiddenShowsTheTotals_NoStyleMergesAcrossYears()
        {
            RowToColConverter.StructureTable = SizeStructure();
            var grid = new ExtendGridControl();
            grid.GridConfig = new GridConfig
            {
                GridType = GridType.RowToColGrid,
                Columns = new List<GridColumnConfig>
                {
                    new GridColumnConfig { FieldName = "Year", Caption = "年度", ViewType = ColumnViewType.Fixed, XmlDataType = "int", AllowCellMerge = true },
                    new GridColumnConfig { FieldName = "Style", Caption = "款号", ViewType = ColumnViewType.Fixed, AllowCellMerge = true },
                    new GridColumnConfig { FieldName = "Qty", Caption = "尺码", ViewType = ColumnViewType.Cross, Visible = false },
                    new GridColumnConfig { FieldName = "Qty", Caption = "合计", ViewType = ColumnViewType.CrossTotal, XmlDataType = "decimal", AggregateType = ColumnAggregateType.Sum }
                }
            };
            grid.InitGridColumns();
            DataTable table = SizeRows();
            // Year is added after SizeRows is built, so it is the table's last column.
            table.Columns.Add("Year", typeof(int));
            // A01's first row is of 2020, the others of 2021.
            for (int i = 0; i < table.Rows.Count; i++) table.Rows[i]["Year"] = i == 0 ? 2020 : 2021;

            using (ShowOnForm(grid))
            {
                grid.Refresh(table);
                Application.DoEvents();
                DataGridView rows = RowsOf(grid);

                Assert.Equal(new[] { "年度", "款号", "合计" }, VisibleHeaders(rows));
                // Year and Style together are the grouping key: A01 of 2020 gives 2, A01 of 2021
                // gives 3 + 1 = 4, and B02 gives 5.
                Assert.Equal(new object[] { 2m, 4m, 5m }, CellValues(grid.MainGridView, "_CrossTotal"));
                // A01 shows in both rows, unmerged, because the Year to its left differs.
                Assert.Equal(new object[] { "A01", "A01", "B02" }, Enumerable.Range(0, 3).Select(i => rows.Rows[i].Cells["Style"].FormattedValue).ToArray());
            }
        }

        [Theory]
        [InlineData(GridType.RowToColGrid)]
        [InlineData(GridType.MultiRowToColGrid)]
        public void RowToColGrids_WithoutTotalColumnsStillFoldRowsIntoSizeColumns(GridType gridType)
        {
            RowToColConverter.StructureTable = SizeStructure();
            var grid = new ExtendGridControl();
            grid.GridConfig = new GridConfig
            {
                GridType = gridType,
                Columns = new List<GridColumnConfig>
                {
                    new GridColumnConfig { FieldName = "Style", Caption = "款号", ViewType = ColumnViewType.Fixed },
                    gridType == GridType.RowToColGrid
                        ? new GridColumnConfig { FieldName = "Qty", Caption = "尺码", ViewType = ColumnViewType.Cross }
                        : new GridColumnConfig { FieldName = "Size", Caption = "尺码", ViewType = ColumnViewType.CrossInput, CrossFields = new List<CrossFieldConfig> { new CrossFieldConfig { FieldName = "Qty", Caption = "数量" } } }
                }
            };
            grid.InitGridColumns();

            using (ShowOnForm(grid))
            {
                grid.Refresh(SizeRows());
                Application.DoEvents();
                GridView view = grid.MainGridView;

                Assert.Equal(new object[] { "A01", "B02" }, CellValues(view, "Style"));
                // Values are read column by column, two rows each, and DBNull turns into an empty
                // string; with a single measure both grid types put one column per size.
                Assert.Equal(new[] { "2", "", "4", "", "", "5" }, new[] { "size_0", "size_1", "size_2" }.SelectMany(name => CellValues(view, name)).Select(Convert.ToString));
            }
        }

        #endregion

        #region 消息框与验证

        [Theory]
        [InlineData("张三", "30", "1234", null)]
        [InlineData(" ", "30", "1234", "名称不能为空")]
        [InlineData("张三", "61", "1234", "年龄须在18到60之间")]
        [InlineData("张三", "abc", "1234", "年龄须在18到60之间")]
        [InlineData("张三", "30", "4321", "验证码不正确")]
        public void ValidateProvider_FirstFailingRuleShowsItsMessageAndFails(string name, string age, string code, string message)
        {
            // Each case breaks at most one rule: a whitespace name counts as empty, abc is not a
            // number in range, 61 is above 60, and 4321 does not equal 1234.
            var nameEdit = new TextEdit { EditValue = name };
            var ageEdit = new TextEdit { EditValue = age };
            var codeEdit = new TextEdit { EditValue = code };
            var provider = new ValidateProvider();
            provider.SetNotEmptyValidate(nameEdit, "名称不能为空");
            provider.SetRangeValidate(ageEdit, 18, 60, "年龄须在18到60之间");
            provider.SetEqualValidate(codeEdit, "1234", "验证码不正确");

            // Starts true so that a false afterwards proves Validate returned false.
            bool valid = true;
            var shown = Dialogs.Answering(DialogResult.OK, () => valid = provider.Validate());

            Assert.Equal(message == null, valid);
            Assert.Equal(message == null ? new string[0] : new[] { message }, shown);
        }

        [Fact]
        public void ValidateProvider_ValidatesOneControlsRules_RemovedAndClearedRulesNoLongerApply()
        {
            var nameEdit = new TextEdit();
            var codeEdit = new TextEdit { EditValue = "0000" };
            var provider = new ValidateProvider();
            provider.SetNotEmptyValidate(nameEdit, "名称不能为空");
            // The handle this call returns is what RemoveValidate takes.
            object codeRule = provider.SetEqualValidate(codeEdit, "1234", "验证码不正确");

            bool valid = true;
            // Validating one control checks only that control's rules, so the empty name is not
            // reported.
            Assert.Equal(new[] { "验证码不正确" }, Dialogs.Answering(DialogResult.OK, () => valid = provider.Validate(codeEdit)));
            Assert.False(valid);

            provider.RemoveValidate(codeRule);
            Assert.Empty(Dialogs.Answering(DialogResult.OK, () => valid = provider.Validate(codeEdit)));
            Assert.True(valid);
            // The name rule is still registered, so validating everything reports it.
            Assert.Equal(new[] { "名称不能为空" }, Dialogs.Answering(DialogResult.OK, () => valid = provider.Validate()));

            // Drops every rule, so validation passes and no box is shown.
            provider.ClearValidate();
            Assert.Empty(Dialogs.Answering(DialogResult.OK, () => valid = provider.Validate()));
            Assert.True(valid);
        }

        #endregion

        #region 窗体操作

        [Fact]
        public void FormProcessor_RunsTheWorkOffTheUiThreadAndTheAfterStepOnItBeforeReturning_MarqueeShownThenHidden()
        {
            // Joined as PlugInService registers them; MainForm listens to the container's publisher.
            GlobalContext.ServiceContainer.RegisterType(typeof(IFormProcessor), typeof(FormProcessor), new ContainerControlledLifetimeManager());
            GlobalContext.ServiceContainer.RegisterType(typeof(IEventPublisher), typeof(EventPublisher), new ContainerControlledLifetimeManager());
            var processor = GlobalContext.ServiceContainer.GetInstance<IFormProcessor>();
            var log = new List<string>();
            // Logs the marquee being shown and hidden together with its message.
            GlobalContext.ServiceContainer.GetInstance<IEventPublisher>().OnMargueeProgress += (sender, e) => log.Add((e.IsMarguee ? "show " : "hide ") + e.Message);
            // Logs the processor's start (False) and completion (True).
            processor.AsyncLoadWatchEvent += (sender, e) => log.Add("completed " + e.IsCompleted);

            RunInMessageLoop(form =>
            {
                int ui = Thread.CurrentThread.ManagedThreadId;
                // Each step logs whether it ran on the message loop's thread.
                Func<string, Action> step = name => () => log.Add(name + (Thread.CurrentThread.ManagedThreadId == ui ? " on ui" : " off ui"));
                // As CommandDo.Refresh: the work, the after-step and a message.
                processor.AsyncInitialize(form, step("fetch"), step("bind"), "正在加载数据...");
                log.Add("returned");
                // As MainForm.InitMenu: the last initializer is the after-step.
                processor.AsyncInitialize(form, step("menu"), step("tree"));
                log.Add("returned");
            });

            // Each AsyncInitialize call is expected to return only after its work ran off the UI
            // thread and its after-step ran on it; the call without a message shows 正在处理，请稍后....
            Assert.Equal(new[]
            {
                "show 正在加载数据...", "completed False", "fetch off ui", "bind on ui", "hide 正在加载数据...", "completed True", "returned",
                "show 正在处理，请稍后...", "completed False", "menu off ui", "tree on ui", "hide 正在处理，请稍后...", "completed True", "returned"
            }, log);
        }

        [Fact]
        public void FormProcessor_FailedWorkSkipsTheAfterStepHidesTheMarqueeAndThrowsToTheCaller()
        {
            // Built directly, without the container, so only this publisher's events are seen.
            var publisher = new EventPublisher();
            var processor = new FormProcessor(publisher);
            var log = new List<string>();
            publisher.OnMargueeProgress += (sender, e) => log.Add(e.IsMarguee ? "show" : "hide");
            Exception error = null;

            RunInMessageLoop(form =>
            {
                try
                {
                    // The work throws; the after-step must never run and the exception must reach
                    // this catch.
                    processor.AsyncInitialize(form, () => { throw new InvalidOperationException("连接失败"); }, () => log.Add("after"), "正在加载数据...");
                }
                catch (Exception e)
                {
                    error = e;
                }
            });

            Assert.Equal("连接失败", Assert.IsType<InvalidOperationException>(error).Message);
            // Only the show and the hide are logged, with no after.
            Assert.Equal(new[] { "show", "hide" }, log);
        }

        [Fact]
        public void DevForm_DisposeDisposesAModalFormOnceItsDialogHasEnded()
        {
            var devForm = new DevForm();
            // As a modal view's 关闭 command (CommandDo.Close) disposes it from its own form.
            devForm.Form.Shown += (sender, e) => devForm.Dispose();
            // ShowDialog returns once the Dispose from the Shown handler ends the dialog.
            devForm.Form.ShowDialog();
            // Lets any disposal still pending in the message queue run before the check.
            Application.DoEvents();

            Assert.True(devForm.Form.IsDisposed);
        }

        #endregion

        #region 辅助

        private static Form ShowOnForm(Control control)
        {
            // Callers dispose the returned form in a using, which disposes the docked control with
            // it.
            var form = new Form { Size = new Size(900, 500) };
            control.Dock = DockStyle.Fill;
            form.Controls.Add(control);
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// Runs the action from a shown window's message loop, then closes the window.
        /// </summary>
        private static void RunInMessageLoop(Action<Form> action)
        {
            // Application.Run starts a message loop; Shown fires inside it, so the action runs
            // with the loop active, and Close then ends Run.
            using (var form = new Form())
            {
                form.Shown += (sender, e) =>
                {
                    action(form);
                    form.Close();
                };
                Application.Run(form);
            }
        }

        /// <summary>
        /// The data grid that shows a grid control's main rows (its footer follows it).
        /// </summary>
        private static DataGridView RowsOf(GridControl grid)
        {
            // The grid's first child holds the rows' DataGridView at index 0 and the footer's at
            // index 1.
            return (DataGridView)grid.Controls[0].Controls[0];
        }

        /// <summary>
        /// Whether the cell takes an editor when the user goes to it.
        /// </summary>
        private static bool Edits(DataGridView rows, int row, string column)
        {
            // Makes the cell current and asks for an editor; the edit is then cancelled so the
            // data stays unchanged.
            rows.CurrentCell = rows.Rows[row].Cells[column];
            rows.BeginEdit(false);
            bool editing = rows.IsCurrentCellInEditMode;
            rows.CancelEdit();
            rows.EndEdit();
            return editing;
        }

        private static string[] VisibleHeaders(DataGridView rows)
        {
            // Hidden columns are left out, and the rest are taken in on-screen order.
            return rows.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).Select(c => c.HeaderText).ToArray();
        }

        private static object[] CellValues(GridView view, string fieldName)
        {
            // Probes row handles 0 to 98 and stops at the first one without a data row, so more
            // than 99 rows would be cut short.
            return Enumerable.Range(0, 99).TakeWhile(i => view.GetDataRow(i) != null).Select(i => view.GetRowCellValue(i, fieldName)).ToArray();
        }

        /// <summary>
        /// The footer's total under the named column.
        /// </summary>
        private static string TotalOf(GridControl grid, string columnName)
        {
            // The footer's single row lines up with the main columns by index, so the named
            // column's index picks its total.
            var footer = (DataGridView)grid.Controls[0].Controls[1];
            return Convert.ToString(footer.Rows[0].Cells[RowsOf(grid).Columns[columnName].Index].Value);
        }

        #endregion
    }
}
