using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using App.Alerts;
using App.Controls;
using App.Controls2;
using App.Menus;
using DraraLio;
using DraraLio.Data.DataEntity;
using JALDETRO.UIFramework;
using JALDETRO.UIFramework.DataModel;
using JALDETRO.UIFramework.Infrastructure.Properties;
using Telerik.WinControls.UI;
using Xunit;

namespace Tests
{
    [CollectionDefinition("MainWindow", DisableParallelization = true)]
    public class MainWindowCollection
    {
    }

    /// <summary>
    /// The Navigator's menus (001): the menu search box, a menu list click, the authority switch
    /// and login-type selector, and the external-program list. Windows are driven one test at a
    /// time (the MainWindow collection), each on its own STA thread.
    /// </summary>
    [Collection("MainWindow")]
    public class MenusTests
    {
        internal static void OnSta(Action body)
        {
            Exception failure = null;
            var thread = new Thread(() =>
            {
                try { body(); }
                catch (Exception e) { failure = e; }
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(TimeSpan.FromSeconds(60)), "the window did not finish");
            if (failure != null)
                throw new Exception("failed on the UI thread", failure);
        }

        internal static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        internal static void Call(Control control, string method, object argument)
        {
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { argument.GetType() }, null)
                .Invoke(control, new[] { argument });
            Application.DoEvents();
        }

        private static Form Host(Control control)
        {
            var form = new Form { ClientSize = new Size(600, 400) };
            form.Controls.Add(control);
            form.Show();
            Application.DoEvents();
            return form;
        }

        private static List<MenuDataEntity> Menus()
        {
            return new List<MenuDataEntity>
            {
                new MenuDataEntity { MenuId = 100, MenuNm = "계좌", ProgramName = "계좌", MenuType = MenuTypeT.Folder },
                new MenuDataEntity { MenuId = 110, ParentMenuId = 100, ProgramId = "SAFE0110", ProgramName = "계좌조회", ProgramShortNo = "0110" },
                new MenuDataEntity { MenuId = 120, ParentMenuId = 100, ProgramId = "SAFE0120", ProgramName = "결제내역조회", ProgramShortNo = "0120" },
                new MenuDataEntity { MenuId = 210, ParentMenuId = 200, ProgramId = "SAFE0210", ProgramName = "예탁현황조회", ProgramShortNo = "0210" },
            };
        }

        [Fact]
        public void MenuSearch_EnterOrDownOpensTheFirstMatch_EmptySearchOpensNothing()
        {
            OnSta(() =>
            {
                var box = new MenuSearchBox { Width = 250 };
                using (Form form = Host(box))
                {
                    box.Menus = Menus();
                    var opened = new List<string>();
                    box.MenuSelected += (s, e) => opened.Add(((MenuDataEntity)e.Item.DataBoundItem).ProgramId);
                    MenuSearchList list = Field<MenuSearchDropDown>(box, "dropdown").listMenu;

                    box.Focus();
                    box.Text = "safe01";
                    Assert.True(box.Popup.Visible);
                    Assert.Equal(2, list.Items.Count);
                    Call(box, "OnKeyDown", new KeyEventArgs(Keys.Return));
                    Assert.Equal(new[] { "SAFE0110" }, opened);
                    Assert.False(box.Popup.Visible);

                    // Down goes into the list on its first row; Enter there opens it.
                    box.Text = "조회";
                    Assert.Equal(3, list.Items.Count);
                    Call(box, "OnKeyDown", new KeyEventArgs(Keys.Down));
                    Assert.Equal(0, list.SelectedIndex);
                    Call(list, "OnKeyDown", new KeyEventArgs(Keys.Return));
                    Assert.Equal(new[] { "SAFE0110", "SAFE0110" }, opened);

                    box.Text = "  ";
                    Assert.False(box.Popup.Visible);
                    Call(box, "OnKeyDown", new KeyEventArgs(Keys.Return));
                    box.Text = "없는메뉴";
                    Call(box, "OnKeyDown", new KeyEventArgs(Keys.Return));
                    Assert.Equal(2, opened.Count);
                }
            });
        }

        [Fact]
        public void MenuListClick_RaisesRunProgramWithItsMenu_NotForAFolder()
        {
            OnSta(() =>
            {
                var menus = new MenuListControl();
                using (Form form = Host(menus))
                {
                    foreach (MenuDataEntity menu in Menus())
                        menus.Menus.Add(menu);
                    var run = new List<string>();
                    menus.ListViewItemMouseClick += (s, e) => run.Add(((MenuDataEntity)e.Item.DataBoundItem).ProgramId);
                    RadListView list = Field<RadListView>(menus, "radListView");
                    foreach (int row in new[] { 0, 2 })
                    {
                        Rectangle bounds = list.Items[row].Bounds;
                        Call(list, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, bounds.X + 5, bounds.Y + 3, 0));
                    }
                    Assert.Equal(new[] { "SAFE0120" }, run);
                }
            });
        }

        [Fact]
        public void AuthoritySwitch_ChangesTheAuthority_LoginSelectorLocksToItsButtons()
        {
            OnSta(() =>
            {
                var authority = new AuthorityControl();
                using (Form form = Host(authority))
                {
                    Size business = authority.ResetSize();
                    ((Button)authority.Controls.Find("btnCounselling", true).Single()).PerformClick();
                    Assert.Equal(ChangeAuthorityDiv.Counselling, CommunicationData.SwitchUserAccs);
                    Assert.True(authority.Height > business.Height, "the call rows show for counselling");
                    ((Button)authority.Controls.Find("btnBusiness", true).Single()).PerformClick();
                    Assert.Equal(ChangeAuthorityDiv.Business, CommunicationData.SwitchUserAccs);
                    Assert.Equal(business, authority.Size);
                }

                var selector = new LoginSelectorControl();
                using (Form form = Host(selector))
                {
                    Size locked = selector.LockSize();
                    Assert.True(locked.Width > 5 * 80 && locked.Height > 30, "locked to " + locked);
                    ((Button)selector.Controls.Find("_button3", true).Single()).PerformClick();
                    Assert.Equal(LoginType.Save, selector.SelectedLoginType);
                }
            });
        }

        [Fact]
        public void ExternalPrograms_ListShowsTheUsersPrograms_AndAClickStartsOne()
        {
            string marker = Path.Combine(Path.GetTempPath(), "MenusTests-" + Guid.NewGuid().ToString("N"));
            string script = marker + ".sh";
            File.WriteAllText(script, "#!/bin/sh\ntouch '" + marker + "'\n");
            System.Diagnostics.Process.Start("chmod", "+x " + script).WaitForExit();
            ExternalProgramTCollection saved = PerUserSettings.Default.ExternalPrograms;
            try
            {
                PerUserSettings.Default.ExternalPrograms = new ExternalProgramTCollection
                {
                    new ExternalProgramT { DisplayName = "마커", ProgramPath = script },
                    new ExternalProgramT { DisplayName = "True", ProgramPath = "/bin/true" },
                };
                OnSta(() =>
                {
                    var list = new ProgramListView { Width = 200 };
                    using (Form form = Host(list))
                    {
                        list.Programs = new MenuPopupController().ExternalPrograms;
                        Assert.Equal(new[] { "마커", "True" }, list.Items.Cast<ListViewItem>().Select(i => i.ToString()).ToArray());
                        Assert.Equal(2 * 26, list.Height);

                        Rectangle first = list.Items[0].Bounds;
                        Cursor.Position = list.PointToScreen(new Point(first.X + 10, first.Y + 10));
                        Call(list, "OnClick", EventArgs.Empty);
                    }
                });
                for (int i = 0; i < 50 && !File.Exists(marker); i++)
                    Thread.Sleep(100);
                Assert.True(File.Exists(marker), "the program did not start");
            }
            finally
            {
                PerUserSettings.Default.ExternalPrograms = saved;
                File.Delete(script);
                File.Delete(marker);
            }
        }
    }
}
