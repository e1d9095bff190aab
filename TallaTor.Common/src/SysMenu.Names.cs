/*
 * Adds to SysMenu the menu name and id, backed by the class's _name and _id fields, plus assembly
 * name, implementation type name and command name as plain stored properties.
 */
namespace TallaTor.Common
{
    /// <summary>
    /// 系统菜单。
    /// </summary>
    public partial class SysMenu
    {
        /// <summary>
        /// 菜单名称。
        /// </summary>
        public string MenuName
        {
            // MenuName reads and writes _name directly with no checks, so null or empty values
            // pass through unchanged.
            get { return this._name; }
            set { this._name = value; }
        }

        /// <summary>
        /// 菜单标识。
        /// </summary>
        public string MenuId
        {
            // MenuId likewise wraps _id with no validation.
            get { return this._id; }
            set { this._id = value; }
        }

        private string assemblyName;
        /// <summary>
        /// 程序集名称。
        /// </summary>
        public string AssemblyName
        {
            get { return this.assemblyName; }
            set { this.assemblyName = value; }
        }

        private string implFullTypeName;
        /// <summary>
        /// 实现类全类名。
        /// </summary>
        public string ImplFullTypeName
        {
            get { return implFullTypeName; }
            set { implFullTypeName = value; }
        }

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
