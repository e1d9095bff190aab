/*
 * Parses and rebuilds the pipe-separated relation string that names a master table and the tables
 * whose rows depend on it. Convert and ToString use the same format, and in both the first segment
 * is always the primary table.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace TallaTor.Config
{
    /// <summary>
    /// 主表与从表的关联，删除主表行时按它删除从表行。请求值"DataRelation"的格式为
    /// "主表:主键字段|从表1:外键字段|从表2:外键字段"，例如 "BureauLevelProject:Guid|Budget:Pid"。
    /// </summary>
    [Serializable]
    public class DataRelationConfig
    {
        public RelationTableConfig PrimaryTable { get; set; } = new RelationTableConfig();
        public List<RelationTableConfig> ForeignTables { get; set; } = new List<RelationTableConfig>();

        /// <summary>
        /// 读取请求值"DataRelation"。
        /// </summary>
        public static DataRelationConfig Convert(string dataRelation)
        {
            var config = new DataRelationConfig();
            // Null reads as empty and empty segments are dropped, so "A:Id||B:Pid" gives two
            // tables, while null gives an empty PrimaryTable and no foreign tables.
            string[] tables = (dataRelation ?? string.Empty).Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < tables.Length; i++)
            {
                // A segment without a colon keeps its name and gets an empty field name; any text
                // after a second colon is ignored.
                string[] pair = tables[i].Split(':');
                var table = new RelationTableConfig
                {
                    TableName = pair[0].Trim(),
                    FieldName = pair.Length > 1 ? pair[1].Trim() : string.Empty
                };
                // Only the first segment becomes PrimaryTable, so
                // "BureauLevelProject:Guid|Budget:Pid" gives primary BureauLevelProject/Guid and
                // one foreign table, Budget/Pid.
                if (i == 0)
                    config.PrimaryTable = table;
                else
                    config.ForeignTables.Add(table);
            }
            return config;
        }

        /// <summary>
        /// 写成请求值"DataRelation"。
        /// </summary>
        public override string ToString()
        {
            // The primary table is always written first even when empty, so a default config
            // renders as ":".
            return string.Join("|", new[] { PrimaryTable }.Concat(ForeignTables)
                .Select(table => string.Format("{0}:{1}", table.TableName, table.FieldName)));
        }
    }

    /// <summary>
    /// 关联中的一张表及其关联字段。
    /// </summary>
    [Serializable]
    public class RelationTableConfig
    {
        public string TableName { get; set; }
        public string FieldName { get; set; }
    }
}
