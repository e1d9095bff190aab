/*
 * Fills DevExpress image combo box editors with enum choices. GetStatus returns a fixed,
 * hand-written list of project states with Chinese captions. The InitializeEnumType extension
 * builds items from any enum through GetDataSource, using member names as captions and ints as
 * values, then loads them into the editor. The two paths store values of different types, so an
 * editor's bound value must match the path used to fill it.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors.Repository;
using TallaTor.Enum;
using DevExpress.XtraEditors.Controls;

namespace TORTANIX.Model
{
    /// <summary>
    /// 下拉列表控件工具类，用于Enum类型的绑定
    /// </summary>
    public static class ComboxUtil
    {
        /// <summary>
        /// 返回ProjectStatus的状态ImageComboBoxItem集，用于Repository控件的绑定
        /// </summary>
        /// <returns></returns>
        public static ImageComboBoxItem[] GetStatus()
        {
            // Nine items in a fixed display order. Each Value is a boxed ProjectStatus member, not
            // an int, so it compares Equal only to ProjectStatus values and never to a boxed int
            // of the same number.
            return new ImageComboBoxItem[]{
                                    new ImageComboBoxItem()
                                    {
                                        Description = "新提交",
                                        Value = ProjectStatus.New
                                    },
                                    new ImageComboBoxItem()
                                    {
                                        Description = "退回补充修改",
                                        Value = ProjectStatus.Back
                                    },
                                    new ImageComboBoxItem()
                                    {
                                        Description = "不符合申请条件",
                                        Value = ProjectStatus.UnPass
                                    },
                                    new ImageComboBoxItem()
                                    {
                                        Description = "初审合格",
                                        Value = ProjectStatus.Pass
                                    },
                                    new ImageComboBoxItem()
                                    {
                                        Description = "专家评审中",
                                        Value = ProjectStatus.Assess
                                    },
                                    new ImageComboBoxItem()
                                    {
                                        Description = "意见讨论汇总",
                                        Value = ProjectStatus.Final
                                    },
                                    new ImageComboBoxItem()
                                    {
                                        Description = "中标",
                                        Value = ProjectStatus.Granted
                                    },
                                    new ImageComboBoxItem()
                                    {
                                        Description = "结题",
                                        Value = ProjectStatus.Closed
                                    },
                                    new ImageComboBoxItem()
                                    {
                                        Description = "不中标",
                                        Value = ProjectStatus.LoseBid
                                    }                                    
            };
        }
        /// <summary>
        /// 初始化RepositoryItemComboBox控件数据源
        /// </summary>     
        public static void InitializeEnumType(this RepositoryItem item, Type enumType)
        {
            // The item must be a RepositoryItemImageComboBox. For any other editor type the as
            // cast yields null and the following lines throw NullReferenceException.
            RepositoryItemImageComboBox combox = item as RepositoryItemImageComboBox;
            ImageComboBoxItem[] items = GetDataSource(enumType);
            // One more row than there are items, so a four-member enum gets a dropdown sized for
            // five rows.
            combox.DropDownRows = items.Length + 1;
            // AddRange appends after any items already present, so calling this twice on one
            // editor lists every value twice.
            combox.Items.AddRange(items);
        }

        /// <summary>
        /// 获取数据源ImageComboBoxItem集合
        /// </summary>
        /// <returns></returns>
        private static ImageComboBoxItem[] GetDataSource(Type enumType)
        {            
            //获取枚举数据集
            var items = Enum.GetValues(enumType);
            if (items != null)
            {
                //把当前枚举数据集生成ImageComboBoxItem集合
                ImageComboBoxItem[] imgItems = new ImageComboBoxItem[items.Length];
                for (int i = 0; i < items.Length; i++)
                {
                    // Description is the member name from ToString, so ProjectStatus.Pass gives
                    // "Pass". The (int) unbox succeeds only for enums whose underlying type is
                    // int; any other underlying type throws InvalidCastException.
                    imgItems[i] = new ImageComboBoxItem()
                    {
                        Description = items.GetValue(i).ToString(),
                        Value = (int)items.GetValue(i)
                    };
                }
                // Items keep the order of Enum.GetValues, which sorts by underlying value rather
                // than by declaration order.
                return imgItems;
            }
            else
                return null;
        }
    }
}
