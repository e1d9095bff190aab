/*
 * Supplies two fixed menu entries, the scheduler and the start-page settings, that are not part of
 * the main form's menu list. Each property getter builds a new SysMenu instance on every read, so
 * callers that need to match these entries should compare by Id.
 */
using TallaTor.Common;

namespace TORTANIX.Client
{
    /// <summary>
    /// 自定义菜单
    /// </summary>
    public class CustomMenu
    {
        /// <summary>
        /// 获取日程菜单
        /// </summary>
        public static SysMenu Scheduler
        {
            get
            {
                // The Id is fixed, so menus built by separate reads still match in Id-based checks
                // such as MenuSelector.ExistsMenu.
                return new SysMenu()
                {
                    Id = "D3A4AB6E-8692-4C8B-A9B1-06BA9AD2B3C4",
                    Code = "RCAP",
                    Name = "日程安排",
                    FileName = "TORTANIX.Client.exe",
                    OpenName = "TORTANIX.Client.SchedulerForm",
                    FileType = FileType.Form,
                    IsLastLevel = true,
                    ShortCut = "RCAP",
                };
            }
        }

        /// <summary>
        /// 获取首页设置菜单
        /// </summary>
        public static SysMenu DefaultPage
        {
            get
            {
                // Unlike Scheduler, this entry also carries a ParameterList value.
                return new SysMenu()
                {
                    Id = "2A8E5C99-1F66-44C7-857D-3ABA3EB627B5",
                    Code = "SYSZ",
                    Name = "首页设置",
                    FileName = "TORTANIX.Client.exe",
                    OpenName = "TORTANIX.Client.FirstPageForm",
                    FileType = FileType.Form,
                    IsLastLevel = true,
                    ShortCut = "SYSZ",
                    ParameterList = "MODEL:TRUE"
                };
            }
        }
    }
}
