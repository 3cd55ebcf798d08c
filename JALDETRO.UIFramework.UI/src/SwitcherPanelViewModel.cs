/*
 * Backs a switcher popup that lists thumbnails of open tabs and jumps to the one the user picks.
 * The view binds ThumbNailCollection and the size properties. OnLoaded keeps the SwitcherPanel
 * view, focuses its thumbnail list and binds Escape to EscKeyDownCommand. Picking a thumbnail runs
 * SelectionChangedCommand, which finds the shell tab whose Name matches the thumbnail's
 * SelectedThumbNailName, selects it and hides the popup window. Escape and ClosedCommand also hide
 * the popup. Because the window is hidden rather than closed, the window instance can be shown
 * again.
 */
using Microsoft.Practices.Composite.Presentation.Commands;
using Unity;
using System.Collections.ObjectModel;
using System.Windows.Input;
using Infragistics.Windows.Controls;
using System.Windows;
using System.Windows.Threading;

namespace JALDETRO.UIFramework.UI
{
    /// <summary>
    /// 태스크뷰에 Add 할 EmbeddableUserControl 생성자 뷰입니다. 
    /// </summary>
    public class SwitcherPanelViewModel : ViewModelBase
    {
        #region private field(s)
        /// <summary>
        /// Set in OnLoaded and used by CloseSwitcherPanel, so every close path needs OnLoaded to
        /// have run.
        /// </summary>
        private SwitcherPanel view = null;
        private double switcherHeight = 0;
        private double switcherWidth = 0;
        private double switcherWrapContentWidth = 0;

        private int selectedThumbNamilIndex = -1;

        private ObservableCollection<SwitcherThumbNail> thumbNailCollection = new ObservableCollection<SwitcherThumbNail>();
        #endregion

        #region public property(ies)
        public double SwitcherHeight
        {
            get { return switcherHeight; }
            set
            {
                switcherHeight = value;
                OnPropertyChanged("SwitcherHeight");
            }
        }
        public double SwitcherWidth
        {
            get { return switcherWidth; }
            set
            {
                switcherWidth = value;
                OnPropertyChanged("SwitcherWidth");
            }
        }
        public double SwitcherWrapContentWidth
        {
            get { return switcherWrapContentWidth; }
            set
            {
                switcherWrapContentWidth = value;
                OnPropertyChanged("SwitcherWrapContentWidth");
            }
        }
        /// <summary>
        /// Unlike the other setters here, this one raises no change notification.
        /// </summary>
        public int SelectedThumbNamilIndex
        {
            get { return selectedThumbNamilIndex; }
            set
            {
                selectedThumbNamilIndex = value;
            }
        }
        /// <summary>
        /// Replacing the collection raises a change; adding to or removing from the current one is
        /// reported by the ObservableCollection itself.
        /// </summary>
        public ObservableCollection<SwitcherThumbNail> ThumbNailCollection
        {
            get { return thumbNailCollection; }
            set
            {
                thumbNailCollection = value;
                OnPropertyChanged("ThumbNailCollection");
            }
        }
        #endregion

        #region Loaded
        /// <summary>
        /// SwitcherPanel 에 대한 Loaded 이벤트 입니다.
        /// View가 load될 때 발생되며 focus를 받도록 setting 합니다.
        /// </summary>
        protected override void OnLoaded()
        {
            view = this.ViewRef as SwitcherPanel;
            view.lstViewThumbNail.Focus();

            // The binding is added to the view, so Escape works while focus is anywhere inside the
            // panel.
            view.InputBindings.Add(new System.Windows.Input.InputBinding(EscKeyDownCommand, new System.Windows.Input.KeyGesture(System.Windows.Input.Key.Escape)));
        }
        #endregion

        #region ICommand SelectionChangedCommand
        private ICommand selectionChangedCommand;
        public ICommand SelectionChangedCommand
        {
            get
            {
                if (selectionChangedCommand == null)
                {
                    // Created on first read and reused afterwards, so every binding gets the same
                    // command instance.
                    selectionChangedCommand = new DelegateCommand<object>(SelectionChanged);
                }
                return selectionChangedCommand;
            }
        }

        private SwitcherThumbNail selectedThumbNail = null;

        public SwitcherThumbNail SelectedThumbNail
        {
            get { return selectedThumbNail; }
            set
            {
                selectedThumbNail = value;
                OnPropertyChanged("SelectedThumbNail");
            }
        }

        private void SelectionChanged(object arg)
        {
            // Assigns the backing field, so no SelectedThumbNail change is raised; an argument
            // that is not a thumbnail becomes null.
            selectedThumbNail = arg as SwitcherThumbNail; 

            // A null selection just hides the panel; a thumbnail with no matching tab leaves it
            // open.
            if (selectedThumbNail != null)
            {
                //선택된 요소를 Shell의 ApplicationViewSite에서 검색해서 찾는다. 
                foreach (TabItemEx ti in Shell.ApplicationViewSite.Items)
                {
                    // The foreach casts every item to TabItemEx, so each item in
                    // ApplicationViewSite.Items must be one; matching is by the tab's Name.
                    if (ti.Name == selectedThumbNail.SelectedThumbNailName)
                    {
                        // Selecting the tab switches the shell to it before the panel hides;
                        // return stops the scan at the first matching name.
                        ti.IsSelected = true;
                        CloseSwitcherPanel();
                        return;
                    }
                }

            }
            else
                CloseSwitcherPanel();
        }
        #endregion

        #region ICommand ClosedCommand
        private ICommand closedCommand;
        public ICommand ClosedCommand
        {
            get
            {
                if (closedCommand == null)
                {
                    closedCommand = new DelegateCommand<object>(Closed);
                }
                return closedCommand;
            }
        }

        private void Closed(object arg)
        {
            CloseSwitcherPanel();           
        }


        /// <summary>
        /// Hides the Window that is the view's direct parent, so the view must sit directly in a
        /// Window; the window is hidden, not closed.
        /// </summary>
        private void CloseSwitcherPanel()
        {
            
            (view.Parent as Window).Hide();
        }
        #endregion

        #region ICommand EscKeyDownCommand
        private ICommand escKeyDownCommand;
        public ICommand EscKeyDownCommand
        {
            get
            {
                if (escKeyDownCommand == null)
                {
                    escKeyDownCommand = new DelegateCommand<object>(EscKeyDown);
                }

                return escKeyDownCommand;
            }
        }

        private void EscKeyDown(object arg)
        {
            CloseSwitcherPanel();
        }
        #endregion

    }

    /// <summary>
    /// SwitcherThumbNail
    /// </summary>
    public class SwitcherThumbNail
    {
        /// <summary>
        /// Thumbnail Title
        /// </summary>
        private string thumbNailTitle;
        public string ThumbNailTitle
        {
            get { return thumbNailTitle; }
            set { thumbNailTitle = value; }
        }
        /// <summary>
        /// Thumbnail VisualBrush
        /// </summary>
        private System.Windows.Media.VisualBrush thumbNailView;
        public System.Windows.Media.VisualBrush ThumbNailView
        {
            get { return this.thumbNailView; }
            set { thumbNailView = value; }
        }
        /// <summary>
        /// 선택된 Tabbox
        /// </summary>
        private string selectedThumbNailName;
        /// <summary>
        /// Compared with TabItemEx.Name in SelectionChanged, so it must equal the Name of the tab
        /// this thumbnail stands for.
        /// </summary>
        public string SelectedThumbNailName
        {
            get { return selectedThumbNailName; }
            set { selectedThumbNailName = value; }
        }
        /// <summary>
        /// Sets the backing fields directly; the properties raise no change notifications, so
        /// values set later are not pushed to bindings.
        /// </summary>
        public SwitcherThumbNail(string thumbNailTitle, string selectedThumbNailName, System.Windows.Media.VisualBrush thumbNailView)
        {
            this.thumbNailTitle = thumbNailTitle;
            this.selectedThumbNailName = selectedThumbNailName;
            this.thumbNailView = thumbNailView;
        }
    }
}
