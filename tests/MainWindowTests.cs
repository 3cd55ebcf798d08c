using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using App;
using App.Alerts;
using App.Controls2;
using DraraLio;
using JALDETRO.UIFramework;
using JALDETRO.UIFramework.Infrastructure.Properties;
using JALDETRO.UIFramework.Multiprocess;
using Telerik.WinControls.UI;
using Xunit;

namespace Tests
{
    [CollectionDefinition("MainWindow", DisableParallelization = true)]
    public class MainWindowCollection
    {
    }

    /// <summary>
    /// The Navigator's main window (001) as Main opens it after a login: its chrome and licence
    /// check, the left pane, the favourites kept in the per-user settings, and the program tabs.
    /// The per-user settings file goes to a folder of the test run (XDG_CONFIG_HOME).
    /// </summary>
    [Collection("MainWindow")]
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

        /// <summary>Favourites as stored: one root folder with programs A, B, C.</summary>
        private static void StoreFavorites(params string[] programs)
        {
            var root = new MenuT { Uuid = "FAV", Text = "즐겨찾기", MenuType = MenuTypeT.Folder };
            long seq = 10;
            foreach (string name in programs)
                root.SubMenu.Add(new MenuT { Uuid = "PGM_" + name, Text = name, MenuSeq = ++seq, MenuType = MenuTypeT.ProgramMenuType });
            PerUserSettings.Default.Favorite = new MenuTCollection { root };
            PerUserSettings.Default.Save();
        }

        /// <summary>Opens the window as Main does with the user LoginForm signed in.</summary>
        private static MainWindow Open()
        {
            var user = new UserT { LoginType = LoginType.Center, UserLoginCategories = new UserLoginAuthorityCollection { new UserLoginAuthority(1001, "1", "일반 사용자", "") } };
            var window = new MainWindow(user, "상담");
            window.Show();
            Application.DoEvents();
            return window;
        }

        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>Sends a mouse message through the control's window procedure.</summary>
        private static void Mouse(Control control, int message, System.Drawing.Point at)
        {
            var m = Message.Create(control.Handle, message, IntPtr.Zero, (IntPtr)((at.Y << 16) | (at.X & 0xffff)));
            typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { m });
            Application.DoEvents();
        }

        private static void LeftClick(Control control, System.Drawing.Point at)
        {
            Mouse(control, (int)WM_MESSAGE.WM_LBUTTONDOWN, at);
            Mouse(control, (int)WM_MESSAGE.WM_LBUTTONUP, at);
        }

        /// <summary>Runs a command of the favourites tree's context menu on a node.</summary>
        private static void TreeCommand(MenuTreeView tree, RadTreeNode node, string item)
        {
            var at = new System.Drawing.Point(node.Bounds.X + 4, node.Bounds.Y + 4);
            Mouse(tree, (int)WM_MESSAGE.WM_RBUTTONDOWN, at);
            Mouse(tree, (int)WM_MESSAGE.WM_RBUTTONUP, at);
            RadContextMenu menu = Field<RadContextMenu>(tree, "ModuleSubmenu");
            menu.Items[item].PerformClick();
            menu.DropDown.Close();
            Application.DoEvents();
        }

        private static string[] Names(RadTreeNodeCollection nodes)
        {
            return nodes.Select(n => n.Text).ToArray();
        }

        [Fact]
        public void OpensWithChromeLeftPaneFavouritesAndHome_LicenceRefused()
        {
            OnSta(() =>
            {
                StoreFavorites("A", "B");
                using (MainWindow window = Open())
                {
                    Assert.Equal("일반 사용자 / 상담", window.StatusLabel.Text);
                    Assert.True(window.Dialog.RightPanel.Contains(window.StatusLabel));
                    Assert.True(window.LeftPane.Contains(window.SearchBox) && window.LeftPane.Contains(window.FavoritesTree));
                    Assert.Equal(new[] { "즐겨찾기" }, Names(window.FavoritesTree.Nodes));
                    Assert.Equal(new[] { "A", "B" }, Names(window.FavoritesTree.Nodes[0].Nodes));
                    Assert.Equal(GlobalConst.HomeTab, ((DocumentPage)window.Tabs.Pages.Single()).ProgramId);

                    // The licence check refuses: no licence, the sign-in strip says so; a sign-in is refused too.
                    Assert.False(window.Dialog.IsLicensed);
                    Label error = (Label)window.Dialog.Controls.Find("label_Error", true).Single();
                    Assert.True(error.Parent.Parent.Visible);
                    Assert.False(window.Dialog.ContentPanel.Enabled || window.Dialog.HeaderPanel.Enabled);
                    Assert.Contains("라이선스가 확인되지 않았습니다", error.Text);
                    window.Dialog.Controls.Find("textBox_Username", true).Single().Text = "someone";
                    window.Dialog.Controls.Find("textBox_Password", true).Single().Text = "secret";
                    ((Button)window.Dialog.Controls.Find("button_Login", true).Single()).PerformClick();
                    Assert.False(window.Dialog.IsLicensed);
                    Assert.True(error.Parent.Parent.Visible);
                    Assert.Contains("라이선스를 확인할 수 없습니다", error.Text);
                    window.Close();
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
                    Panel arrow = Field<Panel>(window.Splitter, "pnlSplitterLeft");
                    LeftClick(arrow, new System.Drawing.Point(2, 2));
                    Assert.False(window.LeftPane.Visible);
                    Assert.Equal(0, window.Splitter.Left);
                    Assert.Equal(0, window.Dialog.LeftPanel.Width);
                    Assert.Equal(8, window.Dialog.CenterPanel.Left);

                    LeftClick(arrow, new System.Drawing.Point(2, 2));
                    Assert.True(window.LeftPane.Visible);
                    Assert.Equal(270, window.Splitter.Left);
                    Assert.Equal(270, window.Dialog.LeftPanel.Width);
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
                    MenuTreeView tree = window.FavoritesTree;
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
                    Assert.Equal(new[] { "B", "C 조회" }, Names(window.FavoritesTree.Nodes[0].Nodes));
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
                    RadTreeNode root = window.FavoritesTree.Nodes[0];
                    TreeCommand(window.FavoritesTree, root, "FormChildDelete");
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
                    Assert.Empty(window.FavoritesTree.Nodes);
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
                    RadTreeViewEventArgs raised = null;
                    window.TreeViewEvent += (s, e) => raised = e;
                    RadTreeNode node = window.FavoritesTree.Nodes[0].Nodes[1];
                    LeftClick(window.FavoritesTree, new System.Drawing.Point(node.Bounds.X + 4, node.Bounds.Y + 4));

                    DocumentPage page = (DocumentPage)window.Tabs.SelectedPage;
                    Assert.Equal(2, window.Tabs.Pages.Count);
                    Assert.Equal("B", page.Text);
                    Assert.Equal("PGM_B", page.ProgramId);
                    Assert.Same(node, raised.Node);

                    TreeCommand(window.FavoritesTree, window.FavoritesTree.Nodes[0].Nodes[0], "FormLoad");
                    TreeCommand(window.FavoritesTree, node, "FormLoad");
                    Assert.Equal(new[] { GlobalConst.HomeTab, "B", "A" }, window.Tabs.Pages.Select(p => p.Text).ToArray());
                    Assert.Same(page, window.Tabs.SelectedPage);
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
                    DocumentTabs tabs = window.Tabs;
                    DocumentPage home = (DocumentPage)tabs.Pages[0];
                    window.OpenProgram(new DraraLio.Data.DataEntity.MenuDataEntity { ProgramId = "PGM_A", ProgramName = "A" });

                    tabs.CloseLastPage();
                    tabs.CloseLastPage();
                    tabs.ClosePage(home);
                    tabs.SelectedPage = home;
                    Field<RadMenuItem>(tabs, "radMenuItem1").PerformClick();
                    Field<RadMenuItem>(tabs, "radMenuItem2").PerformClick();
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
                StoreFavorites("A");
                using (MainWindow window = Open())
                {
                    DocumentTabs tabs = window.Tabs;
                    DocumentPage a = window.OpenProgram(new DraraLio.Data.DataEntity.MenuDataEntity { ProgramId = "PGM_A", ProgramName = "A" });
                    DocumentPage b = window.OpenProgram(new DraraLio.Data.DataEntity.MenuDataEntity { ProgramId = "PGM_B", ProgramName = "B" });
                    RadMenuItem togglePin = Field<RadMenuItem>(tabs, "radMenuItem4");

                    tabs.SelectedPage = a;
                    togglePin.PerformClick();
                    Assert.True(a.IsPinned);
                    Field<RadMenuItem>(tabs, "radMenuItem2").PerformClick();
                    Assert.Equal(new[] { GlobalConst.HomeTab, "A" }, tabs.Pages.Select(p => p.Text).ToArray());
                    tabs.CloseLastPage();
                    Assert.Equal(2, tabs.Pages.Count);

                    tabs.SelectedPage = a;
                    togglePin.PerformClick();
                    Assert.False(a.IsPinned);
                    tabs.CloseLastPage();
                    Assert.Equal(GlobalConst.HomeTab, tabs.Pages.Single().Text);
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

                    string shown = null;
                    DocumentPage page;
                    using (var timer = new System.Windows.Forms.Timer { Interval = 50 })
                    {
                        timer.Tick += (s, e) =>
                        {
                            MessageDialog dialog = Application.OpenForms.OfType<MessageDialog>().FirstOrDefault(f => f.Visible);
                            if (dialog == null) return;
                            shown = dialog.Controls.Find("titleLabel", true)[0].Text + ": " + dialog.Controls.Find("messageLabel", true)[0].Text;
                            dialog.Close();
                        };
                        timer.Start();
                        page = window.OpenProgram(new DraraLio.Data.DataEntity.MenuDataEntity { ProgramId = "PGM_A", ProgramName = "A", MenuId = 11 });
                    }
                    Assert.Equal("A: the module does not exist on catalog", shown);
                    Assert.Equal("A (PGM_A)", page.Controls[0].Text);
                    Assert.Null(page.Tag);
                    window.Close();
                }
            });
        }
    }
}
