/*
 * Builds a DevExpress BarManager from a BarManagerConfig. Each BarConfig becomes a bar, and each
 * item config becomes a bar item. The item is linked both into its bar and into one popup menu
 * that is handed back through the ref parameter. GetItem creates items recursively, so button
 * sub-items become drop-down menus. It also sends each item's clicks to the view model's
 * InvokeCommand with the item's command string, and registers one UICommand per command name in
 * the view model's Commands dictionary. Only the Button item type is built; any other type throws.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraBars;
using TallaTor.Config;
using TallaTor.Common;
using TallaTor.Controls.Bar;

namespace TallaTor.Model.Converter
{
    public class BarManagerConverter
    {
        /// <summary>
        /// Receives every click command and owns the Commands dictionary that GetItem fills.
        /// </summary>
        private ViewModel _viewModel = null;
        public BarManagerConverter(ViewModel viewModel)
        {
            this._viewModel = viewModel;
        }
        /// <summary>
        /// Any value the caller passes in popupMenu is replaced by a new menu built on the returned
        /// manager.
        /// </summary>
        public BarManager Initialize(BarManagerConfig barManagerConfig, ref PopupMenu popupMenu)
        {
            // All customization is turned off, so users cannot rearrange or hide the configured
            // bars.
            BarManager barManager = new BarManager()
            {
                AllowCustomization = false,
                AllowQuickCustomization = false,
                AllowMoveBarOnToolbar = false,
                AllowShowToolbarsPopup = false
            };
            // The popup shares the manager, so its links can point at the same BarItem objects as
            // the bars.
            popupMenu = new PopupMenu(barManager);
            
            foreach (BarConfig barConfig in barManagerConfig.Bars)
            {
                DevBar devBar = new DevBar(barConfig);
                // The bar is added to the manager before any links are attached to it.
                barManager.Bars.AddRange(new Bar[] { devBar.Bar });

                foreach (BarItemConfig item in barConfig.Items)
                {
                    BarItem barItem = GetItem(item, barManager);
                    // The item must be in the manager's Items collection for its links to work.
                    barManager.Items.AddRange(new BarItem[] { barItem });
                    // When BeginGroup is true, the link starts a new group in the bar.
                    devBar.Bar.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(barItem, item.BeginGroup) });

                    //增加Popmenu, 如果直接拷贝一个一样的对象，导致item中并不存在这个对象(功能键无效)
                    popupMenu.LinksPersistInfo.Add(new LinkPersistInfo(barItem, item.BeginGroup));
                }
            }
            return barManager;
        }

        /// <summary>
        /// Builds one item and, for a drop-down button, its sub-items through recursion. Sub-items
        /// are added to barManager.Items here. The item that is returned is not added, so the
        /// caller must add it, as Initialize does.
        /// </summary>
        public BarItem GetItem(BarItemConfig itemConfig, BarManager barManager)
        {
            BarItem barItem = null;
            switch (itemConfig.ItemType)
            {
                case TallaTor.Enum.DevBarItemType.Button:
                    {
                        BarButtonItem barButtonItem = new BarButtonItem();
                        // A null or empty SubItems list yields a plain button. Example: two
                        // sub-item configs give a DropDown button whose popup links two items.
                        if (itemConfig.SubItems != null && itemConfig.SubItems.Count > 0)
                        {
                            barButtonItem.ButtonStyle = BarButtonStyle.DropDown;
                            PopupMenu popupMenu = new PopupMenu(barManager);
                            foreach (BarItemConfig subItemConfig in itemConfig.SubItems)
                            {
                                BarItem subBarItem = GetItem(subItemConfig, barManager);
                                popupMenu.LinksPersistInfo.Add(new LinkPersistInfo(subBarItem));
                                barManager.Items.Add(subBarItem);
                            }
                            barButtonItem.DropDownControl = popupMenu;
                        }
                        barItem = barButtonItem;
                    } 
                    break;
                // Radio, Check, TextBox and Combo leave barItem null, so they reach the exception
                // below.
                case TallaTor.Enum.DevBarItemType.Radio:
                    break;
                case TallaTor.Enum.DevBarItemType.Check:
                    break;
                case TallaTor.Enum.DevBarItemType.TextBox:
                    break;
                case TallaTor.Enum.DevBarItemType.Combo:
                    break;
                default:
                    break;
            }
            // Unsupported item types fail here, before any property or handler is set.
            if (barItem == null) throw new Exception(string.Format("类型{0}暂无实现！", itemConfig.ItemType.ToString()));
            //自定义属性的实现
            switch (itemConfig.Alignment)
            {
                // Any Alignment value not listed leaves the item's Alignment as it was.
                case TallaTor.Enum.BarAlignment.Left:
                    barItem.Alignment = BarItemLinkAlignment.Left;
                    break;
                case TallaTor.Enum.BarAlignment.Right:
                    barItem.Alignment = BarItemLinkAlignment.Right;
                    break;
                case TallaTor.Enum.BarAlignment.Default:
                    barItem.Alignment = BarItemLinkAlignment.Default;
                    break;
                default:
                    break;
            }
            barItem.Caption = itemConfig.Caption;
            // The tooltip reuses the caption text.
            barItem.Hint = itemConfig.Caption;
            barItem.Glyph = itemConfig.Image;
            // Tag holds the command string, the same key that is used in the Commands dictionary.
            barItem.Tag = itemConfig.Command;
            barItem.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            barItem.ItemShortcut = new BarShortcut(itemConfig.ShortCut);
            // The delegate captures this call's itemConfig, so each item invokes its own command.
            barItem.ItemClick += delegate(object sender, ItemClickEventArgs e)
            {
                this._viewModel.InvokeCommand(itemConfig.Command);
            };
            
            // Only the first item built for a command name is registered, and later duplicates are
            // ignored. Sub-items pass this point before their parent does, so their commands
            // register first.
            if(!_viewModel.Commands.ContainsKey(itemConfig.Command))
            {
                _viewModel.Commands.Add(itemConfig.Command, new UICommand(barItem));
            }
            return barItem;
        }
    }
}
