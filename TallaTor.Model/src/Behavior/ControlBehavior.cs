/*
 * Sets up Return-key navigation over a ControlCollection. Each registered control gets a KeyUp
 * handler on its underlying WinForms control. Pressing Return moves focus to the next control in
 * the collection's index order that is not read-only, wrapping past the end.
 */
using System.Linq;
using TallaTor.Common;
using TallaTor.Controls.Form;

namespace TallaTor.Model.Behavior
{
    public class ControlBehavior
    {
        public static void RegisterSwitchEvent(ControlCollection collection)
        {
            foreach (var ctl in collection.Controls)
            {
                System.Windows.Forms.Control control = null;
                // A CsoEditor is hooked through its PopupContainerEdit, and every other control
                // through its Owner, so the handler is attached to a different object depending on
                // the type.
                if (ctl is CsoEditor)
                {
                    var cso = ctl as CsoEditor;
                    control = cso.PopupContainerEdit;
                }
                else
                {
                    control = ctl.Owner;
                }
                control.KeyUp += (sender, e) =>
                    {
                        if (e.KeyCode == System.Windows.Forms.Keys.Return)
                        {
                            IUIControl current = null;
                            // Key events from the popup editor come from the inner DevExpress
                            // control, so the IUIControl is taken from its Parent; any other
                            // sender is cast directly.
                            if (sender is DevExpress.XtraEditors.PopupContainerEdit)
                            {
                                current = (sender as System.Windows.Forms.Control).Parent as IUIControl;
                            }
                            else
                            {
                               current = sender as IUIControl;
                            }
                            // The next control that is not read-only; with none, the loop ends
                            // back at the current one.
                            IUIControl start = current;
                            do
                            {
                                current = collection.Next(current);
                            }
                            while (current.ReadOnly && current != start);
                            current.Owner.Focus();
                            current.Owner.Select();
                        }
                    };
            }
        }
    }
}
