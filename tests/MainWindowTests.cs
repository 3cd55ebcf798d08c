using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Threading;
using System.Windows.Forms;
using App;
using App.Alerts;
using App.Controls;
using App.Controls2;
using App.Menus;
using App.Popups;
using DraraLio;
using JALDETRO.UIFramework;
using JALDETRO.UIFramework.DataModel;
using JALDETRO.UIFramework.Infrastructure.Properties;
using JALDETRO.UIFramework.Multiprocess;
using Telerik.WinControls.UI;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The Navigator's main window (001) as Main opens it after a sign-in on the login screen,
    /// against the server stand-in of the login tests: its chrome and licence check, the left pane,
    /// the favourites kept in the per-user settings, the program tabs and their menu, the menu
    /// popup, the authority switch and the lock view. The licence check refuses, so the header and
    /// content take no input from a user; the tests raise the controls' own events behind it. The
    /// per-user settings file goes to a folder of the test run (XDG_CONFIG_HOME).
    /// </summary>
    [Collection("Login")]
    public class MainWindowTests
    {
        static MainWindowTests()
        {
            string config = Path.Combine(Path.GetTempPath(), "MainWindowTests-" + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", config);
        }

        private static void OnSta(Action body)
        {
            MenusTests.OnSta(body);
        }

        /// <summary>Favourites as stored: one root folder with the given programs.</summary>
        private static void StoreFavorites(params string[] programs)
        {
            var root = new MenuT { Uuid = "FAV", Text = "즐겨찾기", MenuType = MenuTypeT.Folder };
            long seq = 10;
            foreach (string name in programs)
                root.SubMenu.Add(new MenuT { Uuid = "PGM_" + name, Text = name, MenuSeq = ++seq, MenuType = MenuTypeT.ProgramMenuType });
            PerUserSettings.Default.Favorite = new MenuTCollection { root };
            PerUserSettings.Default.Save();
        }

        /// <summary>
        /// As Main does: the login screen signs in (admin, or as <paramref name="signIn"/> works
        /// it), and the main window opens with its user and service role.
        /// </summary>
        private static MainWindow Open(Action<LoginForm> signIn = null)
        {
            var login = new LoginForm(false);
            login.Shown += (s, e) => login.BeginInvoke(new Action(() =>
            {
                if (signIn != null)
                    signIn(login);
                else
                    LoginTests.SignIn(login, "admin", "admin1234");
                if (login.Visible && login.DialogResult == DialogResult.None)
                    Find<Button>(login, "btnCancel").PerformClick();
            }));
            Assert.Equal(DialogResult.OK, login.ShowDialog());
            var window = new MainWindow(login.User, login.SelectedServiceRole);
            window.Show();
            Application.DoEvents();
            return window;
        }

        private static T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true).Single();
        }

        private static void Mouse(Control control, string method, MouseButtons button, Point at)
        {
            MenusTests.Call(control, method, new MouseEventArgs(button, 1, at.X, at.Y, 0));
        }

        private static void Click(Control control, MouseButtons button, Point at)
        {
            Mouse(control, "OnMouseDown", button, at);
            Mouse(control, "OnMouseUp", button, at);
        }

        private static Point On(RadTreeNode node)
        {
            return new Point(node.Bounds.X + 4, node.Bounds.Y + 4);
        }

        /// <summary>Runs a command of the favourites tree's context menu on a node (a right click opens it).</summary>
        private static void TreeCommand(MenuTreeView tree, RadTreeNode node, string item)
        {
            Click(tree, MouseButtons.Right, On(node));
            RadContextMenu menu = MenusTests.Field<RadContextMenu>(tree, "ModuleSubmenu");
            menu.Items[item].PerformClick();
            menu.DropDown.Close();
            Application.DoEvents();
        }

        /// <summary>Runs a command of the tab menu on a tab (a right click on it opens the menu).</summary>
        private static void TabCommand(DocumentTabs tabs, RadPageViewPage page, string text)
        {
            Rectangle tab = tabs.GetTabRect(tabs.Pages.IndexOf(page));
            Mouse(tabs, "OnMouseUp", MouseButtons.Right, new Point(tab.X + 4, tab.Y + 4));
            tabs.TabContextMenu.Items.Cast<ToolStripItem>().Single(i => i.Text == text).PerformClick();
            tabs.TabContextMenu.DropDown.Close();
            Application.DoEvents();
        }

        /// <summary>Opens a program as a user does, by a click on its favourite; gives back its tab.</summary>
        private static DocumentPage Program(MainWindow window, string name)
        {
            MenuTreeView tree = Find<MenuTreeView>(window, "favoritesTree");
            Click(tree, MouseButtons.Left, On(tree.Nodes[0].Nodes.Single(n => n.Text == name)));
            return (DocumentPage)Find<DocumentTabs>(window, "tabs").SelectedPage;
        }

        private static string[] Names(RadTreeNodeCollection nodes)
        {
            return nodes.Select(n => n.Text).ToArray();
        }

        private static string[] Titles(DocumentTabs tabs)
        {
            return tabs.Pages.Select(p => p.Text).ToArray();
        }

        [Fact]
        public void OpensWithChromeLeftPaneFavouritesAndHome_LicenceRefused()
        {
            OnSta(() =>
            {
                StoreFavorites("A", "B");
                using (MainWindow window = Open())
                {
                    ThemedDialog dialog = Find<ThemedDialog>(window, "dialog");
                    SplitterBar leftPane = Find<SplitterBar>(window, "leftPane");
                    MenuTreeView tree = Find<MenuTreeView>(window, "favoritesTree");
                    Assert.Equal("내부사용자", window.StatusLabel.Text);
                    Assert.True(dialog.RightPanel.Contains(window.StatusLabel));
                    Assert.True(leftPane.Contains(window.SearchBox) && leftPane.Contains(tree));
                    Assert.Equal(new[] { "즐겨찾기" }, Names(tree.Nodes));
                    Assert.Equal(new[] { "A", "B" }, Names(tree.Nodes[0].Nodes));
                    Assert.Equal(GlobalConst.HomeTab, ((DocumentPage)Find<DocumentTabs>(window, "tabs").Pages.Single()).ProgramId);

                    // The licence check refuses: no licence, the sign-in strip says so; a sign-in is refused too.
                    Label error = Find<Label>(dialog, "label_Error");
                    Assert.True(error.Parent.Parent.Visible);
                    Assert.False(dialog.ContentPanel.Enabled || dialog.HeaderPanel.Enabled);
                    Assert.Contains("라이선스가 확인되지 않았습니다", error.Text);
                    Find<Control>(dialog, "textBox_Username").Text = "someone";
                    Find<Control>(dialog, "textBox_Password").Text = "secret";
                    Find<Button>(dialog, "button_Login").PerformClick();
                    Assert.True(error.Parent.Parent.Visible);
                    Assert.False(dialog.ContentPanel.Enabled || dialog.HeaderPanel.Enabled);
                    Assert.Contains("라이선스를 확인할 수 없습니다", error.Text);
                    window.Close();
                }
            });
        }

        /// <summary>
        /// After sign-in the framework holds the login mode chosen on the login screen as the
        /// user's login type, and the authority the switch shows (업무); the header names the
        /// chosen role and the user's ID.
        /// </summary>
        [Fact]
        public void LoginModeAuthorityAndHeader_FollowTheSignedInUser()
        {
            OnSta(() =>
            {
                // What the framework holds when the program starts.
                CommunicationData.UserLoginType = LoginType.Center;
                CommunicationData.SwitchUserAccs = ChangeAuthorityDiv.Counselling;
                StoreFavorites("A");
                using (MainWindow window = Open(f =>
                {
                    MenusTests.Call(Find<Label>(f, "lblLoginMaintenance"), "OnClick", EventArgs.Empty);
                    LoginTests.SignInChoosingTheSecondRole(f);
                }))
                {
                    Assert.Equal(LoginType.Save, CommunicationData.UserLoginType);
                    Assert.Equal(ChangeAuthorityDiv.Business, CommunicationData.SwitchUserAccs);
                    Assert.Equal("외부사용자, 내부사용자 / 승인자", window.StatusLabel.Text);
                    Assert.Equal("user01", Find<Label>(window, "lblStaffId").Text);
                    window.Close();
                }
            });
        }

        [Fact]
        public void AuthoritySwitch_HandsTheAuthorityOn()
        {
            OnSta(() =>
            {
                StoreFavorites("A");
                using (MainWindow window = Open())
                {
                    MenusTests.Call(Find<Button>(window, "btnAuthority"), "OnClick", EventArgs.Empty);
                    AuthorityControl authority = Application.OpenForms.OfType<ReportRecord>().Where(r => r.Visible).Select(r => r.Content).OfType<AuthorityControl>().Single();
                    Find<Button>(authority, "btnCounselling").PerformClick();
                    Assert.Equal(ChangeAuthorityDiv.Counselling, CommunicationData.SwitchUserAccs);
                    window.Close();
                }
            });
        }

        /// <summary>The lock view signs in again only as the locked user.</summary>
        [Fact]
        public void LockView_SignsInAgainAsTheLockedUser()
        {
            OnSta(() =>
            {
                StoreFavorites("A");
                using (MainWindow window = Open())
                {
                    MenusTests.Call(Find<Button>(window, "btnLock"), "OnClick", EventArgs.Empty);
                    MainMenuView lockView = Find<MainMenuView>(window, "lockView");
                    TextBox user = Find<TextBox>(lockView, "txtUserName");
                    TextBox password = Find<TextBox>(lockView, "txtPassword");
                    Assert.True(lockView.Visible);
                    Assert.Equal("admin", user.Text);
                    Assert.True(user.ReadOnly);
                    password.Text = "pass1234";
                    MenusTests.Call(password, "OnKeyDown", new KeyEventArgs(Keys.Return));
                    Assert.True(lockView.Visible);
                    Assert.Equal(GlobalConst.LoginIDFail1, Find<Label>(lockView, "lblMessage").Text);
                    Assert.Equal(string.Empty, password.Text);
                    password.Text = "admin1234";
                    MenusTests.Call(password, "OnKeyDown", new KeyEventArgs(Keys.Return));
                    Assert.False(lockView.Visible);
                    window.Close();
                }
            });
        }

        [Fact]
        public void LockViewExit_ClosesTheWindow()
        {
            OnSta(() =>
            {
                StoreFavorites("A");
                using (MainWindow window = Open())
                {
                    MenusTests.Call(Find<Button>(window, "btnLock"), "OnClick", EventArgs.Empty);
                    Find<MainMenuView>(window, "lockView").ExitButton.RaiseClick();
                    Application.DoEvents();
                    Assert.True(window.IsDisposed || !window.Visible);
                }
            });
        }

        [Fact]
        public void SplitterArrowClosesAndOpensTheLeftPane_HeaderFollows()
        {
            OnSta(() =>
            {
                StoreFavorites("A");
                using (MainWindow window = Open())
                {
                    SplitterControl splitter = Find<SplitterControl>(window, "splitter");
                    SplitterBar leftPane = Find<SplitterBar>(window, "leftPane");
                    ThemedDialog dialog = Find<ThemedDialog>(window, "dialog");
                    Panel arrow = Find<Panel>(splitter, "pnlSplitterLeft");
                    Click(arrow, MouseButtons.Left, new Point(2, 2));
                    Assert.False(leftPane.Visible);
                    Assert.Equal(0, splitter.Left);
                    Assert.Equal(0, dialog.LeftPanel.Width);
                    Assert.Equal(8, dialog.CenterPanel.Left);

                    Click(arrow, MouseButtons.Left, new Point(2, 2));
                    Assert.True(leftPane.Visible);
                    Assert.Equal(270, splitter.Left);
                    Assert.Equal(270, dialog.LeftPanel.Width);
                    window.Close();
                }
            });
        }

        [Fact]
        public void Favourites_MoveRenameDelete_AreSavedAndLoadedBack()
        {
            OnSta(() =>
            {
                StoreFavorites("A", "B", "C");
                using (MainWindow window = Open())
                {
                    MenuTreeView tree = Find<MenuTreeView>(window, "favoritesTree");
                    RadTreeNode root = tree.Nodes[0];
                    TreeCommand(tree, root.Nodes[1], "FormUp");
                    Assert.Equal(new[] { "B", "A", "C" }, Names(root.Nodes));
                    TreeCommand(tree, root.Nodes[1], "FormDown");
                    Assert.Equal(new[] { "B", "C", "A" }, Names(root.Nodes));

                    RadTreeNode renamed = root.Nodes[1];
                    TreeCommand(tree, renamed, "FormRename");
                    tree.Controls.OfType<TextBox>().Single(t => t.Visible).Text = "C 조회";
                    renamed.EndEdit(false);
                    TreeCommand(tree, root.Nodes[0], "FormRename");
                    tree.Controls.OfType<TextBox>().Single(t => t.Visible).Text = "  ";
                    root.Nodes[0].EndEdit(false);
                    Assert.Equal(new[] { "B", "C 조회", "A" }, Names(root.Nodes));

                    TreeCommand(tree, root.Nodes[2], "FormSingleDelete");
                    Assert.Equal(new[] { "B", "C 조회" }, Names(root.Nodes));
                    window.Close();
                }

                PerUserSettings.Default.Reload();
                MenuT saved = PerUserSettings.Default.Favorite.Single();
                Assert.Equal("즐겨찾기", saved.Text);
                Assert.Equal(new[] { "B", "C 조회" }, saved.SubMenu.Select(m => m.Text).ToArray());
                Assert.Equal(new[] { "PGM_B", "PGM_C" }, saved.SubMenu.Select(m => m.Uuid).ToArray());
                using (MainWindow window = Open())
                {
                    Assert.Equal(new[] { "B", "C 조회" }, Names(Find<MenuTreeView>(window, "favoritesTree").Nodes[0].Nodes));
                    window.Close();
                }
            });
        }

        [Fact]
        public void Favourites_DeleteChildrenEmptiesTheFolder_AndAnEmptyListOpensAndSaves()
        {
            OnSta(() =>
            {
                StoreFavorites("A", "B", "C");
                using (MainWindow window = Open())
                {
                    MenuTreeView tree = Find<MenuTreeView>(window, "favoritesTree");
                    RadTreeNode root = tree.Nodes[0];
                    TreeCommand(tree, root, "FormChildDelete");
                    for (int i = 0; i < 100 && root.Nodes.Count > 0; i++)
                    {
                        Thread.Sleep(20);
                        Application.DoEvents();
                    }
                    Assert.Empty(root.Nodes);
                    window.Close();
                }

                PerUserSettings.Default.Favorite = new MenuTCollection();
                PerUserSettings.Default.Save();
                using (MainWindow window = Open())
                {
                    Assert.Empty(Find<MenuTreeView>(window, "favoritesTree").Nodes);
                    window.Close();
                }
                PerUserSettings.Default.Reload();
                Assert.Empty(PerUserSettings.Default.Favorite);
            });
        }

        [Fact]
        public void ClickOnProgram_OpensItsTabTitledByTheMenu()
        {
            OnSta(() =>
            {
                StoreFavorites("A", "B");
                using (MainWindow window = Open())
                {
                    MenuTreeView tree = Find<MenuTreeView>(window, "favoritesTree");
                    DocumentTabs tabs = Find<DocumentTabs>(window, "tabs");
                    RadTreeViewEventArgs raised = null;
                    window.TreeViewEvent += (s, e) => raised = e;
                    RadTreeNode node = tree.Nodes[0].Nodes[1];
                    Click(tree, MouseButtons.Middle, On(node));
                    Assert.Single(tabs.Pages);
                    Click(tree, MouseButtons.Left, On(node));

                    DocumentPage page = (DocumentPage)tabs.SelectedPage;
                    Assert.Equal(2, tabs.Pages.Count);
                    Assert.Equal("B", page.Text);
                    Assert.Equal("PGM_B", page.ProgramId);
                    Assert.Same(node, raised.Node);

                    TreeCommand(tree, tree.Nodes[0].Nodes[0], "FormLoad");
                    TreeCommand(tree, node, "FormLoad");
                    Assert.Equal(new[] { GlobalConst.HomeTab, "B", "A" }, Titles(tabs));
                    Assert.Same(page, tabs.SelectedPage);
                    window.Close();
                }
            });
        }

        [Fact]
        public void MenuPopup_AFolderOfTheStripListsItsPrograms_AndOneOpensItsTab()
        {
            OnSta(() =>
            {
                StoreFavorites("A");
                using (MainWindow window = Open())
                {
                    DocumentTabs tabs = Find<DocumentTabs>(window, "tabs");
                    RadButton folder = Find<MenuScroller>(window, "scroller").buttonRow.Controls.OfType<RadButton>().Single(b => b.Text == "계좌");
                    MenusTests.Call(folder, "OnClick", EventArgs.Empty);
                    MenuPopup popup = Application.OpenForms.OfType<MenuPopup>().Single(p => p.Visible);
                    RadListView list = ((MenuPopupList)popup.Content).menuList;
                    Assert.Equal(1, list.Items.Count);
                    // A press selects the row, the click runs it.
                    list.SelectedItem = (ListViewDataItem)list.Items[0];
                    Rectangle row = list.Items[0].Bounds;
                    Mouse(list, "OnMouseClick", MouseButtons.Left, new Point(row.X + 5, row.Y + 3));

                    Assert.False(popup.Visible);
                    Assert.Equal(new[] { GlobalConst.HomeTab, "계좌조회" }, Titles(tabs));
                    Assert.Equal("SAFE0110", ((DocumentPage)tabs.SelectedPage).ProgramId);
                    window.Close();
                }
            });
        }

        [Fact]
        public void ShortcutNumber_OpensItsProgram_AnUnknownOneOpensNothing()
        {
            OnSta(() =>
            {
                StoreFavorites("A");
                using (MainWindow window = Open())
                {
                    DocumentTabs tabs = Find<DocumentTabs>(window, "tabs");
                    TextBox shortcut = Find<TextBox>(window, "txtShortcut");
                    for (int i = 0; i < 100 && shortcut.ReadOnly; i++)
                    {
                        Thread.Sleep(20);
                        Application.DoEvents();
                    }
                    Assert.False(shortcut.ReadOnly);

                    shortcut.Text = "9999";
                    MenusTests.Call(shortcut, "OnKeyDown", new KeyEventArgs(Keys.Return));
                    Assert.Equal(new[] { GlobalConst.HomeTab }, Titles(tabs));

                    shortcut.Text = "0110";
                    MenusTests.Call(shortcut, "OnKeyDown", new KeyEventArgs(Keys.Return));
                    Assert.Equal(new[] { GlobalConst.HomeTab, "계좌조회" }, Titles(tabs));
                    Assert.Equal(string.Empty, shortcut.Text);
                    window.Close();
                }
            });
        }

        [Fact]
        public void HomeTab_NeverCloses()
        {
            OnSta(() =>
            {
                StoreFavorites("A");
                using (MainWindow window = Open())
                {
                    DocumentTabs tabs = Find<DocumentTabs>(window, "tabs");
                    DocumentPage home = (DocumentPage)tabs.Pages[0];
                    Program(window, "A");

                    tabs.CloseLastPage();
                    tabs.CloseLastPage();
                    tabs.ClosePage(home);
                    TabCommand(tabs, home, "닫기");
                    TabCommand(tabs, home, "다른 탭 닫기");
                    Assert.Same(home, tabs.Pages.Single());
                    window.Close();
                }
            });
        }

        [Fact]
        public void PinnedTabStaysOpenUntilUnpinned()
        {
            OnSta(() =>
            {
                StoreFavorites("A", "B");
                using (MainWindow window = Open())
                {
                    DocumentTabs tabs = Find<DocumentTabs>(window, "tabs");
                    DocumentPage a = Program(window, "A");
                    Program(window, "B");

                    TabCommand(tabs, a, "고정");
                    Assert.True(a.IsPinned);
                    TabCommand(tabs, a, "다른 탭 닫기");
                    Assert.Equal(new[] { GlobalConst.HomeTab, "A" }, Titles(tabs));
                    tabs.CloseLastPage();
                    Assert.Equal(2, tabs.Pages.Count);

                    TabCommand(tabs, a, "고정 해제");
                    Assert.False(a.IsPinned);
                    tabs.CloseLastPage();
                    Assert.Equal(GlobalConst.HomeTab, tabs.Pages.Single().Text);
                    window.Close();
                }
            });
        }

        [Fact]
        public void TabMenu_RefreshCommandsThePagesWorker_PinAllPinsAllButHome()
        {
            OnSta(() =>
            {
                StoreFavorites("A", "B");
                using (MainWindow window = Open())
                {
                    DocumentTabs tabs = Find<DocumentTabs>(window, "tabs");
                    DocumentPage a = Program(window, "A");
                    DocumentPage b = Program(window, "B");
                    var worker = new CommandRecorder();
                    a.Tag = new WorkerProxy(new WorkerContext(), null, null) { Callback = (IMainToWorkerCommand)worker.GetTransparentProxy() };

                    TabCommand(tabs, a, "새로 고침");
                    Assert.Equal(new[] { "Refresh" }, worker.Commands);

                    TabCommand(tabs, b, "모두 고정");
                    Assert.True(a.IsPinned && b.IsPinned);
                    a.Tag = null;
                    window.Close();
                }
            });
        }

        [Fact]
        public void OpeningAProgram_GoesThroughTheCatalogAndThePool_AndShowsWhyAProgramOutsideTheCatalogCannotOpen()
        {
            OnSta(() =>
            {
                StoreFavorites("A");
                using (MainWindow window = Open())
                {
                    window.ProfileCatalog = DraraLio.Navigator.Program.StartWorkers();
                    Assert.NotNull(WorkerProxyPool.Instance.InitializeContext);

                    DocumentPage page = null;
                    string shown = MessageWhile(() => page = Program(window, "A"));
                    Assert.Equal("A: the module does not exist on catalog", shown);
                    Assert.Equal("A (PGM_A)", page.Controls[0].Text);
                    Assert.Null(page.Tag);
                    window.Close();
                }
            });
        }

        /// <summary>What a message box shows while the action runs (the box is closed at once); null when none shows.</summary>
        private static string MessageWhile(Action action)
        {
            string shown = null;
            using (var timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    MessageDialog dialog = Application.OpenForms.OfType<MessageDialog>().FirstOrDefault(f => f.Visible);
                    if (dialog == null) return;
                    shown = Find<Label>(dialog, "titleLabel").Text + ": " + Find<Label>(dialog, "messageLabel").Text;
                    dialog.Close();
                };
                timer.Start();
                action();
            }
            return shown;
        }

        /// <summary>
        /// A program of the catalog opens in a pooled worker that has its module: the signed-in
        /// user's view context, whose session has detail business divisions from the menus, goes
        /// through the data contract of the worker channel, and the page takes the worker.
        /// </summary>
        [Fact]
        public void OpeningAProgram_SendsTheSignedInUsersViewContextThroughTheWorkerChannel()
        {
            string module = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Modules", "Sample.dll");
            string catalogFile = Path.GetTempFileName();
            Directory.CreateDirectory(Path.GetDirectoryName(module));
            File.WriteAllText(module, string.Empty);
            File.WriteAllText(catalogFile, "<Modules><ModuleT ModuleFileName=\"Sample.dll\" ModuleName=\"Sample\" OnDemand=\"true\" CodeGroupName=\"Sample\">"
                + "<ViewModel Key=\"PGM_A\" ViewTypeFullName=\"Sample.View\" /></ModuleT></Modules>");
            var process = Process.Start(new ProcessStartInfo("sleep", "60") { UseShellExecute = false });
            var channel = new CommandRecorder();
            var worker = new WorkerProxy(new WorkerContext { ProcessId = process.Id, ModuleFullPath = module }, process, null) { Callback = (IMainToWorkerCommand)channel.GetTransparentProxy() };
            channel.ViewCreated = () => worker.CallbackEventNotifier.Set();
            worker.InitializedNotifier.Set();
            WorkerProxyPool.Instance.Add(worker);
            try
            {
                OnSta(() =>
                {
                    StoreFavorites("A");
                    using (MainWindow window = Open(f => LoginTests.SignInChoosingTheSecondRole(f)))
                    {
                        DraraLio.Navigator.Program.StartWorkers();
                        var catalog = new ProfileCatalogManager();
                        catalog.Load(catalogFile);
                        window.ProfileCatalog = catalog;

                        // Under Mono the page then cannot take in the worker's window (user32's SetParent): that message is closed.
                        DocumentPage page = null;
                        MessageWhile(() => page = Program(window, "A"));
                        Assert.Same(worker, page.Tag);
                        Assert.Contains("<USER_REGI_SEQ>2001</USER_REGI_SEQ>", channel.SentView);
                        window.Close();
                    }
                });
            }
            finally
            {
                worker.Dispose(true);
                File.Delete(module);
                File.Delete(catalogFile);
            }
        }

        /// <summary>
        /// A worker's command channel that records the commands it is given; the view context of
        /// CreateView is written with the data contract serializer, as the channel sends it.
        /// </summary>
        private class CommandRecorder : RealProxy
        {
            public readonly List<string> Commands = new List<string>();

            public Action ViewCreated;

            public string SentView;

            public CommandRecorder()
                : base(typeof(IMainToWorkerCommand))
            {
            }

            public override IMessage Invoke(IMessage message)
            {
                var call = (IMethodCallMessage)message;
                Commands.Add(call.MethodName);
                if (call.MethodName == "CreateView")
                {
                    using (var writer = new StringWriter())
                    {
                        using (var xml = System.Xml.XmlWriter.Create(writer))
                        {
                            new DataContractSerializer(typeof(ViewContext)).WriteObject(xml, call.Args[0]);
                        }
                        SentView = writer.ToString();
                    }
                    ViewCreated();
                }
                return new ReturnMessage(null, null, 0, call.LogicalCallContext, call);
            }
        }

        /// <summary>The search box searches the signed-in user's menus; Enter opens the first match's tab.</summary>
        [Fact]
        public void MenuSearch_FindsTheUsersMenus_EnterOpensTheFirstMatch()
        {
            OnSta(() =>
            {
                StoreFavorites("A");
                using (MainWindow window = Open())
                {
                    DocumentTabs tabs = Find<DocumentTabs>(window, "tabs");
                    // 결제내역조회 is a menu of another user.
                    window.SearchBox.Text = "결제";
                    MenusTests.Call(window.SearchBox, "OnKeyDown", new KeyEventArgs(Keys.Return));
                    Assert.Equal(new[] { GlobalConst.HomeTab }, Titles(tabs));

                    window.SearchBox.Text = "조회";
                    MenusTests.Call(window.SearchBox, "OnKeyDown", new KeyEventArgs(Keys.Return));
                    Assert.Equal(new[] { GlobalConst.HomeTab, "계좌조회" }, Titles(tabs));
                    Assert.Equal("SAFE0110", ((DocumentPage)tabs.SelectedPage).ProgramId);
                    window.Close();
                }
            });
        }

        /// <summary>The strip's 외부 프로그램 lists the programs of the user's settings file; a click starts one.</summary>
        [Fact]
        public void ExternalPrograms_TheStripListsTheUsersPrograms_AndAClickStartsOne()
        {
            string marker = Path.Combine(Path.GetTempPath(), "MainWindowTests-" + Guid.NewGuid().ToString("N"));
            string script = marker + ".sh";
            File.WriteAllText(script, "#!/bin/sh\ntouch '" + marker + "'\n");
            System.Diagnostics.Process.Start("chmod", "+x " + script).WaitForExit();
            try
            {
                OnSta(() =>
                {
                    PerUserSettings.Default.ExternalPrograms = new ExternalProgramTCollection
                    {
                        new ExternalProgramT { DisplayName = "마커", ProgramPath = script },
                        new ExternalProgramT { DisplayName = "True", ProgramPath = "/bin/true" },
                        new ExternalProgramT { DisplayName = "없음", ProgramPath = marker + ".missing" },
                    };
                    StoreFavorites("A");
                    PerUserSettings.Default.Reload();
                    using (MainWindow window = Open())
                    {
                        MenusTests.Call(Find<Button>(window, "btnPrograms"), "OnClick", EventArgs.Empty);
                        ProgramListView list = Application.OpenForms.OfType<ReportRecord>().Where(r => r.Visible).Select(r => r.Content).OfType<ProgramListView>().Single();
                        Assert.Equal(new[] { "마커", "True", "없음" }, list.Items.Cast<ListViewItem>().Select(i => i.ToString()).ToArray());

                        // A program whose file is gone starts nothing, and the list stays usable.
                        Rectangle missing = list.Items[2].Bounds;
                        Cursor.Position = list.PointToScreen(new Point(missing.X + 10, missing.Y + 10));
                        MenusTests.Call(list, "OnClick", EventArgs.Empty);

                        Rectangle first = list.Items[0].Bounds;
                        Cursor.Position = list.PointToScreen(new Point(first.X + 10, first.Y + 10));
                        MenusTests.Call(list, "OnClick", EventArgs.Empty);
                        window.Close();
                    }
                });
                for (int i = 0; i < 50 && !File.Exists(marker); i++)
                    Thread.Sleep(100);
                Assert.True(File.Exists(marker), "the program did not start");
            }
            finally
            {
                PerUserSettings.Default.ExternalPrograms = null;
                PerUserSettings.Default.Save();
                File.Delete(script);
                File.Delete(marker);
            }
        }
    }
}
