using System;
using System.Windows.Forms;

namespace TallaTor.Common
{
    /// <summary>
    /// 验证提供者的接口。
    /// </summary>
    public interface IValidateProvider
    {
        /// <summary>
        /// 将验证设置为非空。
        /// </summary>
        object SetNotEmptyValidate(Control control, string errorText);
        /// <summary>
        /// 设置输入数值的范围。
        /// </summary>
        object SetRangeValidate(Control control, Int64 minValue, Int64 maxValue, string errorText);
        /// <summary>
        /// 对比输入的值是否相等。
        /// </summary>
        object SetEqualValidate(Control control, string value, string errorText);
        /// <summary>
        /// 移除验证。
        /// </summary>
        void RemoveValidate(object validateProvider);
        /// <summary>
        /// 清空验证集合。
        /// </summary>
        void ClearValidate();
        /// <summary>
        /// 执行验证提供者集合中其他定义的验证器。
        /// </summary>
        /// <returns>如果验证失败，会弹出提示，否则返回<c>true</c>。</returns>
        bool Validate();
        /// <summary>
        /// 执行某一个指定控件的验证。
        /// </summary>
        /// <returns>如果验证失败，会弹出提示，否则返回<c>true</c>。</returns>
        bool Validate(Control control);
    }
}
