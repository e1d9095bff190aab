/*
 * Holds, for a DevExpress XtraForm, a panel with two SimpleButtons, a tab control with seven tab
 * pages, three ExtendGridControl grids each paired with a GridView, a BarManager with bars and bar
 * items, and a large set of label, text, spin, lookup and memo editors. Four DataTable fields, a
 * string key and a CurrencyManager hold the form's data state beside the controls. The only logic
 * here is the Dispose override, which releases the components container before handing off to the
 * base form.
 */
#region Using Directives
using DevExpress.Utils;
using DevExpress.XtraEditors;
using TallaTor.Model;
using System.Data;
using System.Windows.Forms;
#endregion

namespace TORTANIX.Model.Unit
{
    public partial class ResultDetailForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// These fields have no initializers, so each starts as null; code that touches a control
        /// before it is created and assigned gets a NullReferenceException.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        /// <summary>
        /// The XtraTabPage fields are separate objects, and a page is only shown by this
        /// XtraTabControl once it is in the control's TabPages collection.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        /// <summary>
        /// ExtendGridControl is used the same way here as a DevExpress grid, with a GridView field
        /// alongside it as the view that draws its rows; ResultGrid and AssginGrid below follow the
        /// same grid-plus-view pairing.
        /// </summary>
        private TallaTor.Controls.Grid.ExtendGridControl TableGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        /// <summary>
        /// A StandaloneBarDockControl lets a bar dock inside a container on the form instead of
        /// along a form edge.
        /// </summary>
        private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControl1;
        /// <summary>
        /// The BarManager owns the bars, their BarButtonItem and BarCheckItem entries, and the dock
        /// controls, and raises item click events through them.
        /// </summary>
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.Bar bar2;
        /// <summary>
        /// The four BarDockControls are the top, bottom, left and right edge docks the BarManager
        /// places around the form.
        /// </summary>
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        /// <summary>
        /// BarButtonItem clicks arrive through the BarManager's item events rather than as ordinary
        /// Control clicks.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem bbiAdd;
        private DevExpress.XtraBars.BarButtonItem bbiDelete;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private DevExpress.XtraEditors.LabelControl labelControl42;
        private DevExpress.XtraEditors.LabelControl labelControl43;
        private DevExpress.XtraEditors.TextEdit tephone;
        private DevExpress.XtraEditors.TextEdit teFuzeren1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage6;
        private DevExpress.XtraBars.BarButtonItem bbiAddKt;
        private DevExpress.XtraBars.BarButtonItem bbiDeleteKt;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage7;
        /// <summary>
        /// This second standalone dock, with bar3 and its two items, repeats the docking
        /// arrangement of standaloneBarDockControl1 and bar2.
        /// </summary>
        private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControl3;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarButtonItem bbiAddYear;
        private DevExpress.XtraBars.BarButtonItem bbiDeleteYear;
        /// <summary>
        /// ResultGrid is another ExtendGridControl, with gridView3 as its view.
        /// </summary>
        private TallaTor.Controls.Grid.ExtendGridControl ResultGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        /// <summary>
        /// Each TextEdit exposes its content through EditValue as an object and through Text as a
        /// string, and the two can differ when a format or mask is applied.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit teCode0;
        private DevExpress.XtraEditors.LabelControl labelControl35;
        private DevExpress.XtraEditors.TextEdit teSxxK;
        private DevExpress.XtraEditors.LabelControl labelControl33;
        private DevExpress.XtraEditors.TextEdit teRange;
        private DevExpress.XtraEditors.LabelControl labelControl34;
        private DevExpress.XtraEditors.TextEdit teResearchMode;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.TextEdit teResultMode;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.TextEdit teResultProperty;
        private DevExpress.XtraEditors.TextEdit teKeyword;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit tePart;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit teResultName;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit textEdit7;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.TextEdit textEdit4;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit textEdit5;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.TextEdit textEdit6;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.TextEdit textEdit8;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.TextEdit textEdit9;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.TextEdit textEdit10;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.TextEdit textEdit11;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.LabelControl labelControl60;
        private DevExpress.XtraEditors.TextEdit textEdit18;
        private DevExpress.XtraEditors.LabelControl labelControl58;
        private DevExpress.XtraEditors.TextEdit textEdit19;
        private DevExpress.XtraEditors.LabelControl labelControl59;
        private DevExpress.XtraEditors.TextEdit textEdit16;
        private DevExpress.XtraEditors.LabelControl labelControl56;
        private DevExpress.XtraEditors.TextEdit textEdit17;
        private DevExpress.XtraEditors.LabelControl labelControl57;
        private DevExpress.XtraEditors.LabelControl labelControl37;
        private DevExpress.XtraEditors.TextEdit textEdit12;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.TextEdit textEdit13;
        private DevExpress.XtraEditors.LabelControl labelControl36;
        /// <summary>
        /// A LookUpEdit shows rows from its data source in a drop-down, displays one field and
        /// stores another as EditValue, so its value is only meaningful once a data source and
        /// those members are set.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl64;
        private DevExpress.XtraEditors.LabelControl labelControl65;
        private DevExpress.XtraEditors.LabelControl labelControl66;
        private DevExpress.XtraEditors.LabelControl labelControl67;
        private DevExpress.XtraEditors.LabelControl labelControl38;
        private DevExpress.XtraEditors.LabelControl labelControl62;
        private DevExpress.XtraEditors.LabelControl labelControl63;
        /// <summary>
        /// SpinEdit keeps its number in a decimal Value, and limits and increment come from its
        /// properties, so reading it as int or double needs a conversion.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spinEdit2;
        private DevExpress.XtraEditors.SpinEdit spinEdit1;
        private DevExpress.XtraEditors.SpinEdit spinEdit3;
        private DevExpress.XtraEditors.SpinEdit spinEdit4;
        private DevExpress.XtraEditors.SpinEdit spinEdit5;
        private DevExpress.XtraEditors.LabelControl labelControl68;
        private DevExpress.XtraEditors.LabelControl labelControl69;
        private DevExpress.XtraEditors.SpinEdit spinEdit7;
        private DevExpress.XtraEditors.LabelControl labelControl70;
        private DevExpress.XtraEditors.SpinEdit spinEdit8;
        private DevExpress.XtraEditors.SpinEdit spinEdit9;
        private DevExpress.XtraEditors.LabelControl labelControl71;
        private DevExpress.XtraEditors.SpinEdit spinEdit10;
        private DevExpress.XtraEditors.SpinEdit spinEdit12;
        private DevExpress.XtraEditors.SpinEdit spinEdit11;
        private DevExpress.XtraEditors.TextEdit textEdit22;
        private DevExpress.XtraEditors.LabelControl labelControl40;
        private DevExpress.XtraEditors.TextEdit textEdit20;
        private DevExpress.XtraEditors.TextEdit textEdit21;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private DevExpress.XtraEditors.LabelControl labelControl39;
        private DevExpress.XtraEditors.TextEdit textEdit14;
        private DevExpress.XtraEditors.TextEdit textEdit15;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.TextEdit textEdit23;
        private DevExpress.XtraEditors.LabelControl labelControl41;
        private DevExpress.XtraEditors.LabelControl labelControl72;
        private DevExpress.XtraEditors.TextEdit textEdit24;
        private DevExpress.XtraEditors.TextEdit textEdit25;
        private DevExpress.XtraEditors.LabelControl labelControl73;
        private DevExpress.XtraEditors.LabelControl labelControl74;
        private DevExpress.XtraEditors.TextEdit textEdit27;
        private DevExpress.XtraEditors.LabelControl labelControl76;
        private DevExpress.XtraEditors.TextEdit textEdit26;
        private DevExpress.XtraEditors.LabelControl labelControl75;
        private DevExpress.XtraEditors.TextEdit textEdit28;
        private DevExpress.XtraEditors.LabelControl labelControl77;
        private DevExpress.XtraEditors.TextEdit textEdit29;
        private DevExpress.XtraEditors.LabelControl labelControl78;
        private DevExpress.XtraEditors.TextEdit textEdit30;
        private DevExpress.XtraEditors.LabelControl labelControl79;
        private DevExpress.XtraEditors.TextEdit textEdit32;
        private DevExpress.XtraEditors.LabelControl labelControl81;
        private DevExpress.XtraEditors.TextEdit textEdit31;
        private DevExpress.XtraEditors.LabelControl labelControl80;
        private DevExpress.XtraEditors.TextEdit textEdit40;
        private DevExpress.XtraEditors.LabelControl labelControl89;
        private DevExpress.XtraEditors.TextEdit textEdit41;
        private DevExpress.XtraEditors.LabelControl labelControl90;
        private DevExpress.XtraEditors.TextEdit textEdit42;
        private DevExpress.XtraEditors.LabelControl labelControl91;
        private DevExpress.XtraEditors.TextEdit textEdit43;
        private DevExpress.XtraEditors.LabelControl labelControl92;
        private DevExpress.XtraEditors.TextEdit textEdit36;
        private DevExpress.XtraEditors.LabelControl labelControl85;
        private DevExpress.XtraEditors.TextEdit textEdit37;
        private DevExpress.XtraEditors.LabelControl labelControl86;
        private DevExpress.XtraEditors.TextEdit textEdit38;
        private DevExpress.XtraEditors.LabelControl labelControl87;
        private DevExpress.XtraEditors.TextEdit textEdit39;
        private DevExpress.XtraEditors.LabelControl labelControl88;
        private DevExpress.XtraEditors.LabelControl labelControl84;
        private DevExpress.XtraEditors.TextEdit textEdit34;
        private DevExpress.XtraEditors.LabelControl labelControl83;
        private DevExpress.XtraEditors.TextEdit textEdit33;
        private DevExpress.XtraEditors.LabelControl labelControl82;
        private DevExpress.XtraEditors.TextEdit textEdit44;
        private DevExpress.XtraEditors.TextEdit textEdit45;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.TextEdit textEdit46;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        /// <summary>
        /// GroupBox is the standard Windows Forms control rather than a DevExpress one, so it
        /// follows WinForms look and layout instead of the DevExpress skin.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// MemoEdit is the multi-line text editor and, like TextEdit, reports its content through
        /// EditValue and Text.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit meKeTiYiTuo;
        /// <summary>
        /// AssginGrid is the third ExtendGridControl, with gridView2 as its view and
        /// standaloneBarDockControl2 with bar1 as the matching bar area.
        /// </summary>
        private TallaTor.Controls.Grid.ExtendGridControl AssginGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControl2;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        /// <summary>
        /// A BarCheckItem keeps a Checked state that flips on each click, unlike the
        /// BarButtonItems, which only raise a click.
        /// </summary>
        private DevExpress.XtraBars.BarCheckItem barCheckItem1;
        /// <summary>
        /// lookUpEdit2 to lookUpEdit5 are further LookUpEdit drop-downs with the same need for a
        /// data source before their values are meaningful.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit2;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit3;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit4;
        private System.Windows.Forms.GroupBox groupBox2;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit5;
        /// <summary>
        /// The four DataTables are plain fields, null until assigned, so code that binds or reads
        /// them must run after they are filled.
        /// </summary>
        private System.Data.DataTable firstTable;
        private System.Data.DataTable secondTable;
        private System.Data.DataTable thirdTable;
        private System.Data.DataTable fourthTable;
        /// <summary>
        /// keyValue defaults to null, so callers comparing or concatenating it should expect that
        /// before it is set.
        /// </summary>
        private string keyValue;
        /// <summary>
        /// A CurrencyManager tracks the current position in a list bound to controls; moving its
        /// Position changes which row every control bound to that same source shows, and the field
        /// stays null until it is taken from the form's BindingContext.
        /// </summary>
        private System.Windows.Forms.CurrencyManager currencyManager;

        /// <summary>
        /// With disposing true, the call comes from Dispose() and managed resources are released;
        /// with false, it comes from finalization and only the base class runs, since other managed
        /// objects may already be finalized.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposing the components container also disposes every component added to it; the
            // null check covers a form where that container was never created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call runs on both paths and comes last, so the form's own handle and child
            // controls are released after the container's components.
            base.Dispose(disposing);
        }
    }
}
