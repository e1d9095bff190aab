/*
 * Builds and serves the server-side upgrade catalogue for remote clients. GetUpgradeWay picks one
 * of two modes from appSettings: version mode collects the items listed in numbered version XML
 * files under VersionPath, while list mode returns an XML snapshot of every upgradeable file and
 * directory under RootPath. The snapshot is kept in Updatelist.xml beside the executable;
 * CheckFile creates it on first use or merges disk changes into it, keyed by each entry's path
 * relative to RootPath. GetFileList returns requested files compressed, and LockObject keeps
 * snapshot rebuilding and file reading from overlapping.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Data;
using System.Configuration;
using FWUpgrade.Common;

namespace FWUpgrade.BusinessRule
{
    /// <summary>
    /// 服务器升级工具类。
    /// 获取服务端升级列表，指定文件列表。
    /// </summary>
    public class ServerUpgradeUtil
    {
        private const string FileName = "Updatelist.xml";
        private const string TableName = "UPDATELIST";
        /// <summary>
        /// Fixed when the class is first used; the snapshot sits in the executable's base
        /// directory, not under RootPath.
        /// </summary>
        private static readonly string FilePath=Path.Combine(AppDomain.CurrentDomain.BaseDirectory, FileName);
        /// <summary>
        /// Two levels above the base directory, ending with a separator; e.g. base
        /// C:\App\Server\bin\ gives C:\App\. Every stored Path is a full path with this prefix
        /// removed by string Replace.
        /// </summary>
        private static readonly string RootPath = Path.GetFullPath(AppDomain.CurrentDomain.BaseDirectory + "..\\..\\");
        /// <summary>
        /// Compared with FileInfo.Extension, which includes the dot, by exact case-sensitive match,
        /// so only names ending in lowercase .scc are skipped.
        /// </summary>
        private static readonly string[] NotSupportFiles = new[] {".scc"};
        /// <summary>
        /// Shared by GetFileList and the list branch of GetUpgradeWay, so the snapshot is never
        /// rewritten while requested files are being read.
        /// </summary>
        private static volatile object LockObject = new object();

        /// <summary>
        /// 检测文件是否变更。
        /// </summary>
        /// <returns>服务端文件列表</returns>
        private static DataSet CheckFile(ref bool clientDeleteAll)
        {
            //如果文件不存在，则创建文件，并强制客户端删除本地程序
            if (!File.Exists(FilePath))
            {
                // With no earlier list to compare against, the whole list is built from disk and
                // clientDeleteAll tells the caller to clear its local copy.
                var ds = CreateUpdateFile();
                ds.WriteXml(FilePath);
                clientDeleteAll = true;
                return ds;
            }
            else
            {
                var ds = new DataSet(TableName);
                ds.ReadXml(FilePath);
                // The XML is written without a schema, so the key is not restored by ReadXml; it
                // must be set again because ValidatePath uses Rows.Find, which throws on a table
                // without a primary key.
                ds.Tables[TableName].PrimaryKey = new[] {ds.Tables[TableName].Columns["Path"]};
                ReadUpdateFile(ds);
                // Commits the merged edits and additions so every row is Unchanged before the set
                // is written back.
                ds.AcceptChanges();
                //每次更新完重写一次文件目录信息
                ds.WriteXml(FilePath);
                clientDeleteAll = false;
                return ds;
            }
        }

        /// <summary>
        /// Same traversal as CreateUpdateFile, but each entry goes through ValidatePath, which
        /// refreshes a matching row or adds a new one; rows for paths no longer on disk stay in the
        /// table.
        /// </summary>
        private static void ReadUpdateFile(DataSet dataSet)
        {
            var dt = dataSet.Tables[TableName];
            var upgradePath = UpgradePathUtil.GetUpradePath();
            foreach (var item in upgradePath.Directories)
            {
                // Listed directories that do not exist are skipped without error.
                if (Directory.Exists(Path.Combine(RootPath, item)) && !string.IsNullOrEmpty(item))
                {
                    var directoryInfo = new DirectoryInfo(Path.Combine(RootPath, item));
                    RecursiveFindUpdateFileList(directoryInfo, dt, upgradePath);
                }
            }
            // 配置文件夹以文件的形式进入
            foreach (var item in upgradePath.UpgradeFiles)
            {
                // Unlike directory entries, these single files are checked neither for existence
                // nor against NotUpgradeFiles.
                var fileInfo = new FileInfo(Path.Combine(RootPath, item));
                if (NotSupportFiles.Contains(fileInfo.Extension))
                    continue;
                ValidatePath(fileInfo, null, dt);
            }
        }

        /// <summary>
        /// 获取客户端升级文件列表架构信息。
        /// </summary>
        private static DataTable GetUpdateListShema()
        {
            // Schema for a fresh list; Path is the primary key, so each relative path can appear
            // only once.
            var table = new DataTable(TableName);
            table.Columns.Add("Id", typeof(string));
            table.Columns.Add("Name", typeof(string));
            table.Columns.Add("Path", typeof(string));
            table.Columns.Add("Length", typeof(long));
            // 0 marks a file row, 1 a directory row.
            table.Columns.Add("IsDirectory", typeof(int));
            table.Columns.Add("UpdateTime", typeof(DateTime));                                    
            table.PrimaryKey = new DataColumn[] {table.Columns["Path"]};
            return table;
        }
        
        /// <summary>
        /// 创建文件列表。
        /// </summary>
        private static DataSet CreateUpdateFile()
        {
            var table = GetUpdateListShema();
            var upgradePath = UpgradePathUtil.GetUpradePath();
            foreach (var item in upgradePath.Directories)
            {
                if (Directory.Exists(Path.Combine(RootPath, item)) && !string.IsNullOrEmpty(item))
                {
                    var directoryInfo = new DirectoryInfo(Path.Combine(RootPath, item));
                    RecursiveFindFileList(directoryInfo, table, upgradePath);
                }
            }
            // 配置文件夹以文件的形式进入
            foreach (var item in upgradePath.UpgradeFiles)
            {
                var fileInfo = new FileInfo(Path.Combine(RootPath, item));
                if (NotSupportFiles.Contains(fileInfo.Extension))
                    continue;
                AddRow(fileInfo, null, table);
            }
            
            // A newly created DataTable has no DataSet, so one named after TableName is created to
            // hold it; the Contains check keeps the table from being added twice.
            var ds = table.DataSet ?? new DataSet(TableName);
            if (!ds.Tables.Contains(table.TableName))
            {
                ds.Tables.Add(table);
            }
            ds.WriteXml(FilePath);
            return ds;
        }
        
        /// <summary>
        /// 递归方式获取文件列表信息。
        /// </summary>
        /// <param name="directoryInfo">指定遍历目录。</param>
        /// <param name="table">组合列表用表。</param>
        private static void RecursiveFindFileList(DirectoryInfo directoryInfo, DataTable table, UpgradePath upgradePath)
        {
            // Per directory the order is its files, then the directory's own row, then each
            // subdirectory recursively, giving a depth-first listing.
            var fileInfos = directoryInfo.GetFiles();
            foreach (var fileInfo in fileInfos)
            {
                if (NotSupportFiles.Contains(fileInfo.Extension))
                    continue;
                // NotUpgradeFiles holds paths relative to RootPath; each is made absolute and
                // compared with the file's full path ignoring case, and any non-empty match
                // excludes the file.
                var filtered = upgradePath.NotUpgradeFiles.FirstOrDefault(notUpgrade => Path.Combine(RootPath, notUpgrade).ToLower() == fileInfo.FullName.ToLower());
                if (!string.IsNullOrEmpty(filtered)) continue;                
                AddRow(fileInfo, null, table);
            }

            // The directory row is added even when every file in it was filtered out;
            // NotUpgradeFiles is never applied to directories.
            AddRow(null, directoryInfo, table);

            var directoryInfos = directoryInfo.GetDirectories();
            foreach (var info in directoryInfos)
            {
                RecursiveFindFileList(info, table, upgradePath);
            }
        }

        /// <summary>
        /// 递归查找不同处。
        /// </summary>
        private static void RecursiveFindUpdateFileList(DirectoryInfo directoryInfo, DataTable table, UpgradePath upgradePath)
        {
            var fileInfos = directoryInfo.GetFiles();
            foreach (var fileInfo in fileInfos)
            {
                if (NotSupportFiles.Contains(fileInfo.Extension))
                    continue;
                var filtered = upgradePath.NotUpgradeFiles.FirstOrDefault(notUpgrade => Path.Combine(RootPath, notUpgrade).ToLower() == fileInfo.FullName.ToLower());
                if (!string.IsNullOrEmpty(filtered)) continue;                                              
                ValidatePath(fileInfo, null, table);
            }

            // Mirrors RecursiveFindFileList step for step, so a refresh visits exactly the entries
            // a fresh build would add.
            ValidatePath(null, directoryInfo, table);

            var directoryInfos = directoryInfo.GetDirectories();
            foreach (var info in directoryInfos)
            {
                RecursiveFindUpdateFileList(info, table, upgradePath);
            }
        }       
                
        /// <summary>
        /// 比较路径。
        /// </summary>
        private static void ValidatePath(FileInfo fileInfo, DirectoryInfo directoryInfo, DataTable table)
        {            
            // Callers pass exactly one non-null argument. Both blocks follow one rule: find the
            // row by relative path, update it only when the disk write time is strictly later,
            // otherwise add a new row.
            if (directoryInfo!=null)
            {
                // Replace removes RootPath wherever it occurs; e.g. C:\App\Client\bin with
                // RootPath C:\App\ becomes Client\bin, the value stored in Path.
                var directoryPath = directoryInfo.FullName.Replace(RootPath, string.Empty);
                var dataRow = table.Rows.Find(directoryPath);
                if (dataRow != null)
                {
                    // After an XML round trip without schema the column is read back as text, so
                    // the stored value is parsed with DateTime.Parse in the current culture.
                    var time = DateTime.Parse(dataRow["UpdateTime"].ToString().Trim());
                    if (DateTime.Compare(directoryInfo.LastWriteTime.ToLocalTime(), time) > 0)
                    {
                        dataRow.BeginEdit();
                        // Only the time changes for a directory; its Length stays 0.
                        dataRow["UpdateTime"] = directoryInfo.LastWriteTime.ToLocalTime().ToString();
                        dataRow.EndEdit();
                    }
                }
                else
                {
                    AddRow(null, directoryInfo, table);
                }
            }

            if (fileInfo != null)
            {
                var filePath = fileInfo.FullName.Replace(RootPath, string.Empty);
                var dataRow = table.Rows.Find(filePath);
                if (dataRow != null)
                {
                    var time = DateTime.Parse(dataRow["UpdateTime"].ToString().Trim());                    
                    if (DateTime.Compare(fileInfo.LastWriteTime.ToLocalTime(), time) > 0)
                    {
                        dataRow.BeginEdit();
                        dataRow["UpdateTime"] = fileInfo.LastWriteTime.ToLocalTime().ToString();                                                
                        // Files also refresh Length; Name and Id are left alone because they
                        // derive from the unchanged path key.
                        dataRow["Length"] = fileInfo.Length;
                        dataRow.EndEdit();
                    }
                }
                else
                {
                    AddRow(fileInfo, null, table);
                }
            }            
        }

        /// <summary>
        /// 向表中添加行。
        /// </summary>
        /// <param name="fileInfo">文件信息。</param>
        /// <param name="directoryInfo">文件夹信息。</param>
        /// <param name="table">添加的表。</param>
        private static void AddRow(FileInfo fileInfo, DirectoryInfo directoryInfo, DataTable table)
        {
            // Each non-null argument adds one row, so passing both adds two. Rows.Add throws
            // ConstraintException when the relative path is already present, e.g. an UpgradeFiles
            // entry that also lies under a listed directory.
            if (fileInfo != null)
            {
                var path = fileInfo.FullName.Replace(RootPath, "");
                var dr = table.NewRow();
                dr["Id"] = GetUniqueName(path);
                dr["Name"] = fileInfo.Name;
                dr["Path"] = path;
                dr["Length"] = fileInfo.Length;
                dr["IsDirectory"] = 0;                
                // Local time is stored as ToString text, the form ValidatePath later parses back.
                dr["UpdateTime"] = fileInfo.LastWriteTime.ToLocalTime().ToString();
                table.Rows.Add(dr);
            }
            if (directoryInfo != null)
            {
                var path = directoryInfo.FullName.Replace(RootPath, "");
                var dr = table.NewRow();
                dr["Id"] = GetUniqueName(path);
                dr["Name"] = directoryInfo.Name;
                dr["Path"] = path;
                dr["Length"] = 0;
                dr["IsDirectory"] = 1;
                dr["UpdateTime"] = directoryInfo.LastWriteTime.ToLocalTime().ToString();
                table.Rows.Add(dr);
            }
        }

        /// <summary>
        /// 将路径分隔符替换成下划线，生成唯一性键值。
        /// </summary>
        private static string GetUniqueName(string uniqueName)
        {
            // e.g. Client\bin\a.dll becomes Client_bin_a.dll.
            uniqueName = uniqueName.Replace(@"\", "_");
            uniqueName = uniqueName.Replace("/", "_");
            return uniqueName;
        }

        /// <summary>
        /// 获取指定目录为路径的文件列表。
        /// </summary>
        /// <returns>文件列表数组。</returns>
        public static RemoteFileInfo[] GetFileList(string[] filePaths)
        {
            lock (LockObject)
            {
                // 接收要下载文件列表数组
                var fileList = new List<RemoteFileInfo>();
            
            foreach (var filePath in filePaths)
            {
                // Requested paths are relative to RootPath; GetFullPath resolves any .. segments,
                // so ..\x.txt resolves outside RootPath and then fails the StartsWith check.
                var realFilePath = Path.GetFullPath(RootPath + filePath);

                // 如果没有该文件或它不在根目录下，则继续接收下一个文件
                if (!realFilePath.StartsWith(RootPath) || !File.Exists(realFilePath))
                {
                    // Paths outside RootPath and missing files are dropped without notice, so the
                    // result can be shorter than the request.
                    continue;
                }

                // 根据路径打开文件流
                using (var stream = new FileStream(realFilePath, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    // The whole file is loaded into memory and compressed with CompressUtil;
                    // Length then reports the compressed size, not the file's size on disk.
                    var buffers = new byte[stream.Length];
                    stream.Read(buffers, 0, buffers.Length);
                    stream.Flush();
                    buffers = CompressUtil.Compress(buffers);
                    // Path echoes the caller's relative string as given, not the resolved full
                    // path.
                    var remoteFileInfo = new RemoteFileInfo
                                             {
                                                 FileBytes = buffers,
                                                 Path = filePath,
                                                 Length = buffers.Length,
                                                 IsDirectory = false
                                             };
                    fileList.Add(remoteFileInfo);
                }
            }

                return fileList.ToArray();
            }
        }

        /// <summary>
        /// 获取新添加的版本列表。
        /// </summary>
        private static RemoteFileInfo[] GetVersionList(string[] versions)
        {
            var remoteFileInfos = new List<RemoteFileInfo>();
            var versionDir = Path.Combine(RootPath, ConfigUtil.VersionPath);
            foreach (var version in versions)
            {
                // Names that are not files in the version directory are skipped.
                if (!File.Exists(Path.Combine(versionDir, version)))
                    continue;
                var collection = new UpgradeItemCollection(Path.Combine(versionDir, version));
                // The instance built from the path is replaced by what Read<UpgradeItemCollection>
                // returns, whose UpgradeItems drive the loop.
                collection = collection.Read<UpgradeItemCollection>();
                foreach (var item in collection.UpgradeItems)
                {
                    if (!item.IsDirectory)
                    {
                        // Item paths are appended directly to RootPath, which already ends with a
                        // separator; FileMode.Open throws when a listed file is missing, ending
                        // the whole call.
                        using (var stream = new FileStream(RootPath + item.Path, FileMode.Open, FileAccess.Read, FileShare.Read))
                        {
                            var buffers = new byte[stream.Length];
                            stream.Read(buffers, 0, buffers.Length);
                            stream.Flush();
                            buffers = CompressUtil.Compress(buffers);
                            var remoteFileInfo = new RemoteFileInfo
                                                     {
                                                         FileBytes = buffers,
                                                         Path = item.Path,
                                                         Length = buffers.Length,
                                                         IsDirectory = false,
                                                         Tag=item.Tag
                                                     };
                            remoteFileInfos.Add(remoteFileInfo);
                        }
                    }
                    else
                    {
                        // Directory entries carry no bytes or length, only the path and Tag.
                        var remoteFileInfo = new RemoteFileInfo
                                                 {
                                                     Path = item.Path,
                                                     IsDirectory = true,
                                                     Tag=item.Tag
                                                 };

                        remoteFileInfos.Add(remoteFileInfo);
                    }
                }
            }

            // Items from several version files are concatenated in order, so the same path can
            // appear more than once.
            return remoteFileInfos.ToArray();
        }

        /// <summary>
        /// 用于远程client更新文件列表。返回字符串代表xml字符串使用DataSet类的ReadXml的方式。
        /// </summary>
        public static string GetUpgradeWay(ref bool clientDeleteAll, ref bool forceClose, ref bool versionUpgrade, ref RemoteFileInfo[] remoteFileInfos)
        {
            // Only the text true, ignoring case and surrounding spaces, turns the flag on; a
            // missing key or any other value means false. VersionUpgrade below follows the same
            // rule.
            forceClose = ConfigurationManager.AppSettings.AllKeys.Contains("ForceClose")
                             ? ConfigurationManager.AppSettings["ForceClose"].ToLower().Trim().Equals("true")
                             : false;
            
            versionUpgrade = ConfigurationManager.AppSettings.AllKeys.Contains("VersionUpgrade")
                             ? ConfigurationManager.AppSettings["VersionUpgrade"].ToLower().Trim().Equals("true")
                             : false;     
       
            var result=string.Empty; 
            //获取version文件夹信息
            if (versionUpgrade)
            {
                // A missing version directory returns an empty string and leaves remoteFileInfos
                // unchanged; clientDeleteAll is never set in version mode.
                if (!Directory.Exists(Path.Combine(RootPath,ConfigUtil.VersionPath)))
                    return string.Empty;
                var directoryInfo = new DirectoryInfo(Path.Combine(RootPath,ConfigUtil.VersionPath));
                var fileInfos = directoryInfo.GetFiles("*.xml", SearchOption.TopDirectoryOnly);
                var list=new List<string>();
                long version = 0;
                foreach (var fileInfo in fileInfos)
                {
                    // e.g. with ProductName TORTANIX, TORTANIX-V12.xml loses its extension and
                    // prefix and becomes 12.
                    var name = fileInfo.Name.Replace(fileInfo.Extension,"");
                    name = name.Replace(ConfigUtil.ProductName+"-V","");
                    long value;
                    // An unparsable name leaves value at 0; because version stays 0, every file
                    // whose number is positive is included, in GetFiles order.
                    long.TryParse(name, out value);
                    if (value > version)
                    {                        
                        list.Add(fileInfo.Name);
                    }
                }

                // Version mode answers only through remoteFileInfos; result stays empty.
                remoteFileInfos = GetVersionList(list.ToArray());
            }
            else
            {
                //获取升级文件夹信息
                lock (LockObject)
                {
                    // List mode refreshes or creates the snapshot under the lock and returns it as
                    // DataSet XML text, leaving remoteFileInfos unchanged.
                    var ds = CheckFile(ref clientDeleteAll);
                    result = ds.GetXml();
                }
            }

            return result;
        }
    }
}
