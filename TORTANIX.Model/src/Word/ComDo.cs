/*
 * Reads the rows of a Word table found at a bookmark and turns them into a DataTable shaped like
 * one database table, such as research members, budget lines, cooperating units, experts,
 * monographs, patents, theses or yearly plans. Each reader fetches an empty schema through
 * BusinessDbUtil, walks the first table under the bookmark row by row, copies fixed cell positions
 * into named columns, and stamps every row with applId as PApplId and the parent row's Guid as
 * Pid. A row is added only when its key cell has text, and all readers except CreateYearaimTable
 * drop the Id column before returning. The methods share no state, so each call is independent.
 * KillWord ends Word processes, and because the bookmarks the readers take live inside Word, it
 * only makes sense after every read is done.
 */
using System; 
using System.Collections.Generic; 
using System.Data;
using TORTANIX.Common;
using TallaTor.Uitity;
namespace TORTANIX.Model.Word
{
    using Word = Microsoft.Office.Interop.Word;

    /// <summary>
    /// Holds only static methods and no fields, so nothing carries over between calls or needs
    /// setting up first.
    /// </summary>
    public class ComDo
    {
        //导出主要研究人员和其他参研人员
        public static DataTable CreateMemberTable(Word.Bookmark bm, DataRow row, string applId)
        {
            // "WHERE 1=0" returns no rows but keeps the full column schema, so NewRow() gives rows
            // shaped like the database table.
            DataTable dtResearchMembers = TORTANIX.Access.BusinessDbUtil.GetDataTable(string.Format("SELECT * FROM ResearchMembers WHERE 1=0"));
            // The returned DataTable has no other link to the database, so this name is the only
            // thing that says which table its rows belong to. string.Format with no arguments and
            // no format items leaves the SQL text unchanged.
            dtResearchMembers.TableName = "ResearchMembers";
            // Only the first table in the bookmark's range is read. The column positions below
            // assume that table's layout.
            Word.Table wTable = bm.Range.Tables[1];
            // When this check is false, no rows are read and the method still returns the empty
            // schema without Id.
            if (wTable != null)
            {
                // These flags are declared outside the loop, so their values carry over from one
                // row to the next. If reading column 1 throws, the row keeps the role set by an
                // earlier row.
                bool isResearcher = false;
                // Both flags start false. If column 1 of the first data row throws, neither flag
                // is set, so that row's Researcher and Participant are never assigned and keep
                // whatever defaults NewRow gave them.
                bool isParticipant = false;
                // Row 1 is the header, so data starts at row 2. Word table rows and cells are
                // 1-based.
                for (int i = 2; i <= wTable.Rows.Count; i++)
                {

                    // A failing row is skipped and reading goes on with the next row. Most other
                    // readers here stop at the first failure instead.
                    try
                    { 
                        //添加成员
                        DataRow Dr = dtResearchMembers.NewRow();
                        // Every kept row gets the same PApplId and Pid. If the parent row has no
                        // Guid column, its indexer throws on every row, the outer catch skips each
                        // one, and the table comes back empty.
                        Dr["PApplId"] = applId;
                        Dr["Pid"] = row["Guid"];
                        // Only the column 1 read is wrapped here, so a missing or unreadable first
                        // cell leaves the current role as it was and keeps the rest of the row.
                        try
                        {
                            //判断是不是主要人员
                            if (wTable.Cell(i, 1).Range.Text.TrimEx() == "课题主要研究人员")
                            {
                                // Example: column 1 text equal to exactly "课题主要研究人员" after TrimEx
                                // gives Researcher "1" and Participant "0". The comparison is
                                // exact, so any extra character sends the row to the else branch.
                                isResearcher = true;
                                isParticipant = false;
                            }
                            else
                            {
                                // Any other column 1 text, blank included, marks the row as a
                                // participant. A blank first cell below a researcher row therefore
                                // switches the role. It does not continue the researcher run.
                                isParticipant = true;
                                isResearcher = false;
                            }
                        }
                        catch
                        {
                        }
                        // Once either flag is set the two are always opposite, so at most one of
                        // these two blocks runs for a row.
                        if (isResearcher)
                        {
                            Dr["Researcher"] = "1";
                            Dr["Participant"] = "0";
                        }
                        if (isParticipant)
                        {
                            Dr["Researcher"] = "0";
                            Dr["Participant"] = "1";
                        }
                        // Columns 2 to 9 must all exist in row i. If one is missing, Cell throws
                        // before Rows.Add and the half-filled row is discarded.
                        Word.Cell wCell = wTable.Cell(i, 2);
                        Dr["Cname"] = wCell.Range.Text.TrimEx();
                        wCell = wTable.Cell(i, 3);
                        // The gender text is turned into a value through LookupUtil.GetEnumValue
                        // against EnumGenderList, and the column gets whatever that call returns.
                        Dr["Gender"] = LookupUtil.GetEnumValue(wCell.Range.Text.TrimEx(), typeof(TORTANIX.Common.EnumGenderList));
                        wCell = wTable.Cell(i, 4);
                        Dr["Field3"] = wCell.Range.Text.TrimEx();
                        wCell = wTable.Cell(i, 5);
                        Dr["Field4"] = wCell.Range.Text.TrimEx();
                        wCell = wTable.Cell(i, 6);
                        Dr["OrgName"] = wCell.Range.Text.TrimEx();
                        wCell = wTable.Cell(i, 7);
                        Dr["InCharge"] = wCell.Range.Text.TrimEx();
                        wCell = wTable.Cell(i, 8);
                        // Work months pass through ConvertInt32, unlike the neighbouring text
                        // columns, which are stored as read.
                        Dr["WorkMonth"] = wCell.Range.Text.TrimEx().ConvertInt32();
                        wCell = wTable.Cell(i, 9);
                        Dr["CheckName"] = wCell.Range.Text.TrimEx();
                        // Rows with a blank name are dropped, so empty template rows never reach
                        // the table.
                        if (!string.IsNullOrWhiteSpace(Dr["Cname"].ToString()))
                        {
                            // Rows.Add is the last step. So a row only enters the table after
                            // every cell read above it has succeeded.
                            dtResearchMembers.Rows.Add(Dr);
                        }
                    }
                    catch
                    { }
                }
            }
            // The returned table has no Id column, so callers must not expect one.
            dtResearchMembers.Columns.Remove("Id");
            return dtResearchMembers;
        }
        //导出主要研究人员和其他参研人员,重点项目专项经费,专为自查页面所用
        public static DataTable CreateMemberTable_ZCYJ(Word.Bookmark bm, DataRow row, string applId)
        {
            // Same flow as CreateMemberTable. Column 4 is a birth date and column 5 a duration
            // here, and there is no work-month column.
            DataTable dtResearchMembers = TORTANIX.Access.BusinessDbUtil.GetDataTable(string.Format("SELECT * FROM ResearchMembers WHERE 1=0"));
            // As in CreateMemberTable, the name given here is the only table identity the result
            // carries.
            dtResearchMembers.TableName = "ResearchMembers";
            // This layout reads eight columns. A ninth cell in the Word row, if present, is
            // ignored.
            Word.Table wTable = bm.Range.Tables[1];
            if (wTable != null)
            {
                // These flags also persist from row to row, so one unreadable column 1 repeats the
                // role of the row before it.
                bool isResearcher = false;
                bool isParticipant = false;
                // A failing row is skipped, not treated as the end of the table.
                for (int i = 2; i <= wTable.Rows.Count; i++)
                {

                    try
                    {
                        //添加成员
                        DataRow Dr = dtResearchMembers.NewRow();
                        // Pid comes from the parent row's Guid column. If that column is missing,
                        // each row throws and is skipped, so the table ends up empty.
                        Dr["PApplId"] = applId;
                        Dr["Pid"] = row["Guid"];
                        // Both flags start at "0". If neither role flag has been set yet, the row
                        // stays with that default.
                        Dr["Researcher"] = "0";
                        Dr["Participant"] = "0";
                        try
                        {
                            //判断是不是主要人员
                            if (wTable.Cell(i, 1).Range.Text.TrimEx() == "课题主要研究人员")
                            {
                                // Same exact comparison as CreateMemberTable: only the literal
                                // "课题主要研究人员" yields a researcher row.
                                isResearcher = true;
                                isParticipant = false;
                            }
                            else
                            {
                                isParticipant = true;
                                isResearcher = false;
                            }
                        }
                        catch
                        {
                        }
                        // Example: if column 1 of the first data row throws, both flags are still
                        // false, neither block runs, and the row keeps the "0" and "0" set just
                        // above.
                        if (isResearcher)
                        {
                            Dr["Researcher"] = "1";
                            Dr["Participant"] = "0";
                        }
                        if (isParticipant )
                        {
                            Dr["Researcher"] = "0";
                            Dr["Participant"] = "1";
                        }
                        Word.Cell wCell = wTable.Cell(i, 2);
                        Dr["Cname"] = wCell.Range.Text.TrimEx();
                        wCell = wTable.Cell(i, 3);
                        Dr["Gender"] = LookupUtil.GetEnumValue(wCell.Range.Text.TrimEx(), typeof(TORTANIX.Common.EnumGenderList));
                        wCell = wTable.Cell(i, 4);
                        // Birth date comes from column 4 through the ToDate extension.
                        Dr["BirthDate"] = wCell.Range.Text.TrimEx().ToDate();
                        wCell = wTable.Cell(i, 5);
                        // The duration text is mapped through LookupUtil.GetEnumValue with
                        // EnumDurationList.
                        Dr["Duration"] = LookupUtil.GetEnumValue(wCell.Range.Text.TrimEx(), typeof(TORTANIX.Common.EnumDurationList));
                        wCell = wTable.Cell(i, 6);
                        Dr["OrgName"] = wCell.Range.Text.TrimEx();
                        wCell = wTable.Cell(i, 7);
                        Dr["InCharge"] = wCell.Range.Text.TrimEx();
                        wCell = wTable.Cell(i, 8);
                        Dr["CheckName"] = wCell.Range.Text.TrimEx();
                        // A row dropped here for a blank name has still updated the role flags
                        // from its column 1, so it can change the role of the rows after it.
                        if (!string.IsNullOrWhiteSpace(Dr["Cname"].ToString()))
                        {
                            dtResearchMembers.Rows.Add(Dr);
                        }
                    }
                    catch
                    { }
                }
            }
            // DataColumnCollection.Remove throws ArgumentException when no such column exists, so
            // every reader that removes Id needs a schema with an Id column.
            dtResearchMembers.Columns.Remove("Id");
            return dtResearchMembers;
        }

       
        /// <summary>
        /// 成果登记表的研究人员
        /// </summary>
        /// <param name="bm"></param>
        /// <param name="row"></param>
        /// <param name="applId"></param>
        /// <returns></returns>
        public static DataTable CreateMemberTable_CGDJ(Word.Bookmark bm, DataRow row, string applId)
        {
            DataTable dtResearchMembers = TORTANIX.Access.BusinessDbUtil.GetDataTable(string.Format("SELECT * FROM ResearchMembers WHERE 1=0"));
            // The result of this reader is named ResearchMembers, like the other member readers.
            dtResearchMembers.TableName = "ResearchMembers";
            Word.Table wTable = bm.Range.Tables[1];
            if (wTable != null)
            {
                // From here on, the first exception ends the whole loop. Rows after a bad or
                // missing cell are never read.
                for (int i = 2; i <= wTable.Rows.Count; i++)
                {

                    // Because a failure breaks the loop, rows added before the failing one stay in
                    // the result, and nothing after it is read.
                    try
                    { 
                        //添加成员
                        DataRow Dr = dtResearchMembers.NewRow();
                        Dr["PApplId"] = applId;
                        Dr["Pid"] = row["Guid"];
                        // This layout has no role column, so every member is stored with both role
                        // flags set to "0".
                        Dr["Researcher"] = "0";
                        Dr["Participant"] = "0";
                        // Column 1 is a sequence number, converted with ConvertInt32.
                        Word.Cell wCell = wTable.Cell(i, 1);
                        // The sequence number is converted with ConvertInt32 and stored in No.
                        Dr["No"] = wCell.Range.Text.TrimEx().ConvertInt32();
                        wCell = wTable.Cell(i, 2);
                        Dr["Cname"] = wCell.Range.Text.TrimEx();
                        wCell = wTable.Cell(i, 3);
                        Dr["Gender"] = LookupUtil.GetEnumValue(wCell.Range.Text.TrimEx(), typeof(TORTANIX.Common.EnumGenderList));
                        wCell = wTable.Cell(i, 4);
                        Dr["BirthDate"] = wCell.Range.Text.TrimEx().ToDate();
                        wCell = wTable.Cell(i, 5);
                        Dr["Duration"] = LookupUtil.GetEnumValue(wCell.Range.Text.TrimEx(), typeof(TORTANIX.Common.EnumDurationList));
                        wCell = wTable.Cell(i, 6);
                        // The degree text is mapped through LookupUtil.GetEnumValue with
                        // EnumXueLiList.
                        Dr["Degree"] = LookupUtil.GetEnumValue(wCell.Range.Text.TrimEx(), typeof(TORTANIX.Common.EnumXueLiList));
                        wCell = wTable.Cell(i, 7);
                        // Only the exact text "是" gives "1". Anything else, including blank, gives
                        // "0".
                        Dr["IsForeignStudy"] = wCell.Range.Text.TrimEx() == "是"?"1":"0";
                        wCell = wTable.Cell(i, 8);
                        Dr["OrgName"] = wCell.Range.Text.TrimEx();
                        wCell = wTable.Cell(i, 9);
                        // Column 9 is the last cell read, so a row needs at least nine cells or
                        // the loop ends here.
                        Dr["ResultsContribution"] = wCell.Range.Text.TrimEx();
                        // A blank name only skips the row. Unlike an exception, it does not stop
                        // the loop, so blank rows in the middle of the table do not hide the rows
                        // below them.
                        if (!string.IsNullOrWhiteSpace(Dr["Cname"].ToString()))
                        {
                            dtResearchMembers.Rows.Add(Dr);
                        }
                    }
                    catch
                    {break;}
                }
            }
            // Id is removed even when no rows were read.
            dtResearchMembers.Columns.Remove("Id");
            return dtResearchMembers;
        }
        /// <summary>
        /// 验收申请的研究人员
        /// </summary>
        /// <param name="bm"></param>
        /// <param name="row"></param>
        /// <param name="applId"></param>
        /// <returns></returns>
        public static DataTable CreateMemberTable_YSSQ(Word.Bookmark bm, DataRow row, string applId)
        {
            DataTable dtResearchMembers = TORTANIX.Access.BusinessDbUtil.GetDataTable(string.Format("SELECT * FROM ResearchMembers WHERE 1=0"));
            // The result of this reader is also named ResearchMembers.
            dtResearchMembers.TableName = "ResearchMembers";
            // Only the first table in the bookmark's range is read, and the column positions below
            // assume its layout.
            Word.Table wTable = bm.Range.Tables[1];
            if (wTable != null)
            {
                // Same as CreateMemberTable_CGDJ but without the study-abroad column, so org name
                // and contribution sit one column to the left.
                for (int i = 2; i <= wTable.Rows.Count; i++)
                {

                    try
                    {
                        //添加成员
                        DataRow Dr = dtResearchMembers.NewRow();
                        Dr["PApplId"] = applId;
                        Dr["Pid"] = row["Guid"];
                        // There is no role column here either, so every kept member has Researcher
                        // "0" and Participant "0".
                        Dr["Researcher"] = "0";
                        Dr["Participant"] = "0";
                        // Columns 1 to 8 are read. A row with fewer cells makes Cell throw, and
                        // the loop ends at that row.
                        Word.Cell wCell = wTable.Cell(i, 1);
                        Dr["No"] = wCell.Range.Text.TrimEx().ConvertInt32();
                        wCell = wTable.Cell(i, 2);
                        Dr["Cname"] = wCell.Range.Text.TrimEx();
                        wCell = wTable.Cell(i, 3);
                        Dr["Gender"] = LookupUtil.GetEnumValue(wCell.Range.Text.TrimEx(), typeof(TORTANIX.Common.EnumGenderList));
                        wCell = wTable.Cell(i, 4);
                        Dr["BirthDate"] = wCell.Range.Text.TrimEx().ToDate();
                        wCell = wTable.Cell(i, 5);
                        Dr["Duration"] = LookupUtil.GetEnumValue(wCell.Range.Text.TrimEx(), typeof(TORTANIX.Common.EnumDurationList));
                        wCell = wTable.Cell(i, 6);
                        Dr["Degree"] = LookupUtil.GetEnumValue(wCell.Range.Text.TrimEx(), typeof(TORTANIX.Common.EnumXueLiList));
                        wCell = wTable.Cell(i, 7);
                        // Column 7 holds the organisation name here, where CreateMemberTable_CGDJ
                        // has its study-abroad flag.
                        Dr["OrgName"] = wCell.Range.Text.TrimEx();
                        wCell = wTable.Cell(i, 8);
                        Dr["ResultsContribution"] = wCell.Range.Text.TrimEx();
                        // The name cell decides whether a row is kept, as in the other member
                        // readers.
                        if (!string.IsNullOrWhiteSpace(Dr["Cname"].ToString()))
                        {
                            dtResearchMembers.Rows.Add(Dr);
                        }
                    }
                    catch
                    { break; }
                }
            }
            // Removing Id needs the fetched ResearchMembers schema to contain that column.
            dtResearchMembers.Columns.Remove("Id");
            return dtResearchMembers;
        }

        /// <summary> 
        /// 成果鉴定申请书的研究人员
        /// </summary>
        /// <param name="bm"></param>
        /// <param name="row"></param>
        /// <param name="applId"></param>
        /// <returns></returns>
        public static DataTable CreateMemberTable_CGJD(Word.Bookmark bm, DataRow row, string applId)
        {
            DataTable dtResearchMembers = TORTANIX.Access.BusinessDbUtil.GetDataTable(string.Format("SELECT * FROM ResearchMembers WHERE 1=0"));
            dtResearchMembers.TableName = "ResearchMembers";
            // The layout matches CreateMemberTable_YSSQ except for column 4, which is not
            // converted to a date here.
            Word.Table wTable = bm.Range.Tables[1];
            if (wTable != null)
            {
                for (int i = 2; i <= wTable.Rows.Count; i++)
                {

                    try
                    {
                        //添加成员
                        DataRow Dr = dtResearchMembers.NewRow();
                        Dr["PApplId"] = applId;
                        Dr["Pid"] = row["Guid"];
                        Dr["Researcher"] = "0";
                        Dr["Participant"] = "0";
                        Word.Cell wCell = wTable.Cell(i, 1);
                        // The sequence number goes through ConvertInt32, the same as in the other
                        // layouts that have a No column.
                        Dr["No"] = wCell.Range.Text.TrimEx().ConvertInt32();
                        wCell = wTable.Cell(i, 2);
                        Dr["Cname"] = wCell.Range.Text.TrimEx();
                        wCell = wTable.Cell(i, 3);
                        Dr["Gender"] = LookupUtil.GetEnumValue(wCell.Range.Text.TrimEx(), typeof(TORTANIX.Common.EnumGenderList));
                        wCell = wTable.Cell(i, 4);
                        // Column 4 holds free text that goes into Field3.
                        Dr["Field3"] = wCell.Range.Text.TrimEx();
                        wCell = wTable.Cell(i, 5);
                        // Column 5 is mapped through EnumDurationList, and column 6 through
                        // EnumXueLiList below.
                        Dr["Duration"] = LookupUtil.GetEnumValue(wCell.Range.Text.TrimEx(), typeof(TORTANIX.Common.EnumDurationList));
                        wCell = wTable.Cell(i, 6);
                        Dr["Degree"] = LookupUtil.GetEnumValue(wCell.Range.Text.TrimEx(), typeof(TORTANIX.Common.EnumXueLiList));
                        wCell = wTable.Cell(i, 7);
                        Dr["OrgName"] = wCell.Range.Text.TrimEx();
                        wCell = wTable.Cell(i, 8);
                        Dr["ResultsContribution"] = wCell.Range.Text.TrimEx();
                        // Only the name decides whether a row is kept. An empty Field3 or
                        // contribution does not drop it.
                        if (!string.IsNullOrWhiteSpace(Dr["Cname"].ToString()))
                        {
                            dtResearchMembers.Rows.Add(Dr);
                        }
                    }
                    catch
                    { break; }
                }
            }
            // The caller receives ResearchMembers rows without Id, whatever this layout filled in.
            dtResearchMembers.Columns.Remove("Id");
            return dtResearchMembers;
        }

        //研究年度计划及目标
        public static DataTable CreateYearaimTable(Word.Bookmark bm, DataRow row, string applId)
        {
            // The empty YearlyPlan schema supplies the columns, and rows read below are shaped to
            // it.
            DataTable dt_YearlyPlan = TORTANIX.Access.BusinessDbUtil.GetDataTable(string.Format("SELECT * FROM YearlyPlan WHERE 1=0"));
            dt_YearlyPlan.TableName = "YearlyPlan";
            Word.Table wTable = bm.Range.Tables[1];
            if (wTable != null)
            {
                // Only two cells per row are read, so a row must have at least two cells or the
                // loop stops there.
                for (int i = 2; i <= wTable.Rows.Count; i++)
                {
                    try
                    {
                        //添加成员
                        DataRow Dr = dt_YearlyPlan.NewRow();
                        // Each plan row carries the same PApplId and Pid as the rows from the
                        // other readers for this application.
                        Dr["PApplId"] = applId;
                        Dr["Pid"] = row["Guid"];
                        Word.Cell wCell = wTable.Cell(i, 1);
                        // The year is stored as the cell text, with no numeric or date conversion.
                        Dr["KeTiYear"] = wCell.Range.Text.TrimEx();
                        wCell = wTable.Cell(i, 2);
                        Dr["YearPlanAndGoal"] = wCell.Range.Text.TrimEx();
                        // A row is kept only when the year cell has text. The plan text alone is
                        // not enough.
                        if (!string.IsNullOrWhiteSpace(Dr["KeTiYear"].ToString()))
                        {
                            // A row with plan text but no year is dropped. The loop goes on to the
                            // next row.
                            dt_YearlyPlan.Rows.Add(Dr);
                        }
                    }
                    catch
                    { break; }
                }
            }
            // The Id column is not removed here, so this table keeps every YearlyPlan column.
            return dt_YearlyPlan;
        }

        //项目经费预算
        public static DataTable CreateProjectExportTable(Word.Bookmark bm, DataRow row, string applId)
        {
            // The empty Budget schema is fetched, so Count, PerPrice, Money and the other columns
            // below must exist in it.
            DataTable dt_Budget = TORTANIX.Access.BusinessDbUtil.GetDataTable(string.Format("SELECT * FROM Budget WHERE 1=0"));
            dt_Budget.TableName = "Budget";
            Word.Table wTable = bm.Range.Tables[1];
            // With 3 rows, Count minus 2 is 1, the loop never starts, and an empty table is
            // returned.
            if (wTable != null)
            {
                // The last two rows are left out of the loop. For a 10-row table, rows 2 to 8 are
                // read.
                for (int i = 2; i <= (wTable.Rows.Count - 2); i++)
                {
                    try
                    {
                        //添加成员
                        DataRow Dr = dt_Budget.NewRow();
                        Dr["PApplId"] = applId;
                        // The cell fetched just below is read before the layout branch, so column
                        // 1 always goes to ExportProject in both layouts.
                        Dr["Pid"] = row["Guid"];
                        //不同预算表头列数不同
                        Word.Cell wCell = wTable.Cell(i, 1);
                        // Application ids "1" and "8" use a five-column budget layout with
                        // subsidy, unit price, money and sum. All others use six columns with
                        // count, unit price, money, subsidy and note.
                        if (applId == "1" || applId == "8")
                        {
                            Dr["ExportProject"] = wCell.Range.Text.TrimEx();
                            wCell = wTable.Cell(i, 2);
                            // TrimEx and then Trim run before ConvertDecimal, so the conversion
                            // gets the cell text with surrounding spaces removed.
                            Dr["AssistantMoney"] = wCell.Range.Text.TrimEx().Trim().ConvertDecimal();
                            wCell = wTable.Cell(i, 3);
                            Dr["PerPrice"] = wCell.Range.Text.TrimEx().Trim().ConvertDecimal();
                            wCell = wTable.Cell(i, 4);
                            Dr["Money"] = wCell.Range.Text.TrimEx().Trim().ConvertDecimal();
                            wCell = wTable.Cell(i, 5);
                            // In this layout column 5 is the sum. The row gets no Count or Note,
                            // so those keep their NewRow defaults.
                            Dr["MoneySum"] = wCell.Range.Text.TrimEx().Trim().ConvertDecimal();
                            // Budget rows with a blank item name are dropped, whichever layout was
                            // used.
                            if (!string.IsNullOrWhiteSpace(Dr["ExportProject"].ToString()))
                            {
                                dt_Budget.Rows.Add(Dr);
                            }
                        }

                        else
                        {
                            // In the six-column layout no MoneySum is read, so it keeps its NewRow
                            // default.
                            Dr["ExportProject"] = wCell.Range.Text.TrimEx();
                            wCell = wTable.Cell(i, 2);
                            // Count is converted with ConvertInt32, while the money columns use
                            // ConvertDecimal.
                            Dr["Count"] = wCell.Range.Text.TrimEx().Trim().ConvertInt32();
                            wCell = wTable.Cell(i, 3);
                            Dr["PerPrice"] = wCell.Range.Text.TrimEx().Trim().ConvertDecimal();
                            wCell = wTable.Cell(i, 4);
                            Dr["Money"] = wCell.Range.Text.TrimEx().Trim().ConvertDecimal();
                            wCell = wTable.Cell(i, 5);
                            Dr["AssistantMoney"] = wCell.Range.Text.TrimEx().Trim().ConvertDecimal();
                            wCell = wTable.Cell(i, 6);
                            // Note is stored as text and is not trimmed a second time like the
                            // numeric cells.
                            Dr["Note"] = wCell.Range.Text.TrimEx();
                            if (!string.IsNullOrWhiteSpace(Dr["ExportProject"].ToString()))
                            {
                                dt_Budget.Rows.Add(Dr);
                            }
                        
                        }
                    }
                    catch
                    { break; }
                }
            }
            // Id is removed after both layouts, so the result never carries it.
            dt_Budget.Columns.Remove("Id");
            return dt_Budget;
        }

        ///验收申请经费
        public static DataTable CreateProjectExportTable_YSSQ(Word.Bookmark bm, DataRow row, string applId)
        {
            // This reader has one fixed ten-column layout and does not branch on applId.
            DataTable dt_Budget = TORTANIX.Access.BusinessDbUtil.GetDataTable(string.Format("SELECT * FROM Budget WHERE 1=0"));
            dt_Budget.TableName = "Budget";
            Word.Table wTable = bm.Range.Tables[1];
            // With 7 rows, Count minus 4 is 3, the test 3 < 3 fails at once, and the table comes
            // back empty.
            if (wTable != null)
            {
                // Two header rows are skipped, and the strict "<" with Count - 4 leaves out the
                // last five rows. For a 12-row table, rows 3 to 7 are read.
                for (int i = 3; i < (wTable.Rows.Count - 4); i++)
                {
                    // A cell missing anywhere in columns 1 to 10 ends the loop. Rows added so far
                    // are kept.
                    try
                    {
                        //添加成员
                        DataRow Dr = dt_Budget.NewRow();
                        Dr["PApplId"] = applId;
                        Dr["Pid"] = row["Guid"];
                        //不同预算表头列数不同
                        Word.Cell wCell = wTable.Cell(i, 1);
                        Dr["ExportProject"] = wCell.Range.Text.TrimEx();
                        wCell = wTable.Cell(i, 2);
                        // Columns 2, 3, 5, 6 and 8 are kept as raw text in Field3 to Field7. Only
                        // unit price, money, subsidy and sum are converted to decimals.
                        Dr["Field3"] = wCell.Range.Text.TrimEx();
                        wCell = wTable.Cell(i, 3);
                        Dr["Field4"] = wCell.Range.Text.TrimEx();
                        wCell = wTable.Cell(i, 4);
                        // Unit price comes from column 4, between the two text columns Field4 and
                        // Field5.
                        Dr["PerPrice"] = wCell.Range.Text.TrimEx().Trim().ConvertDecimal();
                        wCell = wTable.Cell(i, 5);
                        Dr["Field5"] = wCell.Range.Text.TrimEx();
                        wCell = wTable.Cell(i, 6);
                        Dr["Field6"] = wCell.Range.Text.TrimEx();
                        wCell = wTable.Cell(i, 7);
                        // Money comes from column 7, and subsidy and sum from columns 9 and 10
                        // below.
                        Dr["Money"] = wCell.Range.Text.TrimEx().Trim().ConvertDecimal();
                        wCell = wTable.Cell(i, 8);
                        Dr["Field7"] = wCell.Range.Text.TrimEx();
                        wCell = wTable.Cell(i, 9);
                        Dr["AssistantMoney"] = wCell.Range.Text.TrimEx().Trim().ConvertDecimal();
                        wCell = wTable.Cell(i, 10);
                        Dr["MoneySum"] = wCell.Range.Text.TrimEx().Trim().ConvertDecimal();
                        // Every row read by this method gets PayType 1.
                        Dr["PayType"] = 1;
                        // PayType is assigned before this check, but a row with a blank item name
                        // is dropped anyway.
                        if (!string.IsNullOrWhiteSpace(Dr["ExportProject"].ToString()))
                        {
                            dt_Budget.Rows.Add(Dr);
                        }
                    }
                    catch
                    { break; }
                }
            }
            // Budget rows from this reader come back without Id, as in CreateProjectExportTable.
            dt_Budget.Columns.Remove("Id");
            return dt_Budget;
        }

        //协作单位
        public static DataTable CreateCooperateUnitTable(Word.Bookmark bm, DataRow row, string applId)
        {
            // The result is named CooperateUnit, after the schema it is built from.
            DataTable dt_CooperateUnit = TORTANIX.Access.BusinessDbUtil.GetDataTable(string.Format("SELECT * FROM CooperateUnit WHERE 1=0"));
            dt_CooperateUnit.TableName = "CooperateUnit";
            Word.Table wTable = bm.Range.Tables[1];
            // Example: a table with 14 rows gives a loop start of 15, which is past Count, so no
            // units are read.
            if (wTable != null)
            {
                // Unit rows start at row 15. Rows 1 to 14 of this table hold other form content.
                for (int i = 15; i <= wTable.Rows.Count; i++)
                {
                    // A failing row ends the loop, so unit rows after a short or merged row are
                    // not read.
                    try
                    {
                        //添加成员
                        DataRow Dr = dt_CooperateUnit.NewRow();
                        Dr["PApplId"] = applId;
                        Dr["Pid"] = row["Guid"];
                        Word.Cell wCell = wTable.Cell(i, 1);
                        // The unit number is kept as text, so values are not checked to be
                        // numeric.
                        Dr["UnitNo"] = wCell.Range.Text.TrimEx();
                        wCell = wTable.Cell(i, 2);
                        Dr["UnitName"] = wCell.Range.Text.TrimEx();
                        wCell = wTable.Cell(i, 3);
                        Dr["Address"] = wCell.Range.Text.TrimEx();
                        wCell = wTable.Cell(i, 4);
                        Dr["ZipCode"] = wCell.Range.Text.TrimEx();
                        wCell = wTable.Cell(i, 5);
                        Dr["ContactMan"] = wCell.Range.Text.TrimEx();
                        wCell = wTable.Cell(i, 6);
                        // Phone and zip code are stored as the raw cell text, with no format
                        // check.
                        Dr["ContactPhone"] = wCell.Range.Text.TrimEx();
                        // Rows are kept by unit number, so a unit with a name but no number is
                        // dropped.
                        if (!string.IsNullOrWhiteSpace(Dr["UnitNo"].ToString()))
                        {
                            dt_CooperateUnit.Rows.Add(Dr);
                        }
                    }
                    catch
                    { break; }
                }
            }
            // The caller gets CooperateUnit rows without Id.
            dt_CooperateUnit.Columns.Remove("Id");
            return dt_CooperateUnit;
        }

        //推荐验收专家
        public static DataTable CreateCertificateCheckExpertTable(Word.Bookmark bm, DataRow row, string applId)
        {
            // The result is named CertificateCheckExpert, after its schema.
            DataTable dt_CertificateCheckExpert = TORTANIX.Access.BusinessDbUtil.GetDataTable(string.Format("SELECT * FROM CertificateCheckExpert WHERE 1=0"));
            dt_CertificateCheckExpert.TableName = "CertificateCheckExpert";
            Word.Table wTable = bm.Range.Tables[1];
            if (wTable != null)
            {
                for (int i = 2; i <= wTable.Rows.Count; i++)
                {
                    try
                    {
                        //添加成员
                        DataRow Dr = dt_CertificateCheckExpert.NewRow();
                        Dr["PApplId"] = applId;
                        Dr["Pid"] = row["Guid"];
                        Word.Cell wCell = wTable.Cell(i, 1);
                        // ResearchNo is stored as text and is one of the two cells that must be
                        // non-blank.
                        Dr["ResearchNo"] = wCell.Range.Text.TrimEx();
                        wCell = wTable.Cell(i, 2);
                        Dr["Cname"] = wCell.Range.Text.TrimEx();
                        wCell = wTable.Cell(i, 3);
                        // Gender uses the same EnumGenderList lookup as the member readers.
                        Dr["Gender"] = LookupUtil.GetEnumValue(wCell.Range.Text.TrimEx(), typeof(TORTANIX.Common.EnumGenderList));
                        wCell = wTable.Cell(i, 4);
                        Dr["WorkUnit"] = wCell.Range.Text.TrimEx();
                        wCell = wTable.Cell(i, 5);
                        Dr["ProfessionalLearn"] = wCell.Range.Text.TrimEx();
                        wCell = wTable.Cell(i, 6);
                        Dr["ProfessionalWork"] = wCell.Range.Text.TrimEx();
                        wCell = wTable.Cell(i, 7);
                        // Column 7 is the last cell read, and its duration text is mapped through
                        // EnumDurationList.
                        Dr["Duration"] = LookupUtil.GetEnumValue(wCell.Range.Text.TrimEx(), typeof(TORTANIX.Common.EnumDurationList));
                        // An expert row needs both a number and a name. A row missing either is
                        // dropped.
                        if (!string.IsNullOrWhiteSpace(Dr["ResearchNo"].ToString()) && !string.IsNullOrWhiteSpace(Dr["Cname"].ToString()))
                        {
                            dt_CertificateCheckExpert.Rows.Add(Dr);
                        }

                    }
                    catch
                    { break; }
                }
            }
            // Id is dropped from the expert table before it is returned.
            dt_CertificateCheckExpert.Columns.Remove("Id");
            return dt_CertificateCheckExpert;
        }

        //专著
        public static DataTable CreateMonographTable(Word.Bookmark bm, DataRow row, string applId)
        {
            // The result is named Monograph, after the schema fetched for it.
            DataTable dt_Monograph = TORTANIX.Access.BusinessDbUtil.GetDataTable(string.Format("SELECT * FROM Monograph WHERE 1=0"));
            dt_Monograph.TableName = "Monograph";
            Word.Table wTable = bm.Range.Tables[1];
            if (wTable != null)
            {
                for (int i = 2; i <= wTable.Rows.Count; i++)
                {
                    try
                    {
                        //添加成员
                        DataRow Dr = dt_Monograph.NewRow();
                        Dr["PApplId"] = applId;
                        Dr["Pid"] = row["Guid"];
                        Word.Cell wCell = wTable.Cell(i, 1);
                        // The title in column 1 is the key cell. A row without it is not kept.
                        Dr["MonographName"] = wCell.Range.Text.TrimEx();
                        wCell = wTable.Cell(i, 2);
                        // The publication date cell is converted with ToDate.
                        Dr["Published"] = wCell.Range.Text.TrimEx().ToDate();
                        wCell = wTable.Cell(i, 3);
                        Dr["Press"] = wCell.Range.Text.TrimEx();
                        wCell = wTable.Cell(i, 4);
                        Dr["EditorIdentity"] = wCell.Range.Text.TrimEx();
                        wCell = wTable.Cell(i, 5);
                        // Columns 3 to 5 are stored as plain text. Only the publication date is
                        // converted.
                        Dr["BooksNature"] = wCell.Range.Text.TrimEx();
                        // A blank title drops the row, but the loop continues with the next row.
                        if (!string.IsNullOrWhiteSpace(Dr["MonographName"].ToString()))
                        {
                            dt_Monograph.Rows.Add(Dr);
                        }
                        
                    }
                    catch
                    { break; }
                }
            }
            // The caller gets Monograph rows without Id.
            dt_Monograph.Columns.Remove("Id");
            return dt_Monograph;
        }

        //专利
        public static DataTable CreatePatentTable(Word.Bookmark bm, DataRow row, string applId)
        {
            // The result is named Patent, after its schema.
            DataTable dt_Patent = TORTANIX.Access.BusinessDbUtil.GetDataTable(string.Format("SELECT * FROM Patent WHERE 1=0"));
            dt_Patent.TableName = "Patent";
            Word.Table wTable = bm.Range.Tables[1];
            if (wTable != null)
            {
                for (int i = 2; i <= wTable.Rows.Count; i++)
                {
                    try
                    {
                        //添加成员
                        DataRow Dr = dt_Patent.NewRow();
                        Dr["PApplId"] = applId;
                        Dr["Pid"] = row["Guid"];
                        Word.Cell wCell = wTable.Cell(i, 1);
                        Dr["PatentName"] = wCell.Range.Text.TrimEx();
                        wCell = wTable.Cell(i, 2);
                        Dr["PatentType"] = wCell.Range.Text.TrimEx();
                        wCell = wTable.Cell(i, 3);
                        Dr["PatentNumber"] = wCell.Range.Text.TrimEx();
                        wCell = wTable.Cell(i, 4);
                        // Columns 3 and 4 go into PatentNumber and PatentNo as separate text
                        // fields, with no conversion.
                        Dr["PatentNo"] = wCell.Range.Text.TrimEx();
                        wCell = wTable.Cell(i, 5);
                        // Both the application date here and the authorisation date below go
                        // through ToDate.
                        Dr["ApplyDate"] = wCell.Range.Text.TrimEx().ToDate();
                        wCell = wTable.Cell(i, 6);
                        Dr["AuthorizeDate"] = wCell.Range.Text.TrimEx().ToDate();
                        // BeNoTurn is stored as the integers 1 and 0, while IsForeignStudy in the
                        // member readers gets the strings "1" and "0".
                        wCell = wTable.Cell(i, 7);
                        // Either "是" or "1" counts as yes and gives 1. Every other value gives 0.
                        Dr["BeNoTurn"] = wCell.Range.Text.TrimEx() == "是" || wCell.Range.Text.TrimEx() == "1" ? 1 : 0;
                        wCell = wTable.Cell(i, 8);
                        // The economic value is stored as an integer via ConvertInt32.
                        Dr["Economic"] = wCell.Range.Text.TrimEx().ConvertInt32();
                        // Only the patent name decides whether a row is kept. Its dates and
                        // numbers may be blank.
                        if (!string.IsNullOrWhiteSpace(Dr["PatentName"].ToString()))
                        {
                            dt_Patent.Rows.Add(Dr);
                        }
                    }
                    catch
                    { break; }
                }
            }
            // Id is removed before the patent table is returned.
            dt_Patent.Columns.Remove("Id");
            return dt_Patent;
        }

        //论文
        public static DataTable CreateThesisTable(Word.Bookmark bm, DataRow row, string applId)
        {
            // The result is named Thesis, after its schema.
            DataTable dt_Thesis = TORTANIX.Access.BusinessDbUtil.GetDataTable(string.Format("SELECT * FROM Thesis WHERE 1=0"));
            dt_Thesis.TableName = "Thesis";
            Word.Table wTable = bm.Range.Tables[1];
            if (wTable != null)
            {
                for (int i = 2; i <= wTable.Rows.Count; i++)
                {
                    try
                    {
                        //添加成员
                        DataRow Dr = dt_Thesis.NewRow();
                        Dr["PApplId"] = applId;
                        Dr["Pid"] = row["Guid"];
                        Word.Cell wCell = wTable.Cell(i, 1);
                        // The thesis title in column 1 is the key cell checked below.
                        Dr["ThesisName"] = wCell.Range.Text.TrimEx();
                        wCell = wTable.Cell(i, 2);
                        Dr["SignSituation"] = wCell.Range.Text.TrimEx();
                        wCell = wTable.Cell(i, 3);
                        Dr["PeriodicalName"] = wCell.Range.Text.TrimEx();
                        wCell = wTable.Cell(i, 4);
                        // Year, volume and page details come from one cell and are stored as text.
                        Dr["YearTitlePage"] = wCell.Range.Text.TrimEx();
                        wCell = wTable.Cell(i, 5);
                        Dr["PeriodicalSort"] = wCell.Range.Text.TrimEx();
                        wCell = wTable.Cell(i, 6);
                        // The impact factor is kept as text, with no numeric conversion.
                        Dr["PeriodicalAffectFactor"] = wCell.Range.Text.TrimEx();
                        // A blank title drops the row without stopping the loop.
                        if (!string.IsNullOrWhiteSpace(Dr["ThesisName"].ToString()))
                        {
                            dt_Thesis.Rows.Add(Dr);
                        }
                    }
                    catch
                    { break; }
                }
            }
            // The caller gets Thesis rows without Id.
            dt_Thesis.Columns.Remove("Id");
            return dt_Thesis;
        }

        /// <summary>
        /// 强制关闭Word进程
        /// </summary>
        public static void KillWord()
        {
            // Matches every process named WINWORD on the machine, not just ones this application
            // started. Any open documents in them are closed without saving.
            System.Diagnostics.Process[] processes = System.Diagnostics.Process.GetProcessesByName("WINWORD");
            // GetProcessesByName returns an empty array when no WINWORD process is running, so the
            // loop body does not run.
            for (int i = 0; i < processes.Length; i++)
            {
                // The processes are killed in the order GetProcessesByName returned them.
                System.Diagnostics.Process process = processes[i];
                // Process.Kill throws if a process has already exited or cannot be ended. Nothing
                // here catches that, so the loop stops and the rest are not killed.
                process.Kill();
            }
        }
    }
}
