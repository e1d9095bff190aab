/*
 * Holds a name string and a SysMenu reference together through plain read-write properties, with
 * no validation on either.
 */
using TallaTor.Common;

namespace TORTANIX.Client.MainView
{
    public class SearchTag
    {
        /// <summary>
        /// 名称
        /// </summary>
        private string name;

        /// <summary>
        /// 菜单
        /// </summary>
        private SysMenu menu;

        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        /// <summary>
        /// Starts as null until assigned; the setter stores whatever reference it is given.
        /// </summary>
        public SysMenu Menu
        {
            get { return menu; }
            set { menu = value; }
        }
    }
}
