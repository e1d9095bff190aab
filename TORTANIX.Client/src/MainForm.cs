/*
 * Hosts the main window: a ribbon shell with a dockable menu tree on the left, tabbed MDI child
 * screens, a skin chooser, a history drop-down and a red status caption. Construction may first
 * run an organisation data sync, then builds the controls and wires events. The Shown handler
 * loads data, builds the menu tree from the user's menu table and opens the saved home page. The
 * tree, the history popup and the status-bar buttons all open screens through OpenChildForm, which
 * checks authentication, reuses an open child with the same menu Id and records history. A timer
 * refreshes the caption off the UI thread, and the _logout flag links the logout button, the
 * closing prompt and the restart on exit.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.ViewInfo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTab;
using DevExpress.XtraTabbedMdi;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using TallaTor.Communication;
using TallaTor.Common;
using TallaTor.Uitity;
using TORTANIX.Util;
using TORTANIX.Access;
using TallaTor.Controls;
using TORTANIX.Client.MainView;
using TallaTor.Config;

namespace TORTANIX.Client
{
    public class MainForm : RibbonForm, IMainFormView
    {
        /// <summary>
        /// The organisation sync runs before InitializeComponent, so it happens before any control
        /// of this form exists. With an organisation id, it syncs only when that id already has a
        /// local ThisOrganization row. Without an id, it syncs only when count is zero.
        /// </summary>
        public MainForm()
        {
            var orgId = SecurityUtil.ClientSession.OrganizationId;
            // The count is read on every path, but only the branch without an organisation id uses
            // it.
            var count=BusinessDbUtil.ExecuteScalar(string.Format("SELECT count(*) FROM ThisOrganization")).ConvertInt32();
            if (!string.IsNullOrEmpty(orgId))
            {
                // Doubling single quotes keeps an id that contains a quote inside the SQL literal.
                // For example, a'b becomes 'a''b'.
                var dt=BusinessDbUtil.GetDataTable(string.Format("SELECT * FROM ThisOrganization where Guid='{0}'", orgId.Replace("'", "''")));
                if (dt.Rows.Count != 0)
                {
                    // SyncData runs on the calling thread and nothing here catches its exceptions,
                    // so a failed sync stops the form from being constructed.
                    SyncData();
                }
            }
            else if (count==0)
            {
                SyncData();
            }
            // InitializeComponent must come before InitEvent, because InitEvent subscribes to
            // tlMenu and other designer-created fields that are null until then.
            InitializeComponent();
            InitEvent();
        }

        /// <summary>
        /// Filled by the background step of InitMenu and read by its UI step afterwards. It is null
        /// before the menu loads.
        /// </summary>
        private DataTable _menuTable = null;
        /// <summary>
        /// Set only by the logout button and cleared when the closing prompt is declined. The
        /// closing prompt and the ApplicationExit handler both read it.
        /// </summary>
        private bool _logout = false;
        /// <summary>
        /// Created in InitMenu once Menus is complete. It is null until the menu has loaded.
        /// </summary>
        private MenuSearchInput _searchInput = null;
        /// <summary>
        /// Created in InitData and appended to by OpenChildForm, oldest first, with no two entries
        /// sharing an Id.
        /// </summary>
        private IList<SysMenu> _historyMenus = null;

        #region Datas...

        /// <summary>
        /// Counts project applications of the current organisation with Status below 3 and IsAudit
        /// other than 1. SysObject.DateFilter is appended to the WHERE clause as it stands. Quotes
        /// in the id are doubled, and a null id becomes an empty string.
        /// </summary>
        private int GetUnCheckData()
        {
            // The id is put in a list so the IN clause can be built by joining. With one id "abc"
            // the clause reads OrgId IN ('abc').
            var orgIds = new List<string>();
            orgIds.Add(SecurityUtil.ClientSession.OrganizationId);
            object result = BusinessDbUtil.ExecuteScalar(string.Format(
                "SELECT COUNT(*) FROM V_Project WHERE OrgId IN ({0}) AND Status<3 AND IsAudit<>1{1}",
                string.Join(",", orgIds.Select(item => string.Format("'{0}'", (item ?? string.Empty).Replace("'", "''")))), SysObject.DateFilter));
            return result.ConvertInt32();
        }

        private void InitData()
        {
            // This caption is shown at once. The background task below may replace it once the
            // count arrives.
            bbiInfo.Caption = string.Format("欢迎，{0}！", SecurityUtil.ClientSession.UserName);
            // The count is fetched off the UI thread, and the caption set back on it. The plain
            // welcome caption set above stays unless the count is above zero.
            System.Threading.Tasks.Task.Factory.StartNew(() =>
            {
                var count = GetUnCheckData();
                if (count > 0)
                {
                    BeginInvoke((Action)(() => bbiInfo.Caption = string.Format("欢迎，{0},您有{1}个项目申请需审核！", SecurityUtil.ClientSession.UserName, count)));
                }
            });
            // Menus must exist before InitMenu appends to it. Each run of InitData replaces it
            // with a new empty list.
            Menus = new List<SysMenu>();
            //皮肤
            foreach (SkinContainer skinContainer in SkinManager.Default.Skins)
            {
                // The item for the skin currently in use starts checked.
                var isChecked = UserLookAndFeel.Default.SkinName == skinContainer.SkinName;
                // The skin name goes in Tag as well as the caption, so the click handler can
                // compare names without reading the caption.
                var bbi = Ribbon.Items.CreateCheckItem(skinContainer.SkinName, isChecked);
                bbi.Tag = skinContainer.SkinName;

                // Each click re-checks every skin item against the chosen name, so exactly one
                // item stays checked.
                bbi.ItemClick += (o, e) =>
                {
                    var skinName = e.Item.Tag.ToString();
                    UserLookAndFeel.Default.SetSkinStyle(skinName);
                    foreach (BarCheckItemLink item in bbiSkin.ItemLinks)
                    {
                        // Each link in bbiSkin was created as a check item above, so the cast
                        // yields a BarCheckItem.
                        var bci = item.Item as BarCheckItem;
                        bci.Checked = bci.Tag.ToString() == skinName;
                    }
                };
                bbiSkin.ItemLinks.Add(bbi);
            }
            // Hides the customize button of the ribbon's quick access toolbar.
            Ribbon.Toolbar.ShowCustomizeItem = false;
            _historyMenus = new List<SysMenu>();
            // The history popup is rebuilt from _historyMenus each time it opens, so it always
            // reflects the latest list.
            historyMenu.BeforePopup += (o, e) =>
            {
                // Clearing first stops items from piling up across openings.
                historyMenu.ItemLinks.Clear();
                foreach (var menu in _historyMenus)
                {
                    var item = new BarButtonItem();
                    item.Caption = menu.Name;
                    item.Tag = menu;
                    // The clicked item's Tag holds the SysMenu, so a history entry opens the same
                    // screen as its tree node.
                    item.ItemClick += (fo, fe) => OpenChildForm(fe.Item.Tag as SysMenu);
                    historyMenu.ItemLinks.Add(item);
                }
            };
            // The timer fires every 15000 ms, which is 15 seconds. A System.Timers.Timer raises
            // Elapsed on a thread-pool thread, not the UI thread.
            System.Threading.Tasks.Task.Factory.StartNew(() =>
            {
                var timer = new System.Timers.Timer();
                timer.Enabled = true;
                timer.Interval = 15000;
                timer.Start();
                // The first Elapsed comes one interval after Start, so the caption first refreshes
                // about 15 seconds after InitData.
                timer.Elapsed += new System.Timers.ElapsedEventHandler(GetSubmitNumber);
            });
        }

        private void InitEvent()
        {
            // This runs on Shown, so the window is already visible while data loads. DoEvents lets
            // it paint first. InitData must run before InitMenu because it creates the Menus list
            // that InitMenu fills.
            Shown += (sender, e) =>
            {
                Application.DoEvents();
                //初始化数据
                InitData();
                InitMenu();
                //打开首页
                var firstPage = new FirstPageModel();
                var menu = firstPage.Read();
                if (menu != null)
                {
                    OpenChildForm(menu);
                }
            };
            tlMenu.MouseClick += (sender, e) =>
            {
                // A click outside any node leaves Node null and is ignored.
                var info = tlMenu.CalcHitInfo(e.Location);
                if (info.Node == null) return;
                // Every node's Tag holds the SysMenu that InitMenu attached when it appended the
                // node.
                var menu = info.Node.Tag as SysMenu;
                // Only last-level menus open a screen. Clicks on group nodes do nothing here.
                if (!menu.IsLastLevel)
                {
                    return;
                }

                // Leaf nodes swap between images 0 and 1 on each click. The tree's image list
                // holds exactly two images.
                info.Node.ImageIndex = info.Node.ImageIndex == 0 ? 1 : 0;
                info.Node.StateImageIndex = info.Node.StateImageIndex == 0 ? 1 : 0;
                info.Node.SelectImageIndex = info.Node.SelectImageIndex == 0 ? 1 : 0;
                OpenChildForm(menu);
            };
            //线程等待
            var Publisher = GlobalContext.ServiceContainer.GetInstance<IEventPublisher>();
            // The message replaces the caption only while the marquee shows. Hiding leaves the
            // last message in place for the next time.
            Publisher.OnMargueeProgress += (sender, e) =>
            {
                if (e.IsMarguee)
                {
                    beiProgressBar.Caption = e.Message;
                }
                this.beiProgressBar.Visibility = e.IsMarguee ? BarItemVisibility.Always : BarItemVisibility.Never;
            };
            // After a logout, the executable is started again once the application has exited.
            Application.ApplicationExit += (sender, e) =>
            {
                if (_logout)
                {
                    // Process.Start launches a fresh instance of the same executable, which begins
                    // again from its own startup.
                    Process.Start(System.Windows.Forms.Application.ExecutablePath);
                }
            };
            // Choosing No cancels the close and clears _logout. A later ordinary close is then
            // treated as exit, not logout.
            FormClosing += (sender, e) =>
            {
                // The same handler serves both logout and exit. The flag only picks the verb in
                // the question.
                var msg = _logout ? "注销" : "退出";
                var result = MsgBox.Show(string.Format("确定{0}吗？", msg), "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.No)
                {
                    // Setting Cancel keeps the form and the application running.
                    e.Cancel = true;
                    _logout = false;
                }
            };
        }

        /// <summary>
        /// Builds a two-level tree. The roots are rows with PID '/', and their children are rows
        /// whose PID equals a root's MID. Rows nested deeper are not shown. Siblings are sorted by
        /// MORDER.
        /// </summary>
        private void InitMenu()
        {
            var progressor = GlobalContext.ServiceContainer.GetInstance<IFormProcessor>();
            // The first delegate fetches the menu table. The second delegate builds the tree and
            // search input from that table.
            progressor.AsyncInitialize(tlMenu, () =>
            {
                // The menu table is fetched for the signed-in user's id.
                _menuTable = MenuModel.GetData(SecurityUtil.ClientSession.UserId);
            }, () =>
            {
                tlMenu.ClearNodes();
                // Unbound loading is batched so the tree is not refreshed for every appended node.
                // It must end at EndUnboundLoad below.
                tlMenu.BeginUnboundLoad();
                // DataTable.Select returns the matching rows as an array. Rows with any other PID
                // are left for the child lookup below.
                var rows = _menuTable.Select("PID='/'");
                // LINQ OrderBy is stable, so roots with equal MORDER keep their order in the
                // table.
                foreach (var item in rows.OrderBy(dr => dr["MORDER"].ConvertInt32()))
                {
                    // Every text column is trimmed. IsLastLevel is true only for the exact text
                    // "1", and a DBNull LAYER or MORDER becomes 0.
                    var sysMenu = new SysMenu()
                    {
                        Id = item["MID"].ToString().Trim(),
                        Code = item["MCODE"].ToString().Trim(),
                        Name = item["MNAME"].ToString().Trim(),
                        ParentId = item["PID"].ToString().Trim(),
                        IsLastLevel = item["ISLASTLEVEL"].ToString().Trim() == "1",
                        OpenName = item["OPENNAME"].ToString().Trim(),
                        FileName = item["FILENAME"].ToString().Trim(),
                        FileType = GetFileType(item["FILETYPE"].ToString().Trim()),
                        ParameterList = item["PARAMLIST"].ToString().Trim(),
                        Layer = item["LAYER"].Equals(DBNull.Value) ? 0 : Convert.ToInt32(item["LAYER"]),
                        MOrder = item["MORDER"].Equals(DBNull.Value) ? 0 : Convert.ToInt32(item["MORDER"]),
                        ShortCut = item["SHORTCUT"].ToString().Trim()
                    };
                    // A null parent makes this a root node. The SysMenu goes into the node's Tag
                    // for the click handler.
                    var prentNode = tlMenu.AppendNode(new object[] { sysMenu.Name }, null, sysMenu);

                    prentNode.ImageIndex = 0;
                    prentNode.StateImageIndex = 0;
                    prentNode.SelectImageIndex = 0;
                    // Menus receives each root followed by its children, in the same order the
                    // tree shows them.
                    Menus.Add(sysMenu);
                    // The child filter quotes the root's Id. For Id A1 the filter is PID='A1'.
                    var subRows = _menuTable.Select(string.Format("PID='{0}'", sysMenu.Id));
                    foreach (var subItem in subRows.OrderBy(dr => dr["MORDER"].ConvertInt32()))
                    {
                        var sysMenuSub = new SysMenu()
                        {
                            Id = subItem["MID"].ToString().Trim(),
                            Code = subItem["MCODE"].ToString().Trim(),
                            Name = subItem["MNAME"].ToString().Trim(),
                            ParentId = subItem["PID"].ToString().Trim(),
                            IsLastLevel = subItem["ISLASTLEVEL"].ToString().Trim() == "1",
                            OpenName = subItem["OPENNAME"].ToString().Trim(),
                            FileName = subItem["FILENAME"].ToString().Trim(),
                            FileType = GetFileType(subItem["FILETYPE"].ToString().Trim()),
                            ParameterList = subItem["PARAMLIST"].ToString().Trim(),
                            Layer = subItem["LAYER"].Equals(DBNull.Value) ? 0 : Convert.ToInt32(subItem["LAYER"]),
                            MOrder = subItem["MORDER"].Equals(DBNull.Value) ? 0 : Convert.ToInt32(subItem["MORDER"]),
                            ShortCut = subItem["SHORTCUT"].ToString().Trim()
                        };
                        // Passing prentNode as the parent nests the child under its root.
                        var node = tlMenu.AppendNode(new object[] { sysMenuSub.Name }, prentNode, sysMenuSub);
                        // Child nodes show no image unless selected. Root nodes always start with
                        // image 0.
                        node.ImageIndex = -1;
                        node.SelectImageIndex = 0;
                        node.StateImageIndex = -1;
                        Menus.Add(sysMenuSub);
                    }
                    // Expanding each root at load shows every child without a click.
                    prentNode.ExpandAll();
                }
                tlMenu.EndUnboundLoad();

                // The search input is created only after Menus holds every root and child, so it
                // sees the full menu set.
                _searchInput = new MenuSearchInput(Menus);
                // The search input attaches to the repository editor of the toolbar search box.
                _searchInput.InitMenuSearchInput(searchEditRepository.Edit);
                //必须放在后面执行，不然form将不能被实例化
                System.Threading.Tasks.Task.Factory.StartNew(() =>
                {
                    // ConvertMenuToSearchTag runs on a pool thread, only after the search input
                    // has been attached.
                    _searchInput.ConvertMenuToSearchTag();
                });
            }, "正在加载系统菜单...");
        }

        /// <summary>
        /// Maps the stored FILETYPE code to FileType. An unknown or empty code falls back to
        /// WinformDll, the same as "0".
        /// </summary>
        private FileType GetFileType(string type)
        {
            var fileType = FileType.WinformDll;
            // For example, "2" gives WebType. A code such as "7" matches no case and keeps the
            // WinformDll set above.
            switch (type)
            {
                case "0":
                    fileType = FileType.WinformDll;
                    break;
                case "1":
                    fileType = FileType.UserControlDll;
                    break;
                case "2":
                    fileType = FileType.WebType;
                    break;
                case "3":
                    fileType = FileType.WindowsType;
                    break;
                case "4":
                    fileType = FileType.View;
                    break;
                case "5":
                    fileType = FileType.AccountForm;
                    break;
            }
            return fileType;
        }


        #endregion
        /// <summary>
        /// 系统菜单
        /// </summary>
        public IList<SysMenu> Menus { get; set; }

        /// <summary>
        /// 打开子窗体
        /// </summary>
        /// <param name="menu"></param>
        public void OpenChildForm(SysMenu menu)
        {
            // Any exception from building or showing the screen is caught below and shown as a
            // message, so it does not reach the caller.
            try
            {
                // Without authentication, only the two menus with these fixed ids may open. Every
                // other menu shows the registration notice and returns before any form is created.
                if (!SecurityUtil.ClientSession.IsAuthenticated && menu.Id!="2b3e982d-ce65-4ed9-8d2c-ff260ad5ba81" && menu.Id!="baca4c19-f2ba-4b53-a582-5880816ca4e9")
                {
                    MsgBox.Show("未注册单位无操作权限,审批通过后，请点【同步数据】，并重新登录系统！", "提示");
                    return;
                }
                //检查当前打开窗体是否包含了该菜单对应的窗体,如果是的话只激活该窗体
                var openMenus = MdiChildren.Select((form => form.Tag as SysMenu)).ToList();
                var isInstance = false;
                // An open child form is matched by the Id of the SysMenu stored in its Tag. A
                // match only activates that form and never creates a second instance.
                var openMenu = openMenus.FirstOrDefault(sysMenu => sysMenu.Id == menu.Id);
                if (openMenu != null)
                {
                    isInstance = true;
                    // Every child whose Tag Id matches is activated.
                    foreach (var form in MdiChildren)
                    {
                        var sysMenu = form.Tag as SysMenu;
                        if (sysMenu.Id == openMenu.Id)
                        {
                            form.Activate();
                        }
                    }
                }
                if (!isInstance)
                {
                    // Modeless forms are made borderless, non-top-level and fill-docked so the
                    // tabbed MDI manager can host them. Modal forms keep their own window.
                    var parameter = MenuUI.GetForm(menu);
                    //非模式窗体
                    if (!parameter.IsModel)
                    {
                        //处理子菜单显示,将Form Parent改为Client Panel
                        parameter.Form.FormBorderStyle = FormBorderStyle.None;
                        parameter.Form.TopLevel = false;
                        parameter.Form.Dock = DockStyle.Fill;
                    }
                    if (parameter.IsModel)
                    {
                        // ShowDialog returns only when the dialog closes, so for modal forms the
                        // steps below run after that.
                        parameter.Form.ShowDialog();//模式窗体
                    }
                    else
                    {
                        // Setting MdiParent hands the form to the tabbed MDI manager, which shows
                        // it as a tab page.
                        parameter.Form.MdiParent = this;
                        parameter.Form.Show();
                    }
                    // The first navigation happens right after Show and adds the organisation id
                    // as a query parameter. The Shown handler registered below navigates again to
                    // the same address.
                    if (parameter.Form is WebBrowserForm)
                    {
                        (parameter.Form as WebBrowserForm).NavigateUrl(menu.OpenName + "?OrgId=" + SecurityUtil.ClientSession.OrganizationId);
                    }
                    // The oldest entry is dropped only when the list already holds more than 20.
                    // After the add it can reach 21: 21 entries become 20 after the removal, then
                    // 21 again. A menu already in the list is not added again and keeps its first
                    // position.
                    if (_historyMenus.Count > 20)
                    {
                        _historyMenus.RemoveAt(0);
                    }
                    var historyEntry = _historyMenus.FirstOrDefault(sysMenu => sysMenu.Id == menu.Id);
                    if (historyEntry == null)
                    {
                        _historyMenus.Add(menu);
                    }
                    //加载窗体完成
                    //解决加载主窗体的URL问题,网站DIV加载是异步的,所以上面的URL传入比较早,需要放到加载完毕后执行
                    if (parameter.Form is WebBrowserForm)
                    {
                        var webForm = (parameter.Form as WebBrowserForm);
                        webForm.Shown += (sender, e) =>
                        {
                            webForm.NavigateUrl(menu.OpenName + "?OrgId=" + SecurityUtil.ClientSession.OrganizationId);
                        };
                    }
                }
            }
            catch (Exception ex)
            {
                // Only the exception's message is shown. The stack trace is not kept.
                MsgBox.Show(ex.Message, "提示");
            }
        }

        /// <summary>
        /// Exposes this form through IMainFormView.
        /// </summary>
        public Form Form
        {
            get { return this; }
        }

        /// <summary>
        /// Toggles the menu panel between docked and auto-hide.
        /// </summary>
        private void bbiLeftHide_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (dockPanelLeft.Visibility == DockVisibility.AutoHide)
            {
                dockPanelLeft.Visibility = DockVisibility.Visible;
            }
            else
            {
                dockPanelLeft.Visibility = DockVisibility.AutoHide;
            }
        }

        private void bbiSheulder_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The scheduler menu goes through the same authentication, reuse and history steps as
            // a tree click.
            OpenChildForm(CustomMenu.Scheduler);
        }

        private void bbiLogout_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The flag is set before Close so the closing prompt and the exit handler both see a
            // logout.
            _logout = true;
            // Close raises FormClosing, which shows the confirmation prompt.
            Close();
        }

        private void bbiExit_ItemClick(object sender, ItemClickEventArgs e)
        {
            // _logout is false here, since it is set only just before the logout Close and is
            // cleared when that close is declined.
            Close();
        }

        private void bbiFirstPageSet_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The default-page menu opens through OpenChildForm like any other screen.
            OpenChildForm(CustomMenu.DefaultPage);
        }

        private void bbiFirstPage_ItemClick(object sender, ItemClickEventArgs e)
        {
            var firstPage = new FirstPageModel();
            // Unlike the Shown handler, which opens nothing when no home page is saved, this
            // button falls back to CustomMenu.DefaultPage.
            var firstPageMenu = firstPage.Read() ?? CustomMenu.DefaultPage;
            OpenChildForm(firstPageMenu);
        }

        /// <summary>
        /// Loads TORTANIX.Model.dll from the ModuleModelPlugIn folder under the application base
        /// directory. It then invokes SyncDataForm.SyncData(string, string, int, int) with
        /// "BaseData", "Organization", 1 and 1. The result is not used.
        /// </summary>
        public void SyncData()
        {
            // LoadFile takes an exact path, built from the executable's base directory rather than
            // the working directory.
            Assembly assembly = Assembly.LoadFile(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"ModuleModelPlugIn\TORTANIX.Model.dll"));
            // The type lookup and the instance both use the same full type name. CreateInstance
            // calls its parameterless constructor.
            Type type = assembly.GetType("TORTANIX.Model.Sys.SyncDataForm");
            var syncForm = assembly.CreateInstance("TORTANIX.Model.Sys.SyncDataForm");
            // The four types select the overload whose parameters are exactly string, string, int
            // and int.
            var args = new Type[]{
                Type.GetType("System.String"), Type.GetType("System.String"), Type.GetType("System.Int32"), Type.GetType("System.Int32")
            };
            MethodInfo syncDataMethod = type.GetMethod("SyncData", args);
            // Reflection wraps an exception thrown inside SyncData in a TargetInvocationException.
            syncDataMethod.Invoke(syncForm, new object[]{
                "BaseData", "Organization", 1, 1
            });
        }
        /// <summary>
        /// Timer callback that runs only when ThisOrganization has rows. The remote source must
        /// return three tables, each with at least one row. Table 0 gives the submitted
        /// applications, table 1 the submitted plans, and table 2 the year. That year filters the
        /// local counts of rows with UploadFlag 0. The caption is set on the window's thread.
        /// </summary>
        public void GetSubmitNumber(Object source, System.Timers.ElapsedEventArgs e)
        {
            // This handler runs on a thread-pool thread, so all queries below stay off the UI
            // thread.
            var count = BusinessDbUtil.ExecuteScalar(string.Format("SELECT COUNT(*) FROM ThisOrganization")).ConvertInt32();
            if (count > 0)
            {
                var submitNumberSource = new SourceAgent("SubmitNumberSource");
                submitNumberSource.QueryString["Action"] = "Query";
                submitNumberSource.QueryString["OrgId"] = SecurityUtil.ClientSession.OrganizationId;//机构ID
                var ds = submitNumberSource.Do();
                // Each value is read from the first row of its table and kept as an object, then
                // printed as is in the caption.
                var submittedApplications = ds.Tables[0].Rows[0]["Num"];
                var submittedPlans = ds.Tables[1].Rows[0]["Num"];
                var year = ds.Tables[2].Rows[0]["Yearly"];
                // Convert.ToString turns the year value into text, and a DBNull year becomes an
                // empty string before the quotes are doubled.
                var unsubmittedApplications = BusinessDbUtil.ExecuteScalar(string.Format("SELECT COUNT(*) FROM BureauLevelProject WHERE UploadFlag=0 AND Field6='{0}'", Convert.ToString(year).Replace("'", "''"))).ConvertInt32();
                var unsubmittedPlans = BusinessDbUtil.ExecuteScalar(string.Format("SELECT COUNT(*) FROM BureauLevelProjectPlan WHERE UploadFlag=0 AND Field6='{0}'", Convert.ToString(year).Replace("'", "''"))).ConvertInt32();
                string info = "";
                // The review count is queried again on every tick, so the caption follows new
                // pending reviews.
                var uncheckedCount = GetUnCheckData();
                if (uncheckedCount > 0)
                {
                    info += string.Format("欢迎，{0},您有{1}个项目申请需审核！", SecurityUtil.ClientSession.UserName, uncheckedCount);
                }
                // Both parts can appear together. For example, 2 pending reviews and 1 unsent
                // application give the review sentence followed by the submission sentence. When
                // both counts are zero, the caption falls back to the plain welcome.
                if (unsubmittedApplications + unsubmittedPlans > 0)
                {
                    info += string.Format("申请书已经提交{0}项，未提交{1}；计划书已经提交{2}项，未提交{3}。", submittedApplications, unsubmittedApplications, submittedPlans, unsubmittedPlans);
                }
                if (string.IsNullOrEmpty(info))
                {
                    info = string.Format("欢迎，{0}！", SecurityUtil.ClientSession.UserName);
                }
                // BeginInvoke posts the update to the window's thread without waiting for it.
                BeginInvoke((Action)(() => bbiInfo.Caption = info));
            }
        }

        /// <summary>
        /// Holds designer-created components, which Dispose releases with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Creates and lays out the controls, links the items to the ribbon, page header and status
        /// bar, and attaches the click handlers defined above. The tree's image list holds
        /// left_hide at index 0 and left_show at index 1, the two images a leaf click swaps
        /// between.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.beiProgressBar = new DevExpress.XtraBars.BarEditItem();
            this.riBeiProgressBar = new DevExpress.XtraEditors.Repository.RepositoryItemMarqueeProgressBar();
            this.bbiLeftHide = new DevExpress.XtraBars.BarButtonItem();
            this.bbiSheulder = new DevExpress.XtraBars.BarButtonItem();
            this.bbiSkin = new DevExpress.XtraBars.BarSubItem();
            this.bbiLogout = new DevExpress.XtraBars.BarButtonItem();
            this.bbiExit = new DevExpress.XtraBars.BarButtonItem();
            this.bbiInfo = new DevExpress.XtraBars.BarStaticItem();
            this.searchEditRepository = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemPopupContainerEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.bbiHistory = new DevExpress.XtraBars.BarButtonItem();
            this.historyMenu = new DevExpress.XtraBars.PopupMenu();
            this.bbiFirstPageSet = new DevExpress.XtraBars.BarButtonItem();
            this.bbiFirstPage = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.xtraTabbedMdiManager = new DevExpress.XtraTabbedMdi.XtraTabbedMdiManager();
            this.dockManager = new DevExpress.XtraBars.Docking.DockManager();
            this.dockPanelLeft = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.tlMenu = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.imageListTreeList = new System.Windows.Forms.ImageList();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riBeiProgressBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.historyMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabbedMdiManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager)).BeginInit();
            this.dockPanelLeft.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tlMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.ExpandCollapseItem.Name = "";
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.beiProgressBar,
            this.bbiLeftHide,
            this.bbiSheulder,
            this.bbiSkin,
            this.bbiLogout,
            this.bbiExit,
            this.bbiInfo,
            this.searchEditRepository,
            this.bbiHistory,
            this.bbiFirstPageSet,
            this.bbiFirstPage});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 13;
            this.ribbon.Name = "ribbon";
            this.ribbon.PageHeaderItemLinks.Add(this.bbiInfo);
            this.ribbon.PageHeaderItemLinks.Add(this.bbiSkin);
            this.ribbon.PageHeaderItemLinks.Add(this.bbiLogout);
            this.ribbon.PageHeaderItemLinks.Add(this.bbiExit);
            this.ribbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riBeiProgressBar,
            this.repositoryItemPopupContainerEdit1});
            this.ribbon.Size = new System.Drawing.Size(1125, 50);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.Toolbar.ItemLinks.Add(this.searchEditRepository);
            this.ribbon.Toolbar.ItemLinks.Add(this.bbiHistory);
            // 
            // beiProgressBar
            // 
            this.beiProgressBar.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.beiProgressBar.Caption = "正在努力加载...";
            this.beiProgressBar.Edit = this.riBeiProgressBar;
            this.beiProgressBar.Id = 1;
            this.beiProgressBar.Name = "beiProgressBar";
            this.beiProgressBar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // riBeiProgressBar
            // 
            this.riBeiProgressBar.Name = "riBeiProgressBar";
            // 
            // bbiLeftHide
            // 
            this.bbiLeftHide.Glyph = global::TORTANIX.Client.Properties.Resources.switching;
            this.bbiLeftHide.Hint = "停靠/隐藏菜单";
            this.bbiLeftHide.Id = 2;
            this.bbiLeftHide.Name = "bbiLeftHide";
            this.bbiLeftHide.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiLeftHide_ItemClick);
            // 
            // bbiSheulder
            // 
            this.bbiSheulder.Glyph = global::TORTANIX.Client.Properties.Resources.日程安排;
            this.bbiSheulder.Hint = "日程安排";
            this.bbiSheulder.Id = 3;
            this.bbiSheulder.Name = "bbiSheulder";
            this.bbiSheulder.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiSheulder_ItemClick);
            // 
            // bbiSkin
            // 
            this.bbiSkin.Glyph = global::TORTANIX.Client.Properties.Resources.skin_set;
            this.bbiSkin.Hint = "换肤";
            this.bbiSkin.Id = 5;
            this.bbiSkin.Name = "bbiSkin";
            this.bbiSkin.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.Caption;
            // 
            // bbiLogout
            // 
            this.bbiLogout.Glyph = global::TORTANIX.Client.Properties.Resources.Override;
            this.bbiLogout.Hint = "注销";
            this.bbiLogout.Id = 6;
            this.bbiLogout.Name = "bbiLogout";
            this.bbiLogout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiLogout_ItemClick);
            // 
            // bbiExit
            // 
            this.bbiExit.Glyph = global::TORTANIX.Client.Properties.Resources.Off;
            this.bbiExit.Hint = "退出";
            this.bbiExit.Id = 7;
            this.bbiExit.Name = "bbiExit";
            this.bbiExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiExit_ItemClick);
            // 
            // bbiInfo
            // 
            this.bbiInfo.Caption = "欢迎，管理员！";
            this.bbiInfo.Id = 8;
            this.bbiInfo.Name = "bbiInfo";
            this.bbiInfo.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.Caption;
            this.bbiInfo.TextAlignment = System.Drawing.StringAlignment.Near;
            this.bbiInfo.Appearance.ForeColor = System.Drawing.Color.Red;
            // 
            // searchEditRepository
            // 
            this.searchEditRepository.Edit = this.repositoryItemPopupContainerEdit1;
            this.searchEditRepository.Id = 9;
            this.searchEditRepository.Name = "searchEditRepository";
            this.searchEditRepository.Width = 200;
            // 
            // repositoryItemPopupContainerEdit1
            // 
            this.repositoryItemPopupContainerEdit1.AutoHeight = false;
            this.repositoryItemPopupContainerEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("repositoryItemPopupContainerEdit1.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.repositoryItemPopupContainerEdit1.Name = "repositoryItemPopupContainerEdit1";
            this.repositoryItemPopupContainerEdit1.ShowPopupCloseButton = false;
            this.repositoryItemPopupContainerEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // 
            // bbiHistory
            // 
            this.bbiHistory.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.bbiHistory.DropDownControl = this.historyMenu;
            this.bbiHistory.Glyph = global::TORTANIX.Client.Properties.Resources.菜单2;
            this.bbiHistory.Id = 10;
            this.bbiHistory.Name = "bbiHistory";
            // 
            // historyMenu
            // 
            this.historyMenu.MenuDrawMode = DevExpress.XtraBars.MenuDrawMode.SmallImagesText;
            this.historyMenu.Name = "historyMenu";
            this.historyMenu.Ribbon = this.ribbon;
            // 
            // bbiFirstPageSet
            // 
            this.bbiFirstPageSet.Glyph = global::TORTANIX.Client.Properties.Resources.设置2;
            this.bbiFirstPageSet.Hint = "首页设置";
            this.bbiFirstPageSet.Id = 11;
            this.bbiFirstPageSet.Name = "bbiFirstPageSet";
            this.bbiFirstPageSet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiFirstPageSet_ItemClick);
            // 
            // bbiFirstPage
            // 
            this.bbiFirstPage.Glyph = global::TORTANIX.Client.Properties.Resources.流程导航;
            this.bbiFirstPage.Hint = "首页";
            this.bbiFirstPage.Id = 12;
            this.bbiFirstPage.Name = "bbiFirstPage";
            this.bbiFirstPage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiFirstPage_ItemClick);
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.ItemLinks.Add(this.beiProgressBar);
            this.ribbonStatusBar.ItemLinks.Add(this.bbiLeftHide);
            this.ribbonStatusBar.ItemLinks.Add(this.bbiSheulder);
            this.ribbonStatusBar.ItemLinks.Add(this.bbiFirstPage);
            this.ribbonStatusBar.ItemLinks.Add(this.bbiFirstPageSet);
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 687);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(1125, 31);
            // 
            // xtraTabbedMdiManager
            // 
            this.xtraTabbedMdiManager.ClosePageButtonShowMode = DevExpress.XtraTab.ClosePageButtonShowMode.InAllTabPageHeaders;
            this.xtraTabbedMdiManager.MdiParent = this;
            this.xtraTabbedMdiManager.ShowFloatingDropHint = DevExpress.Utils.DefaultBoolean.True;
            // 
            // dockManager
            // 
            this.dockManager.Form = this;
            this.dockManager.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockPanelLeft});
            this.dockManager.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            // 
            // dockPanelLeft
            // 
            this.dockPanelLeft.Controls.Add(this.dockPanel1_Container);
            this.dockPanelLeft.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dockPanelLeft.ID = new System.Guid("ed2e385c-a3c7-43db-8fc7-28b9eeee8cad");
            this.dockPanelLeft.Location = new System.Drawing.Point(0, 50);
            this.dockPanelLeft.Name = "dockPanelLeft";
            this.dockPanelLeft.OriginalSize = new System.Drawing.Size(200, 200);
            this.dockPanelLeft.Size = new System.Drawing.Size(200, 637);
            this.dockPanelLeft.Text = "系统菜单";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.tlMenu);
            this.dockPanel1_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(192, 610);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // tlMenu
            // 
            this.tlMenu.Appearance.CustomizationFormHint.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tlMenu.Appearance.CustomizationFormHint.Options.UseFont = true;
            this.tlMenu.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tlMenu.Appearance.Row.Options.UseFont = true;
            this.tlMenu.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1});
            this.tlMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlMenu.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tlMenu.Location = new System.Drawing.Point(0, 0);
            this.tlMenu.Name = "tlMenu";
            this.tlMenu.OptionsBehavior.Editable = false;
            this.tlMenu.OptionsSelection.InvertSelection = true;
            this.tlMenu.OptionsView.ShowColumns = false;
            this.tlMenu.OptionsView.ShowHorzLines = false;
            this.tlMenu.OptionsView.ShowIndicator = false;
            this.tlMenu.OptionsView.ShowVertLines = false;
            this.tlMenu.RowHeight = 30;
            this.tlMenu.SelectImageList = this.imageListTreeList;
            this.tlMenu.Size = new System.Drawing.Size(192, 610);
            this.tlMenu.TabIndex = 0;
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.Caption = "treeListColumn1";
            this.treeListColumn1.FieldName = "treeListColumn1";
            this.treeListColumn1.MinWidth = 33;
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 0;
            // 
            // imageListTreeList
            // 
            this.imageListTreeList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListTreeList.ImageStream")));
            this.imageListTreeList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListTreeList.Images.SetKeyName(0, "left_hide.png");
            this.imageListTreeList.Images.SetKeyName(1, "left_show.png");
            // 
            // MainForm
            // 
            this.AllowMdiBar = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1125, 718);
            this.Controls.Add(this.dockPanelLeft);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.IsMdiContainer = true;
            this.Name = "MainForm";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "TORTANIX";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riBeiProgressBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.historyMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabbedMdiManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager)).EndInit();
            this.dockPanelLeft.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tlMenu)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        /// <summary>
        /// Shows MDI children as tabs, with a close button on each tab header.
        /// </summary>
        private DevExpress.XtraTabbedMdi.XtraTabbedMdiManager xtraTabbedMdiManager;
        /// <summary>
        /// Holds the menu tree. bbiLeftHide switches it between docked and auto-hide.
        /// </summary>
        private DevExpress.XtraBars.Docking.DockPanel dockPanelLeft;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraBars.Docking.DockManager dockManager;
        /// <summary>
        /// Menu tree with a root level and one child level. Each node's Tag holds its SysMenu.
        /// </summary>
        private DevExpress.XtraTreeList.TreeList tlMenu;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private System.Windows.Forms.ImageList imageListTreeList;
        /// <summary>
        /// Hidden until a marquee event asks to show it.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem beiProgressBar;
        private DevExpress.XtraEditors.Repository.RepositoryItemMarqueeProgressBar riBeiProgressBar;
        private DevExpress.XtraBars.BarButtonItem bbiLeftHide;
        private DevExpress.XtraBars.BarButtonItem bbiSheulder;
        private DevExpress.XtraBars.BarSubItem bbiSkin;
        private DevExpress.XtraBars.BarButtonItem bbiLogout;
        private DevExpress.XtraBars.BarButtonItem bbiExit;
        /// <summary>
        /// Status caption written by InitData and by each timer tick.
        /// </summary>
        private DevExpress.XtraBars.BarStaticItem bbiInfo;
        private DevExpress.XtraBars.BarEditItem searchEditRepository;
        private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit repositoryItemPopupContainerEdit1;
        /// <summary>
        /// Drop-down of bbiHistory, rebuilt from _historyMenus before each popup.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu historyMenu;
        private DevExpress.XtraBars.BarButtonItem bbiHistory;
        private DevExpress.XtraBars.BarButtonItem bbiFirstPageSet;
        private DevExpress.XtraBars.BarButtonItem bbiFirstPage;
    }
}
