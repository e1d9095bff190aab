using System;

namespace TallaTor.Uitity.Reflect
{
    /// <summary>
    /// 标记数据源插件（ISource）：以 RegName 注册到服务容器。
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public class SourcePlugInAttribute : Attribute
    {
        /// <summary>
        /// 注册名，即请求所用的处理程序名。
        /// </summary>
        public string RegName { get; set; }
        /// <summary>
        /// 作者。
        /// </summary>
        public string Author { get; set; }
        /// <summary>
        /// 说明。
        /// </summary>
        public string Description { get; set; }
    }
}
