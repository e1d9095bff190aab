using System.IO;
using TallaTor.Common;
using TallaTor.Config;
using TallaTor.Uitity.Util;
using TORTANIX.Util;

namespace TORTANIX.Client
{
    /// <summary>
    /// 首页设置：每个用户的首页菜单保存在Xml目录FirstPage下的一个文件中
    /// </summary>
    public class FirstPageModel
    {
        private string FilePath
        {
            get { return Path.Combine(AppSetting.AppXmlDirectory, "FirstPage", SecurityUtil.ClientSession.UserId + ".dat"); }
        }

        /// <summary>
        /// 读取首页菜单，未设置时为null
        /// </summary>
        public SysMenu Read()
        {
            if (!File.Exists(FilePath)) return null;
            return ObjectUtil.Deserialize(File.ReadAllBytes(FilePath)) as SysMenu;
        }

        /// <summary>
        /// 保存首页菜单
        /// </summary>
        public void Save(SysMenu menu)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
            File.WriteAllBytes(FilePath, ObjectUtil.Serialize(menu));
        }
    }
}
