using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using TallaTor.Common;
using TallaTor.Controls;
using TallaTor.Uitity;

namespace TORTANIX.Client.MainView
{
    /// <summary>
    /// 菜单搜索框：输入菜单名称、编码或简拼后回车（或点击按钮），在下拉列表中列出匹配的菜单，双击或回车打开
    /// </summary>
    public class MenuSearchInput
    {
        private readonly IList<SysMenu> _menus;
        private IList<SearchTag> _searchTags = new List<SearchTag>();
        private readonly ListBox _listBox;
        private PopupBaseEdit _edit;

        public MenuSearchInput(IList<SysMenu> menus)
        {
            _menus = menus;
            _listBox = new ListBox { Dock = DockStyle.Fill, DisplayMember = "Name", IntegralHeight = false };
            _listBox.DoubleClick += (sender, e) => OpenSelected();
            _listBox.KeyDown += (sender, e) =>
            {
                if (e.KeyCode == Keys.Enter) OpenSelected();
            };
        }

        /// <summary>
        /// 初始化搜索框
        /// </summary>
        public void InitMenuSearchInput(RepositoryItem edit)
        {
            var popupEdit = edit as RepositoryItemPopupContainerEdit;
            var popupControl = new PopupContainerControl { Size = new Size(260, 200) };
            popupControl.Controls.Add(_listBox);
            popupEdit.PopupControl = popupControl;
            popupEdit.KeyUp += (sender, e) =>
            {
                if (e.KeyCode == Keys.Enter) Search(sender as PopupBaseEdit);
            };
            popupEdit.ButtonClick += (sender, e) =>
            {
                if (e.Button.Kind == ButtonPredefines.Glyph) Search(sender as PopupBaseEdit);
            };
        }

        /// <summary>
        /// 由可打开的菜单（末级菜单）生成搜索项
        /// </summary>
        public void ConvertMenuToSearchTag()
        {
            _searchTags = _menus.Where(menu => menu.IsLastLevel).Select(menu => new SearchTag { Name = menu.Name, Menu = menu }).ToList();
        }

        /// <summary>
        /// 按名称、编码或简拼查找菜单，列在下拉列表中
        /// </summary>
        private void Search(PopupBaseEdit edit)
        {
            var text = Convert.ToString(edit.EditValue).Trim();
            if (text.Length == 0) return;
            var tags = _searchTags.Where(tag => tag.Name.IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0
                || (tag.Menu.Code ?? string.Empty).IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0
                || (tag.Menu.ShortCut ?? string.Empty).IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0).ToArray();
            if (tags.Length == 0)
            {
                MsgBox.Show(string.Format("没有找到与“{0}”匹配的菜单！", text), "提示");
                return;
            }
            _edit = edit;
            _listBox.Items.Clear();
            _listBox.Items.AddRange(tags);
            _listBox.SelectedIndex = 0;
            edit.ShowPopup();
            _listBox.Focus();
        }

        /// <summary>
        /// 打开选中的菜单
        /// </summary>
        private void OpenSelected()
        {
            var tag = _listBox.SelectedItem as SearchTag;
            if (tag == null) return;
            _edit.ClosePopup();
            GlobalContext.ServiceContainer.GetInstance<IMainFormView>().OpenChildForm(tag.Menu);
        }
    }
}
