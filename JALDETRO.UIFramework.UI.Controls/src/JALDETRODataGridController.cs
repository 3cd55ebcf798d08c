/*
 * Pager support for a data grid: a view model that reads item and page counts live from the grid
 * it wraps, exposes four page-navigation commands and a flag for showing the total row count, a
 * user control that displays it, and two event-argument classes. The view model listens to the
 * grid's ItemsSourceChanged and to change notifications from whichever list is current, moving its
 * handlers from the old list to the new one on each swap. Every change raises PropertyChanged for
 * the derived values so that bindings read them again from the grid. The control receives the view
 * model through Initialize as its DataContext.
 */
using Dx.Controls;
using JALDETRO.UIFramework.FxExtension;
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;

using System.ComponentModel;

namespace JALDETRO.UIFramework.UI.Controls
{
    /// <summary>
    /// Keeps no copy of the grid's data; each count is computed from SourceDataGrid when read, so a
    /// binding sees a new value only after PropertyChanged is raised for that property.
    /// </summary>
    public class JALDETRODataGridControllerViewModel : INotifyPropertyChanged
    {
        #region field
        DelegateCommand<object> pageLeftCommand = new DelegateCommand<object>();
        DelegateCommand<object> pageLeftMostCommand = new DelegateCommand<object>();
        DelegateCommand<object> pageRightCommand = new DelegateCommand<object>();
        DelegateCommand<object> pageRightMostCommand = new DelegateCommand<object>();

        Visibility visibility;
        #endregion field

        #region property

        public ICommand PageLeftCommand
        {
            get { return pageLeftCommand; }
        }

        public ICommand PageLeftMostCommand
        {
            get { return pageLeftMostCommand; }
        }


        public ICommand PageRightCommand
        {
            get { return pageRightCommand; }
        }


        public ICommand PageRightMostCommand
        {
            get { return pageRightMostCommand; }
        }


        /// <summary>
        /// A null source and an empty list both give Collapsed. This reads the list's own Count,
        /// not TotalRowCount, even while the grid is paging.
        /// </summary>
        public Visibility TotalRowCountVisibility
        {
            get
            {
                if (this.SourceDataGrid.ItemsSource == null)
                    return Visibility.Collapsed;

                if (this.SourceDataGrid.ItemsSource.Count > 0)
                    return Visibility.Visible;
                else
                    return Visibility.Collapsed;

            }
        }
        public Visibility Visibility
        {

            get { return visibility; }
            set
            {
                visibility = value;
                OnPropertyChanged(this.GetPropertyName(o => o.Visibility));
            }
        }

        /// <summary>
        /// While the grid is paging, its TotalRowCount is used instead of the list size; otherwise
        /// this is the list's Count, or 0 for a null source.
        /// </summary>
        public int ItemCount
        {
            get
            {
                if (SourceDataGrid.IsPaging)
                {
                    return SourceDataGrid.TotalRowCount;
                }

                if (SourceDataGrid.ItemsSource == null)
                {
                    return 0;
                }

                return SourceDataGrid.ItemsSource.Count;
            }
        }

        public int PageCount
        {
            get
            {
                // Rounds up so that a partial last page still counts: 45 items with PageSize 20
                // gives 2.25, which becomes 3 pages; 0 items gives 0 pages.
                return (int)Math.Ceiling((double)this.ItemCount / SourceDataGrid.PageSize);
            }
        }

        public JALDETRODataGrid SourceDataGrid { get; private set; }
        #endregion

        /// <summary>
        /// The commands are wired first, then the source-swap handler is attached, and then the
        /// current source is hooked with null as the old list, so nothing is unsubscribed on the
        /// first pass.
        /// </summary>
        public JALDETRODataGridControllerViewModel(JALDETRODataGrid dataGrid)
        {
            this.SourceDataGrid = dataGrid;
            InitializeCommands();
            this.SourceDataGrid.ItemsSourceChanged += (o, e) =>
            {
                // Handlers move from the old list to the new one before visibility is announced
                // again, so a replaced list no longer drives this view model.
                RegisterItemSourceCollectionChanged(e.OldItemSource, e.NewItemSource);
                OnPropertyChanged(this.GetPropertyName(p => p.TotalRowCountVisibility));
            };
            RegisterItemSourceCollectionChanged(null, this.SourceDataGrid.ItemsSource);
            PagingPropertyChanged();
        }

        #region private method
        /// <summary>
        /// Page indexes start at 1. Both left commands are enabled only above page 1, and both
        /// right commands only below PageCount; with PageCount 3 on page 3, both right commands
        /// report that they cannot execute.
        /// </summary>
        private void InitializeCommands()
        {
            this.pageLeftCommand.CanExecuteTargets += () => this.SourceDataGrid.SelectedPageIndex > 1;
            this.pageLeftCommand.ExecuteTargets += (s) =>
            {
                this.SourceDataGrid.SelectedPageIndex--;
            };

            this.pageLeftMostCommand.CanExecuteTargets += () => this.SourceDataGrid.SelectedPageIndex > 1;
            this.pageLeftMostCommand.ExecuteTargets += (s) =>
            {
                this.SourceDataGrid.SelectedPageIndex = 1;
            };

            this.pageRightCommand.CanExecuteTargets += () => this.SourceDataGrid.SelectedPageIndex < this.PageCount;
            this.pageRightCommand.ExecuteTargets += (s) =>
            {
                this.SourceDataGrid.SelectedPageIndex++;
            };

            this.pageRightMostCommand.CanExecuteTargets += () => this.SourceDataGrid.SelectedPageIndex < this.PageCount;
            this.pageRightMostCommand.ExecuteTargets += (s) =>
            {
                // Jumps to the last page, which is also the page count, because numbering starts
                // at 1.
                this.SourceDataGrid.SelectedPageIndex = this.PageCount;
            };
        }

        /// <summary>
        /// Returns to page 1 and announces the counts again; it is internal so that other types in
        /// this assembly can call it.
        /// </summary>
        internal void ResetPaging()
        {
            this.SourceDataGrid.SelectedPageIndex = 1;
            PagingPropertyChanged();
        }

        /// <summary>
        /// The as casts turn a null list, or a list without notifications, into null, so such a
        /// list is simply skipped. A list that implements both interfaces gets both handlers, and
        /// one change then raises the notifications twice.
        /// </summary>
        private void RegisterItemSourceCollectionChanged(IList oldList, IList newList)
        {
            IBindingList oldbindingList = oldList as IBindingList;
            INotifyCollectionChanged oldNotifyList = oldList as INotifyCollectionChanged;

            if (oldbindingList != null)
            {
                oldbindingList.ListChanged -= BindingList_ListChanged;
            }
            if (oldNotifyList != null)
            {
                oldNotifyList.CollectionChanged -= CollectionList_CollectionChanged;
            }


            IBindingList bindingList = newList as IBindingList;
            INotifyCollectionChanged notifyList = newList as INotifyCollectionChanged;

            if (bindingList != null)
            {
                bindingList.ListChanged += BindingList_ListChanged;
            }
            if (notifyList != null)
            {
                notifyList.CollectionChanged += CollectionList_CollectionChanged;
            }

            PagingPropertyChanged();
        }

        /// <summary>
        /// This handler and BindingList_ListChanged do the same work: they announce visibility and
        /// then the counts.
        /// </summary>
        private void CollectionList_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            OnPropertyChanged(this.GetPropertyName(o => o.TotalRowCountVisibility));
            PagingPropertyChanged();
        }

        private void BindingList_ListChanged(object sender, ListChangedEventArgs e)
        {
            OnPropertyChanged(this.GetPropertyName(o => o.TotalRowCountVisibility));
            PagingPropertyChanged();
        }

        /// <summary>
        /// Announces only ItemCount and PageCount; callers raise TotalRowCountVisibility on their
        /// own when it may have changed.
        /// </summary>
        private void PagingPropertyChanged()
        {
            OnPropertyChanged(this.GetPropertyName(o => o.ItemCount));
            OnPropertyChanged(this.GetPropertyName(o => o.PageCount));

        }

        #endregion private method

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;


        protected void OnPropertyChanged(string propertyName)
        {
            // Does nothing when no one has subscribed.
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }


        #endregion
    }

    /// <summary>
    /// JALDETRODataGridController.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class JALDETRODataGridController : UserControl
    {
        #region Member Variable
        private bool isSaveButton;

        BindingExpression selectedIndexTextBoxBinding;
        #endregion

         #region Property

        public bool IsSaveButton
        {
            get { return isSaveButton; }
            set { isSaveButton = value; }
        }
        #endregion

        #region Constructure
        /// <summary>
        /// The binding expression can only be fetched after InitializeComponent has created the
        /// named text box. Pushing it on LostKeyboardFocus sends typed text to its bound source
        /// when the user leaves the box.
        /// </summary>
        public JALDETRODataGridController()
        {
            InitializeComponent();
            this.selectedIndexTextBoxBinding = BindingOperations.GetBindingExpression(this.selectedIndexTextBox, TextBox.TextProperty);
            this.selectedIndexTextBox.LostKeyboardFocus += (o, e) =>
            {
                this.selectedIndexTextBoxBinding.UpdateSource();
            };
        }
        #endregion

        #region Public
        internal void Initialize(JALDETRODataGridControllerViewModel viewModel)
        {
            // Setting the DataContext lets the XAML bindings reach the view model's commands and
            // counts.
            this.DataContext = viewModel;
        }
        #endregion

        #region Event Handler
        private void layoutinitialize_Click(object sender, RoutedEventArgs e)
        {
            // Clears the checked state of the save toggle and sets its tooltip back to the save
            // prompt.
            this.layoutsave.IsChecked = false;
            this.layoutsave.ToolTip = "조회항목 저장";
        }

        private void layoutsave_Click(object sender, RoutedEventArgs e)
        {
            // Marks the toggle as checked and shows a confirmation box with a single OK button.
            this.layoutsave.IsChecked = true;
            JaldetroMessageBox.Show(JaldetroMessageBox.DependencyDummy, Options.OK, "현재 그리드의 레이아웃이 저장되었습니다.");
        }

        #endregion
    }

    //ItemSourceChanged에서 사용하는 EventArgs 클래스
    public class ItemSourceChangedEventArgs : EventArgs
    {
        #region Property
        public IList OldItemSource
        {
            get;
            private set;
        }


        public IList NewItemSource
        {
            get;
            private set;
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Either list may be null. The view model's registration step accepts null for both.
        /// </summary>
        public ItemSourceChangedEventArgs(IList oldList, IList newList)
        {
            OldItemSource = oldList;
            NewItemSource = newList;
        }
        #endregion
    }

    public class PagingEventArgs : EventArgs
    {

        #region Property
        public int TotalRowCount
        {
            get;
            private set;
        }

        public int PageSize
        {
            get;
            private set;
        }

        public int SelectedIndex
        {
            get;
            private set;
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Holds a snapshot of the total rows, the page size and the selected index. Its setters
        /// are private, so the values cannot change after construction.
        /// </summary>
        public PagingEventArgs(int totalRowCount, int pageSize, int selectedIndex)
        {
            this.TotalRowCount = totalRowCount;
            this.PageSize = pageSize;
            this.SelectedIndex = selectedIndex;
        }
        #endregion
    }
}
