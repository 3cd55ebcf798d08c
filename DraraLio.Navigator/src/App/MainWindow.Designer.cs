namespace App
{
    using System.Drawing;
    using System.Windows.Forms;
    using App.Alerts;
    using App.Controls;
    using App.Controls2;
    using Telerik.WinControls.UI;

    partial class MainWindow
    {
        private ThemedDialog dialog;
        private Label titleLabel;
        private Label statusLabel;
        private App.Menus.MenuBar menuBar;
        private RadPanel workArea;
        private SplitterBar leftPane;
        private MenuSearchBox searchBox;
        private MenuTreeView favoritesTree;
        private SplitterControl splitter;
        private DocumentTabs tabs;

        /// <summary>
        /// The ThemedDialog chrome over the whole window; in its content the left pane (menu search
        /// box over the favourites), the splitter and the program tabs side by side.
        /// </summary>
        private void InitializeComponent()
        {
            this.dialog = new ThemedDialog();
            this.titleLabel = new Label();
            this.statusLabel = new Label();
            this.menuBar = new App.Menus.MenuBar();
            this.workArea = new RadPanel();
            this.leftPane = new SplitterBar();
            this.searchBox = new MenuSearchBox();
            this.favoritesTree = new MenuTreeView();
            this.splitter = new SplitterControl();
            this.tabs = new DocumentTabs();
            this.dialog.SuspendLayout();
            this.workArea.SuspendLayout();
            this.leftPane.SuspendLayout();
            this.SuspendLayout();
            //
            // titleLabel, statusLabel (header)
            //
            this.titleLabel.Dock = DockStyle.Fill;
            this.titleLabel.Font = new Font(SystemFonts.DefaultFont, FontStyle.Bold);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Padding = new Padding(10, 0, 0, 0);
            this.titleLabel.Text = "즐겨찾기";
            this.titleLabel.TextAlign = ContentAlignment.MiddleLeft;
            this.statusLabel.Dock = DockStyle.Fill;
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Padding = new Padding(0, 0, 10, 0);
            this.statusLabel.TextAlign = ContentAlignment.MiddleRight;
            this.dialog.LeftPanel.Controls.Add(this.titleLabel);
            this.dialog.RightPanel.Controls.Add(this.statusLabel);
            this.menuBar.Dock = DockStyle.Fill;
            this.menuBar.Name = "menuBar";
            this.dialog.CenterPanel.Controls.Add(this.menuBar);
            //
            // searchBox, favoritesTree (left pane)
            //
            this.searchBox.Location = new Point(8, 6);
            this.searchBox.Name = "searchBox";
            this.searchBox.NullText = "메뉴 검색";
            this.searchBox.Size = new Size(254, 22);
            this.favoritesTree.BorderStyle = BorderStyle.None;
            this.favoritesTree.Dock = DockStyle.Fill;
            this.favoritesTree.Name = "favoritesTree";
            //
            // leftPane
            //
            this.leftPane.BackColor = Color.White;
            this.leftPane.Caption = "즐겨찾기";
            this.leftPane.Controls.Add(this.favoritesTree);
            this.leftPane.Controls.Add(this.searchBox);
            this.leftPane.Bounds = new Rectangle(0, 0, 270, 658);
            this.leftPane.Name = "leftPane";
            this.leftPane.Padding = new Padding(1, 34, 0, 0);
            //
            // splitter
            //
            this.splitter.Bounds = new Rectangle(270, 0, 8, 658);
            this.splitter.Name = "splitter";
            //
            // tabs
            //
            this.tabs.Bounds = new Rectangle(278, 0, 922, 658);
            this.tabs.Name = "tabs";
            //
            // workArea: the left pane, the splitter and the tabs side by side (PanelLayout moves them)
            //
            this.workArea.Size = new Size(1200, 658);
            this.workArea.Resize += new System.EventHandler(this.workArea_Resize);
            this.workArea.Controls.Add(this.tabs);
            this.workArea.Controls.Add(this.splitter);
            this.workArea.Controls.Add(this.leftPane);
            this.workArea.Dock = DockStyle.Fill;
            this.workArea.Name = "workArea";
            this.dialog.ContentPanel.Controls.Add(this.workArea);
            //
            // dialog
            //
            this.dialog.Dock = DockStyle.Fill;
            this.dialog.Name = "dialog";
            //
            // MainWindow
            //
            this.ClientSize = new Size(1200, 760);
            this.Controls.Add(this.dialog);
            this.MinimumSize = new Size(640, 400);
            this.Name = "MainWindow";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "JALDETRO SAFE";
            this.leftPane.ResumeLayout(false);
            this.workArea.ResumeLayout(false);
            this.dialog.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
