/*
 * Builds a data-entry view from a ViewConfig: an embedded borderless form with a bottom-tabbed
 * browse page and detail page, plus toolbars, grids and forms made by the bar, grid, form and
 * data-bind converters. All of these share one ViewModel. Initialize only builds the shell and
 * wires events; the toolbars and browse grid are created when the form is first shown, and then
 * the "Load" command runs. The detail page is built lazily on the first tab change, then bound,
 * and the "MainTab" command is invoked. The built form is reachable only through the view model's
 * Controls under the config's Tag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTab;
using DevExpress.XtraLayout;
using System.Drawing;
using TallaTor.Controls.Bar;
using TallaTor.Controls.Form;
using TallaTor.Config;
using TallaTor.Common;
using TallaTor.Controls;

namespace TallaTor.Model.Converter
{
    public class ViewConverter 
    {
        private ViewConfig _viewConfig = null;
        private ViewModel _viewModel = null;
        private BarManagerConverter _barManagerConverter = null;
        private GridConverter _gridConverter = null;
        private FormConverter _formConverter = null;
        private DataBindConverter _dataBindConverter = null;
        /// <summary>
        /// Also stores the config on the view model and passes that same view model to every
        /// sub-converter, so everything they build works on shared state.
        /// </summary>
        public ViewConverter(ViewConfig viewConfig, ViewModel viewModel)
        {
            _viewConfig = viewConfig;
            _viewModel = viewModel;
            _viewModel.ViewConfig = viewConfig;
            _barManagerConverter = new BarManagerConverter(viewModel);
            _gridConverter = new GridConverter(viewModel);
            _formConverter = new FormConverter(viewModel);
            _dataBindConverter = new DataBindConverter(viewModel);
        }
        public void Initialize()
        {
            // The form is made non-top-level and docked to fill so it can be hosted inside another
            // container; KeyPreview lets the form see key presses before its child controls do.
            DevForm devForm = new DevForm();
            devForm.Form.SuspendLayout();
            devForm.Form.Text = _viewConfig.Caption;
            devForm.Form.Size = _viewConfig.Size;
            devForm.Form.FormBorderStyle = FormBorderStyle.None;
            devForm.Form.TopLevel = false;
            devForm.Form.Dock = DockStyle.Fill;
            devForm.Form.KeyPreview = true;
            devForm.Form.FormClosing += (sender, e) =>
            {
                // EndCurrentEdit first pushes any pending edit from bound controls into MasterSet,
                // so GetChanges includes it. When there are changes the user is asked: Yes
                // discards them and lets the form close, No cancels the close and keeps them.
                _viewModel.BindContext.EndCurrentEdit();
                DataSet changes = _viewModel.MasterSet.GetChanges();
                if (changes != null)
                {
                    DialogResult dr = MsgBox.Show("是否放弃当前修改？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dr == DialogResult.Yes)
                    {
                        _viewModel.MasterSet.RejectChanges();
                    }
                    else
                    {
                        e.Cancel = true;
                    }
                }
            };
            // The tab control is registered as "MainTab" before its pages exist; page 0 is the
            // browse list and page 1 the detail view, which later code addresses by index.
            var tabContainer = new XtraTabControl() { Dock = DockStyle.Fill, HeaderLocation = TabHeaderLocation.Bottom };
            _viewModel.Controls.Add("MainTab", new DevTabControl(tabContainer));
            tabContainer.SuspendLayout();
            XtraTabPage mainPage = new XtraTabPage() { Text = "浏览" };
            XtraTabPage detailPage = new XtraTabPage() { Text = "明细" };
            tabContainer.TabPages.AddRange(new XtraTabPage[] { mainPage, detailPage });
            tabContainer.SelectedTabPageIndex = 0;
            tabContainer.ResumeLayout();
            devForm.Form.Controls.Add(tabContainer);
            // Space toggles between the two pages, which also fires the SelectedPageChanged
            // handler below.
            tabContainer.KeyUp += (sender, e) =>
                {
                    if (e.KeyCode == Keys.Space)
                    {
                        if (tabContainer.SelectedTabPage == mainPage)
                            tabContainer.SelectedTabPage = detailPage;
                        else
                            tabContainer.SelectedTabPage = mainPage;
                    }
                };
            //子表格
            BarManager barManager = null;
            // Until BindCompleted is set, the first page change builds the detail area and primary
            // form, then binds, and later changes wait for that binding; afterwards only switching
            // to the detail tab (index 1) rebinds and reruns the "MainTab" command.
            bool detailAreaBuilt = false;
            tabContainer.SelectedPageChanged += new TabPageChangedEventHandler((sender, e) =>
            {
                if (!_viewModel.BindCompleted)
                {
                    if (detailAreaBuilt) return;
                    detailAreaBuilt = true;
                    //绑定子表格
                    Task.Factory.StartNew(() => { devForm.Form.Invoke(
                        (MethodInvoker)delegate()
                        {
                            // barManager is the captured local assigned in the Shown handler and
                            // is read only when this delegate runs, so detail-page bars depend on
                            // the Shown work having completed first.
                            this.InitDetailArea(detailPage, _viewConfig.DetailAreas, barManager);
                            this.InitPrimaryForm(detailPage, _viewConfig.PrimaryForm); 
                        });
                    }).ContinueWith(task =>
                    {
                        // StartNew only defers the work, because each body is marshalled back to
                        // the UI thread by Invoke; controls are therefore created on that thread.
                        // The continuation binds only after the detail controls exist, and
                        // DoEvents first processes pending window messages such as layout of the
                        // new controls.
                        devForm.Form.Invoke((MethodInvoker)delegate()
                        {
                            Application.DoEvents();
                            _dataBindConverter.BindDetailPage("MainTab");
                            _viewModel.InvokeCommand("MainTab");
                        });
                    });
                }
                else
                {
                    // Once binding is complete, only switches to the detail tab act; switching
                    // back to the browse tab does nothing here.
                    if (tabContainer.SelectedTabPageIndex == 1)
                    {
                        Task.Factory.StartNew(() =>
                        {
                            devForm.Form.Invoke((MethodInvoker)delegate()
                               {
                                   _dataBindConverter.BindDetailPage("MainTab");
                                   _viewModel.InvokeCommand("MainTab");
                               });
                        });

                    }
                }
            });
            devForm.Form.ResumeLayout();
            PopupMenu popupMenu = null;
            // popupMenu is filled through ref by InitBarManager and then handed to the browse grid
            // for its right-click menu.
            devForm.Form.Shown += (sender, e) =>
            {
                Task.Factory.StartNew(() =>
                {
                    devForm.Form.Invoke((MethodInvoker)delegate()
                    {
                        barManager = InitBarManager(devForm.Form, _viewConfig.BarManager, ref popupMenu);
                        // The browse area needs popupMenu, so it is built after InitBarManager
                        // within the same UI-thread call.
                        InitBrowseArea(mainPage, _viewConfig.BrowseArea, popupMenu);
                    });
                }).ContinueWith(task =>
                {
                    devForm.Form.Invoke((MethodInvoker)delegate()
                    {
                        // "Load" runs in a continuation so the grid and toolbars already exist
                        // when data arrives; if building them failed, the failure is shown instead.
                        if (task.IsFaulted)
                        {
                            MsgBox.Show(task.Exception.InnerException.GetBaseException().Message);
                            return;
                        }
                        _viewModel.InvokeCommand("Load");
                    });
                });
            };
            // When the Tag is already present, the existing entry is kept and this form is not
            // registered.
            if (!_viewModel.Controls.ContainsKey(_viewConfig.Tag))
            {
                _viewModel.Controls.Add(_viewConfig.Tag, devForm);
            }
        }
        /// <summary>
        /// Creates the four edge dock controls the bar manager needs, takes the configured manager
        /// (and its popup menu via ref) from the bar converter, and attaches both to the form.
        /// BeginInit and EndInit bracket the setup so the manager applies it as one batch.
        /// </summary>
        private BarManager InitBarManager(XtraForm form, BarManagerConfig barManagerConfig, ref PopupMenu popupMenu)
        {
            //top dock control
            BarDockControl barDockControl1 = new BarDockControl();
            barDockControl1.CausesValidation = false;
            barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            barDockControl1.Location = new System.Drawing.Point(0, 0);
            barDockControl1.Size = new System.Drawing.Size(692, 24);
            //bottom dock control
            BarDockControl barDockControl2 = new BarDockControl();
            barDockControl2.CausesValidation = false;
            barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            barDockControl2.Location = new System.Drawing.Point(0, 493);
            barDockControl2.Size = new System.Drawing.Size(692, 0);
            //left dock control
            BarDockControl barDockControl3 = new BarDockControl();
            barDockControl3.CausesValidation = false;
            barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            barDockControl3.Location = new System.Drawing.Point(0, 24);
            barDockControl3.Size = new System.Drawing.Size(0, 469);
            //right dock control
            BarDockControl barDockControl4 = new BarDockControl();
            barDockControl4.CausesValidation = false;
            barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            barDockControl4.Location = new System.Drawing.Point(692, 24);
            barDockControl4.Size = new System.Drawing.Size(0, 469);
            BarManager barManager = _barManagerConverter.Initialize(barManagerConfig, ref popupMenu);
            ((System.ComponentModel.ISupportInitialize)(barManager)).BeginInit();
            barManager.DockControls.Add(barDockControl1);
            barManager.DockControls.Add(barDockControl2);
            barManager.DockControls.Add(barDockControl3);
            barManager.DockControls.Add(barDockControl4);
            barManager.Form = form;
            ((System.ComponentModel.ISupportInitialize)(barManager)).EndInit();
            // Top is added last, and WinForms docks the last-added control first, so the top strip
            // spans the full width and the left and right strips fit between top and bottom.
            form.Controls.Add(barDockControl3);
            form.Controls.Add(barDockControl4);
            form.Controls.Add(barDockControl2);
            form.Controls.Add(barDockControl1);
            return barManager;
        }
        /// <summary>
        /// Builds the browse grid and wires its mouse handlers. Records in Parameter the master
        /// table fields under "MasterTableField" and every grid and lookup config found in the
        /// forms under "GridList".
        /// </summary>
        private void InitBrowseArea(XtraTabPage mainPage, GridConfig browserConfig, PopupMenu popupMenu)
        {
            mainPage.SuspendLayout();
            var gridControl = _gridConverter.Initialize(browserConfig);
            gridControl.MouseClick += (sender, e) =>
            {
                // Clicks with no focused row (a negative handle) do nothing. RefreshCommand runs
                // on every valid click; on a right click each menu link is then shown only if it
                // is enabled, so disabled commands are hidden instead of greyed out.
                if (gridControl.MainGridView.FocusedRowHandle < 0) return;
                _viewModel.RefreshCommand("MouseClick");
                if (e.Button == MouseButtons.Right)
                {
                    foreach (BarItemLink item in popupMenu.ItemLinks)
                    {
                        item.Visible = item.Enabled;
                    }
                    popupMenu.ShowPopup(System.Windows.Forms.Control.MousePosition);
                }
            };
            gridControl.MouseDoubleClick += (sender, e) =>
            {
                // Double-clicking a row switches the grid's tab control to page 1, which fires
                // SelectedPageChanged and so builds or rebinds the detail page.
                if (gridControl.MainGridView.FocusedRowHandle < 0) return;
                (gridControl.Parent as XtraTabPage).TabControl.SelectedTabPageIndex = 1;
            };
            mainPage.Controls.Add(gridControl);
            mainPage.ResumeLayout();
            //主表名
            DetailPageConfig otherPage = _viewModel.ViewConfig.DetailAreas.FirstOrDefault(page => page.Tag == "Other");
            // The master table is the primary form plus the form of the detail page tagged "Other"
            // if one exists; with no such page, only PrimaryForm is passed.
            _viewModel.Parameter.AddTableField(otherPage != null ? new TableConfig[] { _viewConfig.PrimaryForm, otherPage.Form } : new TableConfig[] { _viewConfig.PrimaryForm }, "MasterTableField");
            IList<GridConfig> configList = new List<GridConfig>();
            IList<LookUpConfig> lookUpList = new List<LookUpConfig>();
            // ParseGridList appends into the shared lists, so together they collect grid and
            // lookup configs from the primary form and from every detail page that has a form.
            _formConverter.ParseGridList(_viewConfig.PrimaryForm, configList, lookUpList);
            foreach (DetailPageConfig pageConfig in _viewConfig.DetailAreas)
            {
                if (pageConfig.Form != null)
                {
                    _formConverter.ParseGridList(pageConfig.Form, configList, lookUpList);
                }
            }
            _viewModel.Parameter.AddTableField(configList, lookUpList, "GridList");
        }
        /// <summary>
        /// Places the primary form in a borderless panel docked at the top of the detail page. The
        /// form is laid out for the page's size, and then the panel shrinks to the form's height.
        /// </summary>
        private void InitPrimaryForm(XtraTabPage detailPage, TableConfig tableConfig)
        {
            var itemsPanel = new PanelControl() { BorderStyle = BorderStyles.NoBorder };
            itemsPanel.SuspendLayout();
            itemsPanel.Size = detailPage.Size;
            itemsPanel.Dock = DockStyle.Top;
            var control = _formConverter.Initialize(tableConfig, itemsPanel.Size);
            itemsPanel.Height = control.Height;
            itemsPanel.Controls.Add(control);
            detailPage.Controls.Add(itemsPanel);
            itemsPanel.ResumeLayout();
        }
        /// <summary>
        /// Returns early when there are no detail pages, leaving "DetailTab" and DetailTableField
        /// unset. Otherwise each config becomes a tab in a nested tab control: a page with neither
        /// grid nor bar holds only its form, and every other page gets a filling panel for grid and
        /// bar above a bottom panel for the form.
        /// </summary>
        private void InitDetailArea(XtraTabPage detailPage, List<DetailPageConfig> detailPages, BarManager barManager)
        {
            if (detailPages == null || detailPages.Count < 1) return;
            var tabControl = new XtraTabControl();
            tabControl.SuspendLayout();
            tabControl.Dock = DockStyle.Fill;
            var tables = new List<string>();
            foreach (var page in detailPages)
            {
                var tabPage = new XtraTabPage();
                tabPage.Text = page.Caption;
                tabPage.Tag = page.Tag;
                if (page.Grid == null && page.Bar == null)
                {
                    if (page.Form != null)
                    {
                        DevExpress.XtraLayout.LayoutControl formControl = _formConverter.Initialize(page.Form, detailPage.Size);
                        tabPage.Controls.Add(formControl);
                    }
                }
                else
                {
                    var detailControl = new PanelControl() { BorderStyle = BorderStyles.NoBorder, Dock = DockStyle.Fill };
                    var formPanel = new PanelControl() { BorderStyle = BorderStyles.NoBorder, Dock = DockStyle.Bottom };
                    if (page.Grid != null)
                    {
                        var gridControl = _gridConverter.Initialize(page.Grid);
                        detailControl.Controls.Add(gridControl);
                    }
                    if (page.Bar != null)
                    {
                        // The page's bar sits in its own standalone strip, 25 pixels high, at the
                        // bottom of the grid panel and registered with the shared barManager. Each
                        // item comes from the bar converter and is linked with its BeginGroup
                        // flag.
                        var statusBar = new StandaloneBarDockControl();
                        statusBar.Height = 25;
                        statusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
                        var barControl = new DevBar(page.Bar);
                        barControl.Bar.StandaloneBarDockControl = statusBar;
                        ((System.ComponentModel.ISupportInitialize)(barManager)).BeginInit();
                        barManager.DockControls.Add(statusBar);
                        barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] { barControl.Bar });
                        foreach (var config in page.Bar.Items)
                        {
                            var item = _barManagerConverter.GetItem(config, barManager);
                            barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] { item });
                            barControl.Bar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(item, config.BeginGroup) });
                        }
                        ((System.ComponentModel.ISupportInitialize)(barManager)).EndInit();
                        detailControl.Controls.Add(statusBar);
                    }
                    if (page.Form != null)
                    {
                        // The form panel takes the form's height, so the grid panel keeps the rest
                        // of the tab.
                        DevExpress.XtraLayout.LayoutControl formControl = _formConverter.Initialize(page.Form, formPanel.Size);
                        formPanel.Height = formControl.Height;
                        formPanel.Controls.Add(formControl);
                    }
                    // detailControl is added first, so the bottom-docked formPanel is laid out
                    // before it and the fill panel takes only the remaining space.
                    tabPage.Controls.AddRange(new PanelControl[] { detailControl, formPanel });
                    // TableName and Fields come from this page's grid, just built; a page without
                    // a grid has no detail table. For example, a table T with fields A and B gives
                    // "T:A,B". Entries are joined with "|" in DetailTableField.
                    if (page.Grid != null)
                        tables.Add(string.Format("{0}:{1}", _gridConverter.TableName, string.Join(",", _gridConverter.Fields)));
                }
                tabControl.TabPages.Add(tabPage);
            }
            tabControl.SelectedTabPageIndex = 0;
            tabControl.ResumeLayout();
            detailPage.Controls.Add(tabControl);
            _viewModel.Controls.Add("DetailTab", new DevTabControl(tabControl));
            // With no grid pages the list is empty, and so is the joined value.
            _viewModel.Parameter["DetailTableField"] = string.Join("|", tables);
        }
    }
}
