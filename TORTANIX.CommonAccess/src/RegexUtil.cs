/*
 * Splits the pipe-and-colon configuration strings sent with a request into table names, field
 * lists and query clauses, then assembles SELECT text from them. Both Parse overloads read
 * segments of the form table:fields separated by |. The string overload keeps only the first
 * segment and requires both parts, while the dictionary overload collects every well-formed
 * segment. GetSql joins the parts into one statement, and GetSqlList turns semicolon-separated
 * KEY:value pairs into SqlItem objects.
 */
using System;
using System.Collections.Generic;

namespace TORTANIX.CommonAccess
{
    public class RegexUtil
    {
        /// <summary>
        /// GetSqlList matches these key names case-sensitively, and a key spelled any other way is
        /// ignored.
        /// </summary>
        private const string TableName = "TABLENAME";
        private const string Fields = "FIELDS";
        private const string Condition = "CONDITION";
        private const string Sort = "SORT";

        public static void Parse(string tableField, out string table, out string fieldList)
        {
            table = string.Empty;
            fieldList = string.Empty;
            string[] arrayTableField = tableField.Split('|');
            if (arrayTableField.Length > 0)
            {
                // A segment with no colon or with more than one colon leaves both outputs empty,
                // which triggers the throw below.
                string[] arrayNameList = arrayTableField[0].Split(':');
                if (arrayNameList.Length == 2)
                {
                    table = arrayNameList[0];
                    fieldList = arrayNameList[1];
                }
            }
            // Throws a plain Exception when either part is blank, as with Orders: or :Id.
            if (string.IsNullOrWhiteSpace(table) || string.IsNullOrWhiteSpace(fieldList))
            {
                throw new Exception("服务端解析失败，请检查配置！");
            }
        }

        public static void Parse(string tableField,out Dictionary<string, string> tableFieldList)
        {
            tableFieldList = new Dictionary<string, string>();
            string[] arrayTableField = tableField.Split('|');
            foreach (string item in arrayTableField)
            {
                string[] arrayNameList = item.Split(':');
                if (arrayNameList.Length == 2)
                {
                    // Dictionary.Add throws ArgumentException on a repeated table name, so A:x|A:y
                    // fails instead of overwriting.
                    tableFieldList.Add(arrayNameList[0], arrayNameList[1]);
                }
            }
        }

        public static string GetSql(string table, string fieldList, string condition, string sort)
        {
            // Example: GetSql("Orders", "Id,Name", "Id>5", "") returns "SELECT Id,Name FROM Orders
            // WHERE Id>5". The format keeps a space before {2} and the WHERE fragment adds its
            // own, which gives two spaces that SQL tolerates.
            return string.Format("SELECT {0} FROM {1} {2}{3}", fieldList, table, string.IsNullOrWhiteSpace(condition) ? string.Empty : string.Format(" WHERE {0}", condition), string.IsNullOrWhiteSpace(sort) ? string.Empty : string.Format(" ORDER BY {0}", sort));
        }

        public static IEnumerable<SqlItem> GetSqlList(string gridList)
        {
            IList<SqlItem> sqlList = new List<SqlItem>();
            string[] arrayGridList = gridList.Split('|');
            foreach (string grid in arrayGridList)
            {
                var item = new SqlItem();
                // Each grid is a ;-separated list of KEY:value pairs, so
                // TABLENAME:Lines;FIELDS:Id,Qty;CONDITION:OrderId=1 fills those three properties
                // of one SqlItem.
                string[] gridArray = grid.Split(';');
                foreach (string key in gridArray)
                {
                    string[] sqlArray = key.Split(':');
                    // Only the text between the first and second colon becomes the value, so
                    // CONDITION:a:b stores a, and pairs with unknown keys are skipped.
                    if (sqlArray.Length > 0)
                    {
                        if (sqlArray[0] == TableName)
                        {
                            item.TableName = sqlArray[1];
                        }
                        else if (sqlArray[0] == Fields)
                        {
                            item.Fields = sqlArray[1];
                        }
                        else if (sqlArray[0] == Condition)
                        {
                            item.Condition = sqlArray[1];
                        }
                        else if (sqlArray[0] == Sort)
                        {
                            item.Sort = sqlArray[1];
                        }
                    }
                }
                // Every grid segment yields an item, including an empty segment from a trailing |,
                // and any property its keys did not set stays at its default.
                sqlList.Add(item);
            }
            return sqlList;
        }
    }
}
