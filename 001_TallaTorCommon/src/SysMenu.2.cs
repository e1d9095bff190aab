namespace TallaTor.Common
{
    /// <summary>
    /// 系统菜单。
    /// </summary>
    public class SysMenu
    {
        /// <summary>
        /// Every field is a plain string with no checks, so null or empty values pass through
        /// unchanged.
        /// </summary>
        private string menuName;
        /// <summary>
        /// 菜单名称。
        /// </summary>
        public string MenuName
        {
            get { return this.menuName; }
            set { this.menuName = value; }
        }

        /// <summary>
        /// Identifies the menu; nothing here enforces that it is unique.
        /// </summary>
        private string menuId;
        /// <summary>
        /// 菜单标识。
        /// </summary>
        public string MenuId
        {
            get { return this.menuId; }
            set { this.menuId = value; }
        }

        /// <summary>
        /// Together with ImplFullTypeName this names the type behind the menu; both must agree for
        /// that type to be found.
        /// </summary>
        private string assemblyName;
        /// <summary>
        /// 程序集名称。
        /// </summary>
        public string AssemblyName
        {
            get { return this.assemblyName; }
            set { this.assemblyName = value; }
        }

        /// <summary>
        /// Unlike the other properties, this one and CommandName access their fields without the
        /// this prefix, with the same effect.
        /// </summary>
        private string implFullTypeName;
        /// <summary>
        /// 实现类全类名。
        /// </summary>
        public string ImplFullTypeName
        {
            get { return implFullTypeName; }
            set { implFullTypeName = value; }
        }

        /// <summary>
        /// Can be matched against the names in the view model's command collection.
        /// </summary>
        private string commandName;
        /// <summary>
        /// 命令的名称。
        /// </summary>
        public string CommandName
        {
            get { return commandName; }
            set { commandName = value; }
        }
    }
}
