/*
 * Drop-down control that lets the user pick one leaf menu from a popup tree. InitLayout takes the
 * main form's menu list, appends the two CustomMenu entries and loads the root level, which is the
 * menus whose ParentId is "/". Each deeper level is loaded only when its parent node is first
 * expanded, by matching child ParentId to the parent's Id. A mouse-down focuses the node under the
 * cursor, and the double-click handler reads that focused node. Double-clicking a leaf sets
 * SelectMenu and closes the popup, and the editor's Delete button clears the selection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TallaTor.Common;
using TallaTor.Uitity;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

namespace TORTANIX.Client
{
    /// <summary>
    /// 菜单选择器
    /// </summary>
    public partial class MenuSelector : XtraUserControl
    {
        #region 私有字段

        /// <summary>
        /// 菜单列表
        /// </summary>
        private IList<SysMenu> _menus;

        /// <summary>
        /// 选择的菜单
        /// </summary>
        private SysMenu _selectMenu;

        #endregion

        #region 构造函数
        /// <summary>
        /// 无参数构造函数
        /// </summary>
        public MenuSelector()
        {
            InitializeComponent();
        }
        #endregion
        #region 公共属性

        /// <summary>
        /// 选择菜单
        /// </summary>
        public SysMenu SelectMenu
        {
            get { return _selectMenu; }
            // The editor text always follows the selection: a menu shows its Name, and null clears
            // the text.
            set
            {
                _selectMenu = value;
                popupContainerEdit.EditValue = _selectMenu == null ? null : _selectMenu.Name;
            }
        }
        /// <summary>
        /// 是否可用
        /// </summary>
        public Boolean Enabled
        {
            get { return base.Enabled; }
            // This property hides Control.Enabled rather than overriding it, so the popup editor
            // is also switched only when the property is set through a MenuSelector reference.
            set
            {
                base.Enabled = value;
                popupContainerEdit.Enabled = value;
            }

        }

        /// <summary>
        /// PopupContainerEdit类型对外公开
        /// </summary>
        public PopupContainerEdit PopupContainerEdit { get { return popupContainerEdit; } }
        #endregion

        #region 公共方法
        /// <summary>
        /// 菜单是否已存在
        /// </summary>
        /// <param name="sysMenu"></param>
        /// <returns></returns>
        public bool ExistsMenu(SysMenu sysMenu)
        {
            // Matches on Id, not on reference. _menus is filled in InitLayout, so calling this
            // before layout has run throws a NullReferenceException.
            return _menus.Count(menu => menu.Id == sysMenu.Id) > 0;
        }
        #endregion

        #region 私有实现
        /// <summary>
        /// 初始化页面布局
        /// </summary>
        protected override void InitLayout()
        {
            // PlugInService registers IMainFormView with a container-controlled lifetime, so this
            // resolves the same main form instance on each call.
            var mainForm = GlobalContext.ServiceContainer.GetInstance<IMainFormView>();
            _menus = mainForm.Menus;
            _menus.Add(CustomMenu.Scheduler);
            _menus.Add(CustomMenu.DefaultPage);
            // "/" is the ParentId that marks top-level menus.
            LoadDataToTreeList("/", null);
            base.InitLayout();
        }

        /// <summary>
        /// 加载树列表
        /// </summary>
        /// <param name="parentId"></param>
        /// <param name="parentNode"></param>
        private void LoadDataToTreeList(string parentId, TreeListNode parentNode)
        {
            // Begin/EndUnboundLoad group all appends into one tree update.
            tlMenu.BeginUnboundLoad();
            var result = _menus.Where(menu => menu.ParentId == parentId);
            foreach (var m in result)
            {
                var node = tlMenu.AppendNode(new[] { m.Name }, parentNode);
                // Tag keeps the SysMenu so the expand and double-click handlers can read it back
                // from the node.
                node.Tag = m;
                // Non-leaf nodes get an expand button before any children exist; expanding one
                // raises BeforeExpand, which loads its children.
                node.HasChildren = !m.IsLastLevel;
            }

            tlMenu.EndUnboundLoad();
        }

        /// <summary>
        /// 树展开之前事件，处理子节点加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TlMenuBeforeExpand(object sender, BeforeExpandEventArgs e)
        {
            var menu = e.Node.Tag as SysMenu;
            // Lazy load, once: the menu's Id is the ParentId of its children.
            if (menu == null || menu.IsLastLevel || e.Node.Nodes.Count > 0)
                return;
            // For example, expanding a menu with Id "X" appends every menu whose ParentId is "X"
            // under that node.
            LoadDataToTreeList(menu.Id, e.Node);
        }

        /// <summary>
        /// 树的鼠标按下事件（左键点击选中菜单）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TlMenuMouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            var info = tlMenu.CalcHitInfo(e.Location);
            if (info.Node != null)
            {

                // The double-click handler reads FocusedNode, so focus must already follow the
                // clicked node here.
                tlMenu.FocusedNode = info.Node;
            }
            else
            {
                // A click on empty space clears the focus, so a later double-click there finds no
                // menu.
                tlMenu.FocusedNode = null;
            }
        }
        /// <summary>
        /// 鼠标双击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TlMenuMouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            var info = tlMenu.CalcHitInfo(e.Location);
            if (info.HitInfoType == HitInfoType.Cell || info.HitInfoType == HitInfoType.Column)
            {
                // FocusedNode was set by the preceding MouseDown on the same cell.
                var menu = tlMenu.FocusedNode.Tag as SysMenu;
                if (menu != null)
                {
                    // Non-leaf menus cannot be chosen; the popup stays open.
                    if (!menu.IsLastLevel) return;
                    popupContainerEdit.EditValue = menu.Name;
                    SelectMenu = menu;
                    // The popup closes only after a leaf has been chosen.
                    popupContainerEdit.ClosePopup();
                }
            }
        }
        /// <summary>
        /// 按钮编辑器按钮点击事件（X按钮被点击）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PopupContainerEditButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            //选中清除的X按钮
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                // Only the Delete button clears the selection; the Combo button opens the popup
                // through the editor itself.
                popupContainerEdit.EditValue = null;
                SelectMenu = null;
            }
        }
        #endregion
    }
}
