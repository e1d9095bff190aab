/*
 * Loads the view config for one menu code by deserializing an XML file named after that code from
 * the View folder of the application's XML directory. The file is read again on every
 * GetViewConfig call, so nothing is cached.
 */
using System.IO;
using System.Xml.Serialization;
using TallaTor.Common;
using TallaTor.Config;

namespace TallaTor.Model
{
    /// <summary>
    /// 视图菜单的模块配置：视图配置读自随客户端发布的视图文件 Xml\View\{菜单编码}.xml（ViewConfig 的 XML 序列化）。
    /// 客户端为每个视图菜单以菜单编码注册一个实例。
    /// </summary>
    public class ModuleConfig : IModuleConfig
    {
        private string _code = null;
        public ModuleConfig(string code)
        {
            _code = code;
        }

        public ViewConfig GetViewConfig()
        {
            string fileName = Path.Combine(AppSetting.AppXmlDirectory, "View", _code + ".xml");
            using (FileStream stream = File.OpenRead(fileName))
            {
                // A missing file makes OpenRead throw, and malformed XML makes Deserialize throw
                // InvalidOperationException.
                return new XmlSerializer(typeof(ViewConfig)).Deserialize(stream) as ViewConfig;
            }
        }
    }
}
