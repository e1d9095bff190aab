namespace TallaTor.DbComponent
{
    /// <summary>
    /// 数据库类型
    /// </summary>
    public enum DataBaseType
    {
        /// <summary>
        /// OLE DB（Access），提供程序由配置中 System.Data.OleDb 的注册决定
        /// </summary>
        OleDb,
        OLEDB = OleDb
    }
}
