/*
 * Adapts a DevExpress bar item to IUICommand: Item returns the wrapped item, and Enabled reads and
 * writes the item's own Enabled, so there is no separate state to keep in sync.
 */
using DevExpress.XtraBars;
using TallaTor.Common;

namespace TallaTor.Controls.Bar
{
    /// <summary>
    /// 工具栏项上的命令：Enabled 即工具栏项的 Enabled。
    /// </summary>
    public class UICommand : IUICommand
    {
        private BarItem _item = null;

        public UICommand(BarItem item)
        {
            _item = item;
        }

        #region IUICommand 成员

        public object Item
        {
            get { return _item; }
        }

        public bool Enabled
        {
            get { return _item.Enabled; }
            set { _item.Enabled = value; }
        }

        #endregion
    }
}
