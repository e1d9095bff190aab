/*
 * Builds an SQL fragment that limits rows to the current calendar year by CreatedOn; it starts
 * with AND, so it must follow an existing WHERE clause.
 */
using System;

namespace TORTANIX.Util
{
    /// <summary>
    /// 系统对象
    /// </summary>
    public class SysObject
    {
        /// <summary>
        /// 日期过滤条件（本年度），接在WHERE条件之后
        /// </summary>
        public static string DateFilter
        {
            get { return string.Format(" AND Year(CreatedOn)={0}", DateTime.Now.Year); }
        }
    }
}
