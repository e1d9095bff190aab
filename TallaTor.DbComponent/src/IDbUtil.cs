/*
 * Contract for running SQL text on one open connection and getting back a table, a data set, a
 * scalar or an affected-row count, with explicit transaction control.
 */
using System;
using System.Data;

namespace TallaTor.DbComponent
{
    /// <summary>
    /// 数据库操作接口，一个实例对应一个打开的连接；开启事务后所有命令都加入该事务
    /// </summary>
    public interface IDbUtil : IDisposable
    {
        DataTable GetDataTable(string sql);

        DataSet GetDataSet(string sql);

        object ExecuteScalar(string sql);

        int ExecuteNonQuery(string sql);

        void BeginTrans();

        void Commit();

        void RollBack();
    }
}
