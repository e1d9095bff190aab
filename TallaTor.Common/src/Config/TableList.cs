/*
 * Models the list of syncable tables, each master table with the child tables synced alongside it,
 * and loads such a list from an XML file named after the requested type.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace TallaTor.Config
{
    /// <summary>
    /// 可同步的数据表清单，读自客户端 Xml 目录下的 TableList.xml。
    /// </summary>
    [Serializable]
    public class TableList
    {
        /// <summary>
        /// 主表。
        /// </summary>
        public List<MasterTable> Tables { get; set; } = new List<MasterTable>();

        /// <summary>
        /// 从 Xml 目录下以类型名命名的文件（TableList.xml）读取清单。
        /// </summary>
        public T Read<T>() where T : class
        {
            // The file name comes from the type argument, so Read<TableList>() opens TableList.xml
            // in AppSetting.AppXmlDirectory.
            string fileName = Path.Combine(AppSetting.AppXmlDirectory, typeof(T).Name + ".xml");
            // A missing file makes OpenRead throw, and the using block closes the stream even when
            // deserialization fails.
            using (var stream = File.OpenRead(fileName))
            {
                return new XmlSerializer(typeof(T)).Deserialize(stream) as T;
            }
        }
    }

    /// <summary>
    /// 可同步的主表，Type 为 "Business"（业务数据）或 "BaseData"（基础数据）。
    /// </summary>
    [Serializable]
    public class MasterTable
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public string Type { get; set; }
        public List<ChildTable> ChildTables { get; set; } = new List<ChildTable>();
    }

    /// <summary>
    /// 随主表同步的子表。
    /// </summary>
    [Serializable]
    public class ChildTable
    {
        public string Name { get; set; }
        public string Description { get; set; }
    }
}
