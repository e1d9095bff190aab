using TORTANIX.Common;

namespace TORTANIX.Config.Sys
{
    /// <summary>
    /// 单位角色的网页地址（网站地址webappurl下），调用方在其后接单位ID
    /// </summary>
    public class SysRoleConfig
    {
        /// <summary>
        /// 本单位专家管理
        /// </summary>
        public static string GetOrgManagerExpertUrl()
        {
            return ConfigManager.GetWebAppUrl() + "Expert/OrgExpertManager.aspx?OrgId=";
        }

        /// <summary>
        /// 本单位经费查询
        /// </summary>
        public static string GetOrgFundsSearchUrl()
        {
            return ConfigManager.GetWebAppUrl() + "Funds/OrgFundsSearch.aspx?OrgId=";
        }
    }
}
