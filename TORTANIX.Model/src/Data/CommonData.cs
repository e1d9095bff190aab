using TORTANIX.Common;

namespace TORTANIX.Model.Data
{
    /// <summary>
    /// 公共的下拉数据。
    /// </summary>
    public static class CommonData
    {
        /// <summary>
        /// 单位性质（EnumOrgNatureList）：Name 为显示的名称，Value 为保存的值。
        /// </summary>
        public static object[] GetOrgNature()
        {
            return LookupUtil.GetDataSource(typeof(EnumOrgNatureList));
        }
    }
}
