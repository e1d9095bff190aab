/*
 * Static helpers run SQL and save changed DataTables against the business OLE DB database. Each
 * call builds its own IDbUtil from DataBaseConst.Business and disposes it when it returns, so no
 * connection or transaction lasts between calls. Query and execute methods pass the SQL straight
 * through; DoAction and DoActionWithTrascation hand the open connection to caller code. The Save
 * methods run DBAdapter.Update inside a transaction that is rolled back if anything throws.
 * SaveChildTableList splits each table's changes into inserts and then deletes/updates, and hands
 * each part to Save(DataTable).
 */
using System;
using System.Collections.Generic;
using System.Data;
using TallaTor.DbComponent;
using TallaTor.Uitity;

namespace TORTANIX.Access
{
    /// <summary>
    /// 数据库操作类
    /// </summary>
    public class BusinessDbUtil
    {
        /// <summary>
        /// 返回datatable
        /// </summary>
        /// <param name="sql"></param>
        /// <returns></returns>
         public static DataTable GetDataTable(string sql)
        {
            // The using block disposes the connection before the caller reads the table, so the
            // returned DataTable must not depend on an open connection.
            using (IDbUtil db = DBManager.Build(DataBaseType.OLEDB, DataBaseConst.Business))
            {
                return db.GetDataTable(sql);
            }
        }

         public static DataSet GetDataSet(string sql)
         {
             using (IDbUtil db = DBManager.Build(DataBaseType.OLEDB, DataBaseConst.Business))
             {
                 return db.GetDataSet(sql);
             }
         }
        /// <summary>
        /// 返回第一行第一列,该方法没有进行空值判断
        /// </summary>
        /// <param name="sql"></param>
        /// <returns></returns>
         public static object ExecuteScalar(string sql)
        {
            using (IDbUtil db = DBManager.Build(DataBaseType.OLEDB, DataBaseConst.Business))
            {
                // The raw scalar is passed through ConvertString before it is returned, so callers
                // get that extension's result rather than the provider's value.
                return db.ExecuteScalar(sql).ConvertString();
            }
        }

         /// <summary>
         /// 执行sql语句并返回改变的行数
         /// </summary>
         /// <param name="sql"></param>
         /// <returns></returns>
         public static int ExecuteNonQuery(string sql)
         {
             using (IDbUtil db = DBManager.Build(DataBaseType.OLEDB, DataBaseConst.Business))
             {
                 return db.ExecuteNonQuery(sql);
             }
         }

         /// <summary>
         /// 使用数据库执行一段代码
         /// </summary>
         /// <param name="action">委托要执行的段代码</param>
         public static void DoAction(Action<IDbUtil> action)
         {
             // The action runs with no transaction, so each statement it issues stands on its own.
             using (IDbUtil db = DBManager.Build(DataBaseType.OLEDB, DataBaseConst.Business))
             {
                 action(db);
             }
         }

         /// <summary>
         /// Everything the action does through db is committed together or rolled back together;
         /// the exception is thrown again after the rollback.
         /// </summary>
         public static void DoActionWithTrascation(Action<IDbUtil> action)
         {
             using (IDbUtil db = DBManager.Build(DataBaseType.OLEDB, DataBaseConst.Business))
             {
                 try
                 {
                     db.BeginTrans();
                     action(db);
                     db.Commit();
                 }
                 catch (Exception ex)
                 {
                     db.RollBack();
                     throw ex;
                 }
                 
             }
         }

         /// <summary>
         /// 将datatable保存到数据库,可以是查询数据库得到的table
         /// </summary>
         /// <param name="saveTable"></param>
         public static void Save(DataTable saveTable)
         {
             using (IDbUtil db = DBManager.Build(DataBaseType.OLEDB, DataBaseConst.Business))
             {
                 try
                 {
                     db.BeginTrans();
                     DBAdapter adapter = new DBAdapter(db);                  
                     adapter.Update(saveTable, false);
                     db.Commit();
                 }
                 catch (Exception ex)
                 {
                     // The text is taken before RollBack, so the new exception still carries the
                     // first error's message and stack even if the rollback throws.
                     string msg = ex.ToString();
                     db.RollBack();

                     throw new Exception(msg);
                 }
             }
         }

         /// <summary>
         /// 保存多个table，新增的行去掉Id列后提交
         /// </summary>
         /// <param name="tables"></param>
         public static void SaveChildTableList(IEnumerable<DataTable> tables)
         {
             if (tables != null)
             {
                 foreach (var table in tables)
                 {
                     //增删改分开提交,先提交增加，再提交删改
                     var tableAdded = table.GetChanges(DataRowState.Added);
                     if (tableAdded != null && tableAdded.Rows.Count > 0)
                     {
                         // GetChanges returns a copy, so dropping Id changes only the rows being
                         // inserted and the caller's table keeps its Id column.
                         tableAdded.Columns.Remove("Id");
                         // Inserts and deletes/updates are two separate Save calls with separate
                         // transactions. If the second part fails, the inserts stay committed.
                         Save(tableAdded);
                     }
                     var tableDeletedOrModified = table.GetChanges(DataRowState.Deleted | DataRowState.Modified);
                     if (tableDeletedOrModified != null && tableDeletedOrModified.Rows.Count > 0)
                     {
                         Save(tableDeletedOrModified);
                     }
                 }
             }
         }

         /// <summary>
         /// 将dataset中的所有表保存到数据库
         /// </summary>
         /// <param name="saveSet"></param>
         public static void Save(DataSet saveSet)
         {
             using (IDbUtil db = DBManager.Build(DataBaseType.OLEDB, DataBaseConst.Business))
             {
                 try
                 {
                     db.BeginTrans();
                     DBAdapter adapter = new DBAdapter(db);
                     // Every table in the set is written in one transaction, so a failure in any
                     // table undoes the updates to all of them.
                     foreach (DataTable table in saveSet.Tables)
                     {
                         adapter.Update(table, true);
                     }
                     db.Commit();
                 }
                 catch (Exception ex)
                 {
                     string msg = ex.ToString();
                     db.RollBack();

                     throw new Exception(msg);
                 }
             }
         }
    }
}
