/*
 * Holds string parameters keyed by name in a NameValueCollection. Helper methods encode table and
 * field lists, filter conditions and sort order into given keys: "Condition", "DetailCondition",
 * "Sort" or a key the caller chooses. Each helper assigns through the indexer, so it overwrites
 * the key's earlier value instead of appending to it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TallaTor.Common;
using System.Collections.Specialized;
using TallaTor.Config;
using TallaTor.Uitity;

namespace TallaTor.Model
{
    public class ModelParameter
    {
        /// <summary>
        /// Created empty in the constructor; NameValueCollection built this way compares keys
        /// case-insensitively.
        /// </summary>
        public NameValueCollection QueryString { get; set; }

        /// <summary>
        /// 初始化
        /// </summary>
        public ModelParameter()
        {
            QueryString = new NameValueCollection();
        }

        /// <summary>
        /// 按键查找
        /// </summary>
        public string this[string key]
        {
            // A missing key reads as null. Because the setter replaces rather than adds, each key
            // holds one value.
            get { return QueryString[key]; }
            set { QueryString[key] = value; }
        }

        /// <summary>
        /// 添加字段中间键
        /// </summary>
        public void AddTableField(ITableField tableField, string key)
        {
            // Produces "Table:Field1,Field2"; for example, table ORDERS with fields ID and NO
            // gives "ORDERS:ID,NO".
            string columns = string.Format("{0}:{1}", tableField.TableName,
                                            string.Join(",", tableField.Fields));
            this[key] = columns;
        }

        /// <summary>
        /// 添加字段中间键
        /// </summary>
        public void AddTableField(IEnumerable<TableConfig> tableConfigs, string key)
        {
            // Every cell of every table config is collected in order, hidden fields included, but
            // the prefix uses only the first config's TableName.
            IList<string> fields = new List<string>();
            foreach (var tableConfig in tableConfigs)
            {
                foreach (var row in tableConfig.Rows)
                {
                    foreach (var cell in row.Cells)
                    {
                        fields.Add(cell.FieldConfig.FileName);
                    }
                }
            }

            // An empty sequence makes ElementAt(0) throw.
            string columns = string.Format("{0}:{1}", tableConfigs.ElementAt(0).TableName,
                                           string.Join(",", fields));
            this[key] = columns;
        }

        /// <summary>
        /// 添加字段中间键
        /// </summary>
        public void AddTableField(IEnumerable<GridConfig> gridConfigs, IEnumerable<LookUpConfig> lookupConfigs, string key)
        {
            StrJoin columns = string.Empty;
            IList<string> existTableNames = new List<string>();
            // Grids are processed first, then lookups. Table names are compared in upper case, so
            // the first config for a table wins and a lookup on a grid's table is dropped.
            for (int i = 0; i < gridConfigs.Count(); i++)
            {
                GridConfig gridConfig = gridConfigs.ElementAt(i);
                if (existTableNames.Contains(gridConfig.TableName.ToUpper()))
                    continue;

                // Blocks are separated by "|", so a skipped duplicate leaves no stray separator.
                if (!string.IsNullOrEmpty(columns))
                {
                    columns += "|";
                }
                // Each block reads like "TABLENAME:ORDERS;FIELDS:ID,NO;CONDITION:x;SORT:NO Asc;".
                // CONDITION and SORT appear only when a filter or sort is configured.
                columns += string.Format("TABLENAME:{0};", gridConfig.TableName);
                columns += string.Format("FIELDS:{0};", string.Join(",", gridConfig.Columns.Select(column => column.FieldName)));
                columns += string.IsNullOrEmpty(gridConfig.Filter) ? string.Empty : string.Format("CONDITION:{0};", gridConfig.Filter);
                columns += (gridConfig.Sort == null || gridConfig.Sort.Count < 1) ? string.Empty : string.Format("SORT:{0};", string.Join(",", gridConfig.Sort.Select(sort => string.Format("{0} {1}", sort.FieldName, sort.Type.ToString()))));

                existTableNames.Add(gridConfig.TableName.ToUpper());
            }
            for (int j = 0; j < lookupConfigs.Count(); j++)
            {
                LookUpConfig lookupConfig = lookupConfigs.ElementAt(j);
                if (existTableNames.Contains(lookupConfig.TableName.ToUpper()))
                    continue;

                if (!string.IsNullOrEmpty(columns))
                {
                    columns += "|";
                }
                columns += string.Format("TABLENAME:{0};", lookupConfig.TableName);
                // A lookup requests only two fields, its Name and its Value.
                columns += string.Format("FIELDS:{0};", string.Format("{0},{1}", lookupConfig.Name, lookupConfig.Value));
                columns += string.IsNullOrEmpty(lookupConfig.Filter) ? string.Empty : string.Format("CONDITION:{0};", lookupConfig.Filter);
                columns += (lookupConfig.Sort == null || lookupConfig.Sort.Count < 1) ? string.Empty : string.Format("SORT:{0};", string.Join(",", lookupConfig.Sort.Select(sort => string.Format("{0} {1}", sort.FieldName, sort.Type.ToString()))));

                existTableNames.Add(lookupConfig.TableName.ToUpper());
            }
            // If every config was skipped or none were given, the key keeps whatever value it
            // already had.
            if (!string.IsNullOrEmpty(columns))
            {
                this[key] = columns;
            }
        }

        /// <summary>
        /// 添加条件中间键
        /// </summary>
        public void AddCondition(string fieldName, string fieldValue)
        {
            // Single quotes in the value are doubled before quoting; for example, field F with
            // value a'b gives "(F='a''b')".
            string condition = string.Format("{0}='{1}'", fieldName, EscapeValue(fieldValue));
            this["Condition"] = string.Format("({0})", condition);
        }

        /// <summary>
        /// 添加条件中间键
        /// </summary>
        public void AddCondition(string condition)
        {
            // The raw condition is wrapped in parentheses after a leading space and is not
            // escaped.
            this["Condition"] = string.Format(" ({0})", condition);
        }

        public void AddSort(string sortInfo)
        {
            this["Sort"] = string.Format("{0}", sortInfo);
        }

        /// <summary>
        /// 添加明细条件中间键
        /// </summary>
        public void AddDetailCondition(string fieldName, string fieldValue)
        {
            string condition = string.Format("{0}='{1}'", fieldName, EscapeValue(fieldValue));
            this["DetailCondition"] = string.Format("({0})", condition);
        }

        /// <summary>
        /// 添加条件中间键
        /// </summary>
        public void AddDetailCondition(string condition)
        {
            this["DetailCondition"] = string.Format(" ({0})", condition);
        }

        /// <summary>
        /// Null passes through unchanged. string.Format then renders it as empty, so a null value
        /// produces F=''.
        /// </summary>
        private static string EscapeValue(string fieldValue)
        {
            return fieldValue == null ? null : fieldValue.Replace("'", "''");
        }
    }
}
