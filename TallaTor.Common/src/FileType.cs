/*
 * Numbers kinds of file or view; some names are aliases sharing one value.
 */
namespace TallaTor.Common
{
    /// <summary>
    /// 文件类型。
    /// </summary>
    public enum FileType
    {
        Platform,
        Reflect,
        Web,
        Exe,
        Word,
        /// <summary>
        /// 程序集中的窗体类（按类型名反射创建）。
        /// </summary>
        WinformDll = Reflect,
        WindowExe = Reflect,
        Form = Reflect,
        /// <summary>
        /// 网页。
        /// </summary>
        WebType = Web,
        WebForm = Web,
        /// <summary>
        /// Word + 1 is 5; without it this would follow WebForm as 3 and clash with Exe.
        /// </summary>
        UserControlDll = Word + 1,
        WindowsType,
        View,
        AccountForm,
        DevForm
    }
}
