namespace TORTANIX.Client.Properties
{
    /// <summary>
    /// 强类型资源类（主窗体的图标）
    /// </summary>
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;
        private static System.Globalization.CultureInfo resourceCulture;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new System.Resources.ResourceManager("TORTANIX.Client.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap switching
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("switching", resourceCulture); }
        }

        internal static System.Drawing.Bitmap 日程安排
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("日程安排", resourceCulture); }
        }

        internal static System.Drawing.Bitmap skin_set
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("skin_set", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Override
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Override", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Off
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Off", resourceCulture); }
        }

        internal static System.Drawing.Bitmap 菜单2
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("菜单2", resourceCulture); }
        }

        internal static System.Drawing.Bitmap 设置2
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("设置2", resourceCulture); }
        }

        internal static System.Drawing.Bitmap 流程导航
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("流程导航", resourceCulture); }
        }
    }
}
