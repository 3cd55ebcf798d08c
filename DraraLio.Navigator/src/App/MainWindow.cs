namespace App
{
    using System;
    using System.Collections.Generic;
    using System.Configuration;
    using System.Linq;
    using System.Windows.Forms;
    using App.Alerts;
    using App.Controls;
    using App.Controls2;
    using App.Drawing;
    using App.Menus;
    using App.MenuTree;
    using App.Popups;
    using DraraLio;
    using JALDETRO.UIFramework;
    using JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS;
    using JALDETRO.UIFramework.Multiprocess;
    using Telerik.WinControls.UI;
    using MenuEntry = DraraLio.Data.DataEntity.MenuDataEntity;

    /// <summary>
    /// The main window after login: the themed chrome, the left pane with the favourites, and the
    /// program tabs starting with HOME. It is the menu view (IMenuView) the menu popup works on.
    /// </summary>
    public partial class MainWindow : ResizableForm, IMenuView
    {
        private readonly UserT user;
        private readonly StimeUseImpossRoleGroupNoVO serviceRole;
        private readonly MenuTreeManager favoriteManager;

        public MainWindow(UserT user, StimeUseImpossRoleGroupNoVO serviceRole)
        {
            this.user = user;
            this.serviceRole = serviceRole;
            this.InitializeComponent();
            this.Resizable = true;
            this.statusLabel.Text = this.GetUserText();

            this.dialog.ActionPanel.AddClickHandler(delegate { this.WindowState = FormWindowState.Minimized; });
            this.dialog.FirstPanel.AddClickHandler(delegate { this.Close(); });
            PanelLayout.SetPanels(this.workArea, this.leftPane, this.splitter, this.tabs);
            // The header follows the left pane; this runs after PanelLayout's own handler.
            this.splitter.AddMouseUpRaisedHandler(delegate { ResizeHelper.MovePanelTo(this.splitter.Left); });
            this.searchBox.PreviewKeyDown += delegate(object sender, PreviewKeyDownEventArgs e)
            {
                PreviewKeyDownEventHandler handler = this.PreviewKeyDownEvent;
                if (handler != null)
                {
                    handler(sender, e);
                }
            };
            this.favoritesTree.MenuExecuted += this.FavoritesTree_MenuExecuted;

            this.favoriteManager = new MenuTreeManager();
            this.favoriteManager.PopulateTree(this.favoritesTree, true);
            foreach (RadTreeNode node in this.favoritesTree.Nodes)
            {
                node.Expanded = true;
            }
            this.OpenHome();
            MenuControls.Attach(this, this.menuBar);
            this.JoinMenus();
            WorkerToMainCommand.ShellCommand = this;
        }

        public IEnumerable<MenuEntry> MenuDataEntity { get; set; }

        public RadTextBox SearchBox
        {
            get { return this.searchBox; }
        }

        public Label StatusLabel
        {
            get { return this.statusLabel; }
        }

        public Label TitleLabel
        {
            get { return this.titleLabel; }
        }

        public Form OwnerForm
        {
            get { return this; }
        }

        public event RadTreeView.TreeViewEventHandler TreeViewEvent;

        public event ListViewItemMouseEventHandler ListViewItemMouseEvent;

        public event PreviewKeyDownEventHandler PreviewKeyDownEvent;

        /// <summary>
        /// The three parts take the work area's height; the tabs take the width right of the
        /// splitter.
        /// </summary>
        private void workArea_Resize(object sender, System.EventArgs e)
        {
            int height = this.workArea.ClientSize.Height;
            this.leftPane.Height = height;
            this.splitter.Height = height;
            this.tabs.Height = height;
            this.tabs.Width = System.Math.Max(0, this.workArea.ClientSize.Width - this.tabs.Left);
        }

        /// <summary>
        /// Where a program's module is found (Program.Main hands it over); the programs open in
        /// worker processes only when it is set and the worker pool runs (WorkerProxyPool.Run).
        /// </summary>
        public IProfileCatalogManager ProfileCatalog { get; set; }

        /// <summary>
        /// Opens the program of a menu entry in a tab titled by the menu, or selects its tab when it
        /// is open already.
        /// </summary>
        private void OpenProgram(MenuEntry menu)
        {
            DocumentPage open = this.tabs.Pages.OfType<DocumentPage>().FirstOrDefault(p => p.ProgramId == menu.ProgramId);
            if (open != null)
            {
                this.tabs.SelectedPage = open;
                return;
            }

            DocumentPage page = new DocumentPage { ProgramId = menu.ProgramId };
            page.Controls.Add(new Label
            {
                Dock = DockStyle.Fill,
                TextAlign = System.Drawing.ContentAlignment.MiddleCenter,
                Text = menu.ProgramName + " (" + menu.ProgramId + ")"
            });
            this.tabs.InsertPageTitled(page, menu.ProgramName);
            if (this.ProfileCatalog != null && WorkerProxyPool.Instance.InitializeContext != null)
            {
                try
                {
                    this.LoadWorker(page, menu);
                }
                catch (Exception ex)
                {
                    // The page keeps its label; the reason is shown (no module, no worker).
                    MessageDialog.ShowWithCaption(this, ex.Message, menu.ProgramName);
                }
            }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            this.favoriteManager.SaveFavorites(this.favoritesTree);
            base.OnFormClosing(e);
        }

        private void FavoritesTree_MenuExecuted(object sender, RadTreeViewEventArgs e)
        {
            this.OpenProgram((MenuEntry)e.Node.Tag);
            RadTreeView.TreeViewEventHandler handler = this.TreeViewEvent;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        private void OpenHome()
        {
            DocumentPage home = new DocumentPage { ProgramId = GlobalConst.HomeTab, IsPinned = true };
            home.Controls.Add(new Label
            {
                Dock = DockStyle.Fill,
                TextAlign = System.Drawing.ContentAlignment.MiddleCenter,
                Text = this.Text + "\r\n\r\n" + this.statusLabel.Text
            });
            this.tabs.InsertPageTitled(home, GlobalConst.HomeTab);
        }

        private string GetUserText()
        {
            string role = this.serviceRole == null ? string.Empty : this.serviceRole.svcRoleNm;
            if (this.user == null || this.user.UserLoginCategories == null)
            {
                return role;
            }
            string text = string.Join(", ", this.user.UserLoginCategories.Select(c => c.UserTpnm));
            return string.IsNullOrEmpty(role) ? text : text + " / " + role;
        }

        /// <summary>
        /// Shows the program in a worker process (its view is WPF, in the worker): a worker that
        /// still holds the view is taken back, else one is loaded with the program's module and
        /// builds the view; then the page shows the worker's window.
        /// </summary>
        private void LoadWorker(DocumentPage page, MenuEntry menu)
        {
            page.IsBusy = true;
            try
            {
                WorkerProxy worker = WorkerProxyPool.Instance.GetFreeWorkerOf(menu.ProgramId);
                if (worker == null)
                {
                    ModuleT module = this.ProfileCatalog.GetModule(menu.ProgramId);
                    worker = WorkerProxyPool.Instance.GetModuleLoaded(module.ModuleFilePath, false);
                    try
                    {
                        this.CreateView(worker, module, page, menu);
                    }
                    catch
                    {
                        // A worker that failed to build the view is given back: it ends and leaves the pool.
                        worker.Dispose(true);
                        throw;
                    }
                }
                worker.CloseRequested += delegate { this.tabs.ClosePage(page); };
                page.AttachWorker(worker);
            }
            finally
            {
                page.IsBusy = false;
            }
        }

        /// <summary>
        /// Has the worker load the program's module and build its view with the user's session,
        /// and waits until the view is built or the worker has ended.
        /// </summary>
        private void CreateView(WorkerProxy worker, ModuleT module, DocumentPage page, MenuEntry menu)
        {
            if (!worker.WorkerContext.IsModuleLoaded)
            {
                worker.LoadAssembly(module.ModuleFilePath);
            }
            ViewContext context = ViewContext.Create(menu.ProgramId, null, this.user, this.session, null, false);
            context.FullTypeName = module.GetView(menu.ProgramId).ViewTypeFullName;
            context.ViewTitle = page.Text;
            context.MenuSeq = menu.MenuId;
            context.IsValidView = true;
            // As ViewManager.CreateWorker does, the detail business divisions are not sent: their
            // VOs' change handlers do not serialize.
            if (context.UserSession != null)
            {
                context.UserSession.UserDtailBizdivs = null;
            }
            worker.CreateView(context);
            int seconds;
            if (!int.TryParse(ConfigurationManager.AppSettings["CreateViewTimeout"], out seconds))
            {
                seconds = 30;
            }
            if (!worker.CallbackEventNotifier.WaitOne(seconds * 1000))
            {
                throw new InvalidOperationException("Create View failed by timeout.");
            }
            if (worker.IsDisposed || !worker.WorkerContext.IsAlive())
            {
                throw new InvalidOperationException(worker + " ended before it created the view.");
            }
        }
    }
}
