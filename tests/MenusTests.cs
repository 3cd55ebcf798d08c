using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using App.Controls;
using App.Controls2;
using DraraLio.Data.DataEntity;
using JALDETRO.UIFramework;
using Telerik.WinControls.UI;
using Xunit;

namespace Tests
{
    [CollectionDefinition("MainWindow", DisableParallelization = true)]
    public class MainWindowCollection
    {
    }

    /// <summary>
    /// The rules of the Navigator's menus (001) as lone controls: the menu search box, a menu list
    /// click and the authority switch (MainWindowTests joins them to the main window). Windows are
    /// driven one test at a time (the MainWindow collection), each on its own STA thread.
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
        public void MenuSearch_MatchesNameOrIdIgnoringCase_DownGoesIntoTheList_BlankOrUnmatchedOpensNothing()
        {
            OnSta(() =>
            {
                var box = new MenuSearchBox { Width = 250 };
                using (Form form = Host(box))
                {
                    box.Menus = Menus();
                    var opened = new List<string>();
                    box.MenuSelected += (s, e) => opened.Add(((MenuDataEntity)e.Item.DataBoundItem).ProgramId);
                    MenuSearchList list = ((MenuSearchDropDown)box.Popup.Content).listMenu;

                    box.Focus();
                    box.Text = "safe01";
                    Assert.True(box.Popup.Visible);
                    Assert.Equal(2, list.Items.Count);

                    // Down goes into the list on its first row; Enter there opens it.
                    box.Text = "조회";
                    Assert.Equal(3, list.Items.Count);
                    Call(box, "OnKeyDown", new KeyEventArgs(Keys.Down));
                    Assert.Equal(0, list.SelectedIndex);
                    Call(list, "OnKeyDown", new KeyEventArgs(Keys.Return));
                    Assert.Equal(new[] { "SAFE0110" }, opened);
                    Assert.False(box.Popup.Visible);

                    box.Text = "  ";
                    Call(box, "OnKeyDown", new KeyEventArgs(Keys.Return));
                    box.Text = "없는메뉴";
                    Call(box, "OnKeyDown", new KeyEventArgs(Keys.Return));
                    Assert.Single(opened);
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
                    var list = (RadListView)menus.Controls.Find("radListView", true).Single();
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
        public void AuthoritySwitch_ShowsTheCallRowsOnlyForCounselling()
        {
            OnSta(() =>
            {
                var authority = new AuthorityControl();
                using (Form form = Host(authority))
                {
                    Size business = authority.ResetSize();
                    ((Button)authority.Controls.Find("btnCounselling", true).Single()).PerformClick();
                    Assert.True(authority.Height > business.Height, "the call rows show for counselling");
                    ((Button)authority.Controls.Find("btnBusiness", true).Single()).PerformClick();
                    Assert.Equal(business, authority.Size);
                }
            });
        }
    }
}
