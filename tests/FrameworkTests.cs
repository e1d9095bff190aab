/*
 * Checks framework pieces that the forms and the host rely on, using neither a database nor a
 * form. It covers lookup of source plug-ins by name, DataSet serialization that keeps row states
 * and original values, UserInfo binary and JSON round trips, and the text form of
 * DataRelationConfig. It also covers the lenient Convert extensions and the trimming and date
 * reading of Word table cell text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Xml.Serialization;
using TallaTor.Common;
using TallaTor.Config;
using TallaTor.Enum;
using TallaTor.Uitity;
using TallaTor.Uitity.Reflect;
using TallaTor.Uitity.Util;
using TORTANIX.Model.Word;
using Xunit;

namespace TORTANIX.Tests
{
    public class FrameworkTests
    {
        [Fact]
        public void SourcePlugInRegistration_NamedLookupFindsSourceAndUnknownNameGivesNull()
        {
            // Registers every source plug-in found in the assembly that holds GeneralSource.
            GlobalContext.ServiceContainer.RegisterSourcePlugIns(typeof(TORTANIX.CommonAccess.GeneralSource).Assembly);

            Assert.IsType<TORTANIX.CommonAccess.GeneralSource>(GlobalContext.ServiceContainer.GetInstance<ISource>("GeneralSource"));
            // AccessProxy falls back on GeneralSource when a handler name gives null.
            Assert.Null(GlobalContext.ServiceContainer.GetInstance<ISource>("NoSuchSource"));
        }

        [Fact]
        public void SerializeDataSet_KeepsRowStatesForDeleteAndSave()
        {
            var table = new DataTable("Budget");
            table.Columns.Add("Pid", typeof(string));
            table.Columns.Add("Money", typeof(decimal));
            table.Rows.Add("a", 1m);
            table.Rows.Add("b", 2m);
            var dataSet = new DataSet();
            dataSet.Tables.Add(table);
            // AcceptChanges makes both rows Unchanged, so the three edits below leave one row in
            // each state: Deleted, Modified and Added.
            dataSet.AcceptChanges();
            table.Rows[0].Delete();
            table.Rows[1]["Money"] = 5m;
            table.Rows.Add("c", 3m);

            // Round trip through the serialized form; every assertion reads the copy.
            DataSet copy = ObjectUtil.DeserializeDataSet(ObjectUtil.SerializeDataSet(dataSet));

            DataTable rows = copy.Tables["Budget"];
            Assert.Equal(DataRowState.Deleted, rows.Rows[0].RowState);
            // UpdateComponent.Delete reads the key of deleted rows through a Deleted DataView.
            Assert.Equal("a", new DataView(rows, "", "", DataViewRowState.Deleted)[0]["Pid"]);
            Assert.Equal(DataRowState.Modified, rows.Rows[1].RowState);
            // The Original version keeps 2 even though the current value is 5.
            Assert.Equal(2m, rows.Rows[1]["Money", DataRowVersion.Original]);
            Assert.Equal(DataRowState.Added, rows.Rows[2].RowState);
        }

        [Fact]
        public void UserInfo_SurvivesBinaryAndJsonRoundTrips()
        {
            var user = new TallaTor.Communication.UserInfo { Id = 7, UserId = "u7", UserName = "项目申报" };

            object binary = ObjectUtil.Deserialize(ObjectUtil.Serialize(user));
            object json = ObjectUtil.DeserializeJson(typeof(TallaTor.Communication.UserInfo), ObjectUtil.SerializeJson(user));

            // Read by name, not cast: under Mono the host tests' AppDomain can leave a second copy of
            // TallaTor.Communication in this one, and the formatter may bind to either copy.
            foreach (var copy in new[] { binary, json })
            {
                Assert.Equal("TallaTor.Communication.UserInfo", copy.GetType().FullName);
                Assert.Equal(7, copy.GetType().GetProperty("Id").GetValue(copy));
                Assert.Equal("u7", copy.GetType().GetProperty("UserId").GetValue(copy));
                Assert.Equal("项目申报", copy.GetType().GetProperty("UserName").GetValue(copy));
            }
        }

        [Fact]
        public void DataRelationConfig_ConvertReadsPrimaryAndForeignTables()
        {
            DataRelationConfig config = DataRelationConfig.Convert("BureauLevelProject:Guid|ResearchMembers:Pid|Budget:Pid");

            Assert.Equal("BureauLevelProject", config.PrimaryTable.TableName);
            Assert.Equal("Guid", config.PrimaryTable.FieldName);
            Assert.Equal(new[] { "ResearchMembers:Pid", "Budget:Pid" },
                config.ForeignTables.ConvertAll(table => table.TableName + ":" + table.FieldName));
            // The writer (ToString) gives what Convert reads.
            Assert.Equal("BureauLevelProject:Guid|ResearchMembers:Pid|Budget:Pid", config.ToString());
        }

        /// <summary>
        /// Each case gives the input and the expected ConvertString, ConvertInt32 and
        /// ConvertDecimal results. Null and DBNull give a null string but zero numbers, and "abc"
        /// gives zero. " 3.5 " keeps its spaces as text, reads as 3.5 as a decimal and as 3 as an
        /// integer.
        /// </summary>
        public static IEnumerable<object[]> ConvertCases()
        {
            yield return new object[] { null, null, 0, 0m };
            yield return new object[] { DBNull.Value, null, 0, 0m };
            yield return new object[] { "", "", 0, 0m };
            yield return new object[] { "12", "12", 12, 12m };
            yield return new object[] { " 3.5 ", " 3.5 ", 3, 3.5m };
            yield return new object[] { "abc", "abc", 0, 0m };
            yield return new object[] { 42L, "42", 42, 42m };
        }

        [Theory]
        [MemberData(nameof(ConvertCases))]
        public void ConvertExtensions_AcceptNullDbNullAndText(object value, string text, int number, decimal amount)
        {
            // SyncDataForm.ExistsMasterRow tells a missing row by a null from ConvertString.
            Assert.Equal(text, value.ConvertString());
            // The integer result for " 3.5 " is 3, not a parse error, so decimal text is accepted
            // here as well.
            Assert.Equal(number, value.ConvertInt32());
            Assert.Equal(amount, value.ConvertDecimal());
        }

        /// <summary>
        /// Cell text ends in \r\a, sometimes after \v. TrimEx drops these and the surrounding
        /// spaces. "1980.05" reads as 1 May 1980, "1975年3月" as 1 March 1975, and empty text gives
        /// DBNull.
        /// </summary>
        [Theory]
        [InlineData("张三\r\a", "张三", null)]
        [InlineData(" 1980.05\r\a", "1980.05", "1980-05-01")]
        [InlineData("1975年3月\v\r\a", "1975年3月", "1975-03-01")]
        [InlineData("\r\a", "", null)]
        public void WordCellText_TrimExAndToDate(string cellText, string trimmed, string date)
        {
            Assert.Equal(trimmed, cellText.TrimEx());
            // A name such as 张三 has a null date but non-empty text, so ToDate is not checked for
            // it.
            if (date != null)
                Assert.Equal(DateTime.Parse(date), cellText.TrimEx().ToDate());
            else if (trimmed.Length == 0)
                Assert.Equal(DBNull.Value, cellText.TrimEx().ToDate());
        }
    }
}
