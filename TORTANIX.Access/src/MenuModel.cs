/*
 * Loads the SYS_MENU rows that a user may see, ordered by MCODE.
 */
using System;
using System.Data;

namespace TORTANIX.Access
{
    public class MenuModel
    {
        public static DataTable GetData(string userId)
        {
            string sql = string.Empty;
            // "admin" gets every menu row. Other users get only menus linked to their roles.
            if (userId == "admin")
            {
                sql = @"SELECT * FROM SYS_MENU ORDER BY MCODE";
            }
            else
            {
                // Single quotes are doubled before the id is put into the SQL, so O'Brien becomes
                // O''Brien. A null id becomes an empty string.
                string safeUserId = (userId ?? string.Empty).Replace("'", "''");
                sql  = string.Format(@"SELECT * FROM SYS_MENU WHERE MID IN (SELECT MENUID FROM SYS_ROLE_MENU WHERE 
            ROLEID IN (SELECT ROLEID FROM SYS_USER_ROLE WHERE USERID='{0}')) ORDER BY MCODE", safeUserId);
            }
            return BusinessDbUtil.GetDataTable(sql);
            
        }
    }
}
