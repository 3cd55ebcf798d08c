using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

using Infragistics.Windows;
using Infragistics.Windows.Controls;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Editors;
using Infragistics.Windows.Editors.Events;

using JALDETRO.UIFramework.DataModel;
using JALDETRO.UIFramework.Infrastructure.Sqlite;
using JALDETRO.UIFramework.Multiprocess;


namespace JALDETRO.UIFramework.UI.Controls
{
    public class JALDETRODataGrid : DxXamDataGrid
    {
        #region Property Region
        /// <summary>
        /// Changing IsPaging, PageSize or TotalRowCount runs PagingPropertyChanged, which re-runs
        /// InitPaging; WPF calls the callback only when the stored value actually changes, so
        /// assigning the same value again does nothing.
        /// </summary>
        public static readonly DependencyProperty IsPagingProperty = DependencyProperty.Register("IsPaging", typeof(bool), typeof(JALDETRODataGrid), new PropertyMetadata(false, PagingPropertyChanged));
        public static readonly DependencyProperty ShowControlPanelProperty = DependencyProperty.Register("ShowControlPanel", typeof(bool), typeof(JALDETRODataGrid), new PropertyMetadata(false));
        /// <summary>
        /// ItemsSource is this grid's own list property, registered on this type; each new value is
        /// pushed straight into the base DataSource by ItemsSourcePropertyChanged and then reported
        /// through ItemsSourceChanged.
        /// </summary>
        public static readonly DependencyProperty ItemsSourceProperty = DependencyProperty.Register("ItemsSource", typeof(IList), typeof(JALDETRODataGrid), new PropertyMetadata(ItemsSourcePropertyChanged));
        /// <summary>
        /// Page numbers are 1-based and start at 1; PageIndexChanged rejects 0 and any page past
        /// the last one by writing the previous value back.
        /// </summary>
        public static readonly DependencyProperty SelectedPageIndexProperty = DependencyProperty.Register("SelectedPageIndex", typeof(int), typeof(JALDETRODataGrid), new PropertyMetadata(1, PageIndexChanged));
        public static readonly DependencyProperty PageSizeProperty = DependencyProperty.Register("PageSize", typeof(int), typeof(JALDETRODataGrid), new PropertyMetadata(15, PagingPropertyChanged));
        /// <summary>
        /// No default value is given, so TotalRowCount starts at 0 for an int; with the default
        /// PageSize of 15 only page 1 is then valid, because 0 / 15 + 1 = 1.
        /// </summary>
        public static readonly DependencyProperty TotalRowCountProperty = DependencyProperty.Register("TotalRowCount", typeof(int), typeof(JALDETRODataGrid), new PropertyMetadata(PagingPropertyChanged));

        public static readonly DependencyProperty ControlOptionProperty =
            DependencyProperty.Register("ControlOption", typeof(ControlOption), typeof(JALDETRODataGrid), new PropertyMetadata(ControlOption.None));

        public static readonly DependencyProperty UseLayoutRestoreProperty =
            DependencyProperty.Register("UseLayoutRestore", typeof(bool), typeof(JALDETRODataGrid), new PropertyMetadata(false));

        public static readonly DependencyProperty IsCheckedRestoreProperty =
            DependencyProperty.Register("IsCheckedRestore", typeof(bool), typeof(JALDETRODataGrid), new PropertyMetadata(false));

        public static readonly DependencyProperty UseGridPrintProperty =
            DependencyProperty.Register("UseGridPrint", typeof(bool), typeof(JALDETRODataGrid), new PropertyMetadata(false));

        public static readonly DependencyProperty ControlAlignmentProperty =
            DependencyProperty.Register("ControlAlignment", typeof(ControlAlignment), typeof(JALDETRODataGrid), new PropertyMetadata(ControlAlignment.Left));

        /// <summary>
        /// Setting AllItemIsSelected to true checks every eligible record; setting it back to false
        /// unchecks them only after a true has actually been applied, which is tracked in
        /// confirmAllitemsChecked.
        /// </summary>
        public static readonly DependencyProperty AllItemIsSelectedProperty =
            DependencyProperty.Register("AllItemIsSelected", typeof(bool), typeof(JALDETRODataGrid), new PropertyMetadata(false, AllItemIsSelectedPropertyChanged));

        /// <summary>
        /// Any value implementing IKSDDataGridCustomControl is handed this grid through Initialize
        /// each time the property changes to it; other objects are stored but get no call.
        /// </summary>
        public static readonly DependencyProperty CustomControlProperty =
            DependencyProperty.Register("CustomControlProperty", typeof(object), typeof(JALDETRODataGrid), new PropertyMetadata(null, CustomControlPropertyChanged));

        /// <summary>
        /// Defaults to true: checking or unchecking a row then also cascades into its first child
        /// band, provided that the child layout's HasCheckBox option is True, Both or ValueOnly.
        /// </summary>
        public static readonly DependencyProperty CheckWithClildRecordsProperty = 
            DependencyProperty.Register("CheckWithClildRecords", typeof(bool), typeof(JALDETRODataGrid), new PropertyMetadata(true)); 

        /// <summary>
        /// 자식레코드의 체크 여부를 사용할지에 대한 속성값
        /// </summary>
        public bool CheckWithClildRecords
        {
            get { return (bool)GetValue(CheckWithClildRecordsProperty); }
            set { SetValue(CheckWithClildRecordsProperty, value); }
        }
        /// <summary>
        /// 사용자 컨트롤
        /// </summary>
        public object CustomControl
        {
            get { return GetValue(CustomControlProperty); }
            set { SetValue(CustomControlProperty, value); }
        }
        /// <summary>
        /// 사용자 컨트롤 속성변경시
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void CustomControlPropertyChanged( DependencyObject sender, DependencyPropertyChangedEventArgs e )
        {
            // Setting the property to null returns at once; no call is made for the control that
            // was set before.
            if( e.NewValue == null ) return;

            //커스텀 컨트롤 삽입처리
            if( e.NewValue is IKSDDataGridCustomControl )
            {
                (e.NewValue as IKSDDataGridCustomControl).Initialize(sender as JALDETRODataGrid);
            }
        }

        /// <summary>
        /// 레이아웃 변경을 위해 패드록 값을 리스토어 할지 결정한다.
        /// </summary>
        public bool UseLayoutRestore
        {
            get { return (bool)GetValue(UseLayoutRestoreProperty); }
            set { SetValue(UseLayoutRestoreProperty, value); }
        }

        /// <summary>
        /// 체크 박스 그리드에서 체크 박스 선택 값을 리스토어 할 지 결정한다.
        /// </summary>
        public bool IsCheckedRestore
        {
            get { return (bool)GetValue(IsCheckedRestoreProperty); }
            set { SetValue(IsCheckedRestoreProperty, value); }
        }

        /// <summary>
        /// 그리드 인쇄기능을 활성화 시킨다.
        /// </summary>
        public bool UseGridPrint
        {
            get { return (bool)GetValue(UseGridPrintProperty); }
            set { SetValue(UseGridPrintProperty, value); }
        }

        /// <summary>
        /// Total row count across all pages; PageIndexChanged divides it by PageSize with integer
        /// division to find the last page it accepts.
        /// </summary>
        public int TotalRowCount
        {
            get { return (int)this.GetValue(TotalRowCountProperty); }
            set { this.SetValue(TotalRowCountProperty, value); }
        }

        public int PageSize
        {
            get { return (int)this.GetValue(PageSizeProperty); }
            set { this.SetValue(PageSizeProperty, value); }
        }

        /// <summary>
        /// 전체 아이템이 선택 되었는지 설정
        /// </summary>
        public bool AllItemIsSelected
        {
            get { return (bool)GetValue(AllItemIsSelectedProperty); }
            set { SetValue(AllItemIsSelectedProperty, value); }
        }
        private static void AllItemIsSelectedPropertyChanged( DependencyObject sender, DependencyPropertyChangedEventArgs e )
        {
            (sender as JALDETRODataGrid).AllItemIsSelectedPropertyChanged();
        }

        /// <summary>
        /// AllItemIsSelect 변경 이벤트
        /// </summary>
        public event ValueChangedEventHandler AllCheckedItemValeChanged;
        /// <summary>
        /// Brings checkedItems and every record's IsChecked flag in line with AllItemIsSelected,
        /// then raises AllCheckedItemValeChanged with the root Records collection as sender and the
        /// new flag as value.
        /// </summary>
        private void AllItemIsSelectedPropertyChanged()
        {
            // Single and ExtendedAutoDrag record selection are refused; InsertCheckBoxField
            // switches the grid to Extended when it adds a checkbox column, which passes this
            // test.
            if( FieldLayoutSettings.SelectionTypeRecord == SelectionType.Single
                || FieldLayoutSettings.SelectionTypeRecord == SelectionType.ExtendedAutoDrag)
            {
                throw new InvalidOperationException("AllItemIsSelected 프로퍼티는 SelectionType이 Single일 때 사용 될 수 없습니다.");
            }

            if( AllItemIsSelected == true )
            {
                // The list is rebuilt from scratch, so records checked earlier that are now
                // filtered out, disabled or tagged Deleted drop out of it.
                checkedItems.Clear();
                AddCheckedItems(Records);
                // Recording that a select-all really happened lets a later false clear the checks;
                // while confirmAllitemsChecked is null or false, a false value leaves individual
                // checks alone.
                confirmAllitemsChecked = true;
                SetCheckBoxState(Records, AllItemIsSelected);
            }
            else if( this.confirmAllitemsChecked == true ) //가끔 false가 호출될 때 체크가 해제되는 현상이 있어서 이와같이 수정함.
            {
                // SetCheckState sets confirmAllitemsChecked to false before it turns
                // AllItemIsSelected off, so unchecking one row reaches this method with the flag
                // false and the other rows stay checked.
                checkedItems.Clear();
                SetCheckBoxState(Records, AllItemIsSelected);
            }

            if( this.AllCheckedItemValeChanged != null )
                AllCheckedItemValeChanged(Records, AllItemIsSelected);
        }

        /// <summary>
        /// Recursively collects checkable records into checkedItems: enabled data records that are
        /// not filtered out, not tagged Deleted and whose checkSelected cell Tag is not the bool
        /// false; group-by records are descended into.
        /// </summary>
        private void AddCheckedItems(RecordCollectionBase records )
        {
            foreach( Record record in records )
            {
                if( record is DataRecord )
                {
                    DataRecord dataRecord = record as DataRecord;
                    if( dataRecord.IsFilteredOut != true )
                    {
                        // Deleted and filtered-out rows are never collected, but the child check
                        // below still runs for them, so their children can be collected.
                        if (dataRecord.Tag != null && (dataRecord.Tag as AdditionalDataRecordProperties).RecordState == RecordState.Deleted)
                        {
                            //record걸러냄...
                        }
                        else
                        {
                            // A bool false in the checkSelected cell's Tag marks a row whose
                            // checkbox is off limits; null or any non-bool Tag counts as
                            // checkable. The same test appears wherever rows are checked in bulk.
                            if (dataRecord.Cells["checkSelected"].Tag == null || !(dataRecord.Cells["checkSelected"].Tag is bool) || (bool)dataRecord.Cells["checkSelected"].Tag == true)
                            {
                                // Contains keeps each record at most once in the list.
                                if (dataRecord.IsEnabled && !checkedItems.Contains(dataRecord)) checkedItems.Add(dataRecord);
                            }
                        }
                    }

                    //자식 레코드 체크 여부
                    if (CheckWithClildRecords && dataRecord.HasChildren && dataRecord.ChildRecords.Count > 0 && dataRecord.ChildRecords[0].ChildRecords.Count > 0 && dataRecord.ChildRecords[0].ChildRecords[0] != null)
                    {
                        // The first child row's field layout decides, for the whole child band,
                        // whether it takes part.
                        HasCheckBoxOption chkOption = (HasCheckBoxOption)dataRecord.ChildRecords[0].ChildRecords[0].FieldLayout.GetValue(JALDETROFieldLayout.HasCheckBoxProperty);
                        if (chkOption == HasCheckBoxOption.True || chkOption == HasCheckBoxOption.Both || chkOption == HasCheckBoxOption.ValueOnly)
                        {
                            AddCheckedItems(dataRecord.ChildRecords[0].ChildRecords);
                        }
                    }
                }
                else if( record is GroupByRecord )
                {
                    AddCheckedItems((record as GroupByRecord).ChildRecords);
                }
            }
        }

        /// <summary>
        /// 체크박스의 상태를 바꿔준다.(New Source)
        /// </summary>
        private void SetCheckBoxState()
        {
            if( confirmAllitemsChecked == true )
            {
                foreach (DataRecord checkBoxRecord in Records)
                {
                    if (checkBoxRecord.Cells["checkSelected"].Tag == null || !(checkBoxRecord.Cells["checkSelected"].Tag is bool) || (bool)checkBoxRecord.Cells["checkSelected"].Tag == true)
                    {
                        if( checkBoxRecord.Tag == null )
                        {
                            checkBoxRecord.Tag = new AdditionalDataRecordProperties(RecordState.UnChanged, AllItemIsSelected);
                        }
                        else if((checkBoxRecord.Tag as AdditionalDataRecordProperties).RecordState == RecordState.Deleted )
                        {
                        }
                        else
                        {
                            checkBoxRecord.Tag = new AdditionalDataRecordProperties((checkBoxRecord.Tag as AdditionalDataRecordProperties).RecordState, AllItemIsSelected);
                        }

                        if (checkBoxRecord.HasChildren)
                        {
                            for (int j = 0; j < checkBoxRecord.ChildRecords[0].ChildRecords.Count; j++)
                            {
                                DataRecord childCheckBoxRecord = checkBoxRecord.ChildRecords[0].ChildRecords[j] as DataRecord;
                                if (childCheckBoxRecord.Tag == null)
                                {
                                    childCheckBoxRecord.Tag = new AdditionalDataRecordProperties(RecordState.UnChanged, AllItemIsSelected);
                                }
                                else if ((childCheckBoxRecord.Tag as AdditionalDataRecordProperties).RecordState == RecordState.Deleted)
                                {
                                }
                                else
                                {
                                    childCheckBoxRecord.Tag = new AdditionalDataRecordProperties((childCheckBoxRecord.Tag as AdditionalDataRecordProperties).RecordState, AllItemIsSelected);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Writes checkFg into the IsChecked flag of each enabled, checkable record in the tree
        /// while keeping its RecordState; filtered-out rows always get false, and rows tagged
        /// Deleted keep their Tag untouched.
        /// </summary>
        private void SetCheckBoxState(RecordCollectionBase records, bool checkFg)
        {
            foreach( Record record in records )
            {
                // Disabled data records are skipped together with all their children.
                if( record is DataRecord && record.IsEnabled )
                {
                    DataRecord dataRecord = record as DataRecord;
                    if( dataRecord.Cells["checkSelected"].Tag == null || !(dataRecord.Cells["checkSelected"].Tag is bool) || (bool)dataRecord.Cells["checkSelected"].Tag == true )
                    {
                        if( dataRecord.Tag == null )
                        {
                            // A row without a Tag gets a new one with RecordState UnChanged.
                            dataRecord.Tag = new AdditionalDataRecordProperties(RecordState.UnChanged, dataRecord.IsFilteredOut == true ? false : checkFg);
                        }
                        else if ((dataRecord.Tag as AdditionalDataRecordProperties).RecordState == RecordState.Deleted)
                        {
                        }
                        else
                        {
                            dataRecord.Tag = new AdditionalDataRecordProperties((dataRecord.Tag as AdditionalDataRecordProperties).RecordState, dataRecord.IsFilteredOut == true ? false : checkFg);
                        }
                    }

                    //자식 레코드 체크 여부
                    if (CheckWithClildRecords && dataRecord.HasChildren && dataRecord.ChildRecords.Count > 0 && dataRecord.ChildRecords[0].ChildRecords.Count > 0 && dataRecord.ChildRecords[0].ChildRecords[0] != null)
                    {
                        HasCheckBoxOption chkOption = (HasCheckBoxOption)dataRecord.ChildRecords[0].ChildRecords[0].FieldLayout.GetValue(JALDETROFieldLayout.HasCheckBoxProperty);
                        if (chkOption == HasCheckBoxOption.True || chkOption == HasCheckBoxOption.Both || chkOption == HasCheckBoxOption.ValueOnly)
                        {
                            // A filtered-out parent passes false down, so its children are
                            // unchecked even when checkFg is true.
                            SetCheckBoxState(dataRecord.ChildRecords[0].ChildRecords, dataRecord.IsFilteredOut == true ? false : checkFg);
                        }
                    }
                }
                else if( record is GroupByRecord )
                {                    
                    // Group-by rows carry no check state of their own; checkFg goes to their
                    // children unchanged.
                    SetCheckBoxState((record as GroupByRecord).ChildRecords, checkFg);
                }
            }
        }
        public ControlAlignment ControlAlignment
        {
            get { return (ControlAlignment)GetValue(ControlAlignmentProperty); }
            set { SetValue(ControlAlignmentProperty, value); }
        }
        public ControlOption ControlOption
        {
            get { return (ControlOption)GetValue(ControlOptionProperty); }
            set { SetValue(ControlOptionProperty, value); }
        }
        public bool ShowControlPanel
        {
            get { return (bool)GetValue(ShowControlPanelProperty); }
            set { SetValue(ShowControlPanelProperty, value); }
        }
        public bool IsPaging
        {
            get { return (bool)GetValue(IsPagingProperty); }
            set { SetValue(IsPagingProperty, value); }
        }
        public IList ItemsSource
        {
            get { return (IList)GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }
        public int SelectedPageIndex
        {
            get { return (int)GetValue(SelectedPageIndexProperty); }
            set { SetValue(SelectedPageIndexProperty, value); }
        }

        /// <summary>
        /// False while an InitializePaging overload is assigning its values and true once all three
        /// are set; only those overloads change it.
        /// </summary>
        public bool IsPagingInitialized { get; private set; }

        /// <summary>
        /// Resets paging to page 1. TotalRowCount is assigned before SelectedPageIndex because
        /// PageIndexChanged checks the page against TotalRowCount / PageSize + 1; each assignment
        /// that changes a value also runs its callback, so PageSize and TotalRowCount can each
        /// trigger InitPaging.
        /// </summary>
        public void InitializePaging(int pageSize, int totalRowCount)
        {
            IsPagingInitialized = false;
            this.PageSize = pageSize;
            this.TotalRowCount = totalRowCount;
            this.SelectedPageIndex = 1;
            IsPagingInitialized = true;
        }

        /// <summary>
        /// The order matters here too: with TotalRowCount still 0 and PageSize 15, asking for page
        /// 5 first would compute 0 / 15 + 1 = 1 and be rolled back, while setting TotalRowCount to
        /// 100 first gives 100 / 15 + 1 = 7, so page 5 is kept.
        /// </summary>
        public void InitializePaging(int pageSize, int totalRowCount, int selectedPageIndex)
        {
            IsPagingInitialized = false;
            PageSize = pageSize;
            TotalRowCount = totalRowCount;
            SelectedPageIndex = selectedPageIndex;
            IsPagingInitialized = true;
        }

        /// <summary>
        /// Within this assembly, reads and writes go straight through to the base DataSource;
        /// ItemsSourcePropertyChanged and InitPaging are the code that assigns it.
        /// </summary>
        internal new IEnumerable DataSource
        {
            get
            {
                return base.DataSource;
            }
            set
            {
                base.DataSource = value;
            }
        }

        /// <summary>
        /// Setting TotalRowCount to 0 re-runs InitPaging through the property callback, but only
        /// when it was not already 0; before the template has created the navigator view model
        /// nothing happens at all.
        /// </summary>
        public void ResetPageIndex()
        {
            if (this.pageNavigatorViewModel != null)
                this.TotalRowCount = 0;
        }

        #endregion

        #region PROPERTY CHANGED EVENT
        /// <summary>
        /// The property test limits the call to the three properties registered with this callback;
        /// each of them leads to the same InitPaging call.
        /// </summary>
        private static void PagingPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            if (e.Property == PageSizeProperty)
                ((JALDETRODataGrid)sender).InitPaging();
            else if (e.Property == IsPagingProperty)
                ((JALDETRODataGrid)sender).InitPaging();
            else if (e.Property == TotalRowCountProperty)
                ((JALDETRODataGrid)sender).InitPaging();
        }

        private static void ItemsSourcePropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            ((JALDETRODataGrid)sender).ItemsSourcePropertyChanged(e);
        }

        /// <summary>
        /// The full list always becomes the base DataSource here, whatever IsPaging says; a change
        /// of ItemsSource alone does not run InitPaging.
        /// </summary>
        private void ItemsSourcePropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            DataSource = ItemsSource;

            // The old and new values are passed through as IList, and either of them can be null.
            if (ItemsSourceChanged != null)
                ItemsSourceChanged(this, new ItemSourceChangedEventArgs(e.OldValue as IList, e.NewValue as IList));
        }

        public event EventHandler<ItemSourceChangedEventArgs> ItemsSourceChanged;

        public event EventHandler<PagingEventArgs> SelectedPageIndexChanged;
        private static void PageIndexChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            ((JALDETRODataGrid)sender).PageIndexChanged(e);
        }

        /// <summary>
        /// Validates the new page first, then raises SelectedPageIndexChanged with the total, page
        /// size and page, but only when IsPaging is on.
        /// </summary>
        private void PageIndexChanged(DependencyPropertyChangedEventArgs e)
        {
            // Example: TotalRowCount 40 and PageSize 15 give 40 / 15 + 1 = 3 by integer division,
            // so pages 1 to 3 pass and page 4 is rejected.
            if (this.SelectedPageIndex == 0 || this.SelectedPageIndex > this.TotalRowCount / this.PageSize + 1)
            {
                // Writing the old value back re-enters this callback with a page that already
                // passed, so the rollback itself raises SelectedPageIndexChanged for the old page
                // when IsPaging is on.
                this.SelectedPageIndex = (int)e.OldValue;
                return;
            }

            if (this.IsPaging && this.SelectedPageIndexChanged != null)
                this.SelectedPageIndexChanged(this, new PagingEventArgs(this.TotalRowCount, this.PageSize, this.SelectedPageIndex));
        }
        #endregion

        #region ROUTED DEPENDENCY PROPERTY
        /// <summary>
        /// Routed commands bound to handlers in the constructor; templates and buttons raise them
        /// through these static instances. The owner type given at registration, CheckBox or Button
        /// for some of them, does not decide where they are handled; the grid's CommandBindings do.
        /// </summary>
        public static readonly RoutedCommand AddRowCommand = new RoutedCommand("AddRowCommand", typeof(JALDETRODataGrid));
        public static readonly RoutedCommand SaveLayoutCommand = new RoutedCommand("SaveLayoutCommand", typeof(JALDETRODataGrid));
        public static readonly RoutedCommand InitLayoutCommand = new RoutedCommand("InitLayoutCommand", typeof(JALDETRODataGrid));
        public static readonly RoutedCommand GridPrintCommand = new RoutedCommand("GridPrintCommand", typeof(JALDETRODataGrid));
        public static readonly RoutedCommand DeleteRowCommand = new RoutedCommand("DeleteRowCommand", typeof(JALDETRODataGrid));
        public static readonly RoutedCommand GridCheckBoxCommand = new RoutedCommand("GridCheckBoxCommand", typeof(CheckBox));
        public static readonly RoutedCommand GroupButtonCloseCommand = new RoutedCommand("GroupButtonCloseCommand", typeof(JALDETRODataGrid));
        public static readonly RoutedCommand GridGroupLabelCheckBoxCommand = new RoutedCommand("GridGroupLabelCheckBoxCommand", typeof(CheckBox));
        public static readonly RoutedCommand ShowLayeredFieldChooserCommand = new RoutedCommand("ShowLayeredFieldChooserCommand", typeof(Button));
        public static readonly RoutedCommand RestoreRecordDataCommand = new RoutedCommand("RestoreRecordDataCommand", typeof(JALDETRODataGrid));
        #endregion

        #region PagingEventHandler

        /// <summary>
        /// Created in OnApplyTemplate; while it is null, InitPaging and ResetPageIndex return
        /// without doing anything.
        /// </summary>
        JALDETRODataGridControllerViewModel pageNavigatorViewModel;
        /// <summary>
        /// Records currently checked, kept in step with each record's
        /// AdditionalDataRecordProperties.IsChecked; the CheckedItems property hands out this same
        /// list instance.
        /// </summary>
        List<DataRecord> checkedItems;
        /// <summary>
        /// Null until AllItemIsSelected is first set to true; SetCheckState sets it to false
        /// whenever a row that already has a Tag is unchecked.
        /// </summary>
        bool? confirmAllitemsChecked;
        /// <summary>
        /// Written per layout in FieldLayoutInitializing, so after that loop it holds the option of
        /// the last layout processed; LayoutUpdated reads it.
        /// </summary>
        HasCheckBoxOption hasCheckBox;

        /// <summary>
        /// Serialized customizations that InitLayoutCommandExecuted loads to put the grid back to
        /// its default layout.
        /// </summary>
        byte[] gridLayoutData;
        /// <summary>
        /// GridLayoutData
        /// </summary>
        public byte[] GridLayoutData
        {
            get { return gridLayoutData; }
            set { gridLayoutData = value; }
        }

        /// <summary>
        /// Set when the bound list reports a Reset, so that the next list change renumbers rows;
        /// cleared once that renumbering has run.
        /// </summary>
        internal bool _CallReassignAllIndex;

        #endregion
        #region EVENT HANDLER : GRID CONTROL LOADED
        /// <summary>
        /// Only the IBindingList that is ItemsSource when the control loads gets the ListChanged
        /// handler; lists that are not IBindingList are never watched, and the designer is skipped.
        /// </summary>
        private void JALDETRODataGrid_Loaded(object sender, RoutedEventArgs e)
        {
            if (DesignerProperties.GetIsInDesignMode(this) == false)
            {
                IBindingList bindingList = this.ItemsSource as IBindingList;
                if (bindingList != null)
                {
                    bindingList.ListChanged += new ListChangedEventHandler(JALDETRODataGrid_ListChanged);
                }
            }
        }
        #endregion
        #region EVENT HANDLER : BINDINGLIST LISTCHANGED
        /// <summary>
        /// Keeps check state, snapshots and row numbers in line with the bound list. An empty list
        /// clears everything; otherwise a Reset only raises the pending flag and the renumbering
        /// runs on the following change.
        /// </summary>
        private void JALDETRODataGrid_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (this.ItemsSource.Count.Equals(0))
            {
                checkedItems.Clear();
                // Dropping hashRestoreData discards every stored original, so records loaded
                // afterwards start new snapshots.
                hashRestoreData = null;

                if (this.AllItemIsSelected == true)
                {
                    // Turning AllItemIsSelected off runs its callback, which clears checks only if
                    // a select-all had been confirmed, and raises AllCheckedItemValeChanged.
                    this.AllItemIsSelected = false;
                }
                return;
            }

            // With sorted or grouped fields in the first layout and an index column present, only
            // a Reset followed by an ItemAdded triggers a full renumber; other changes return
            // without renumbering.
            if (this.FieldLayouts[0].HasSortedFields || this.FieldLayouts[0].HasGroupBySortFields)
            {
                if (this.GridHasIndexField())
                {
                    if (e.ListChangedType == ListChangedType.Reset)
                    {
                        this._CallReassignAllIndex = true;
                        return;
                    }

                    if (this._CallReassignAllIndex && e.ListChangedType == ListChangedType.ItemAdded)
                    {
                        ReassignAllIndex(this.Records);
                        this._CallReassignAllIndex = false;
                    }
                    return;
                }
            }

            if (e.ListChangedType == ListChangedType.Reset)
            {
                this._CallReassignAllIndex = true;
                return;
            }

            // In the unsorted case only the record at position 1 of the root collection gets its
            // number refreshed, and only when a Reset came before and more than one record exists.
            if (this._CallReassignAllIndex && this.Records.Count > 1)
            {
                //생성또는 삭제시 순번변경필요
                var r = this.Records[1] as DataRecord; //0번재는 summary라서 1부터 변경해야함 (줄을 추가하거나 삭제해도 index update이 일어나지 않는 문제가 있어 index row를 |
                if (r != null && r.FieldLayout.Fields.IndexOf("indexField") > -1) //만든 경우 원하느실행만 함)
                {
                    // Numbers are 1-based and shifted by the rows of earlier pages: Index 1 on
                    // page 2 with PageSize 15 gives 1 + 1 + 15 * 1 = 17.
                    r.Cells["indexField"].Tag = r.Index + 1 + (this.IsPaging ? (this.PageSize * (this.SelectedPageIndex - 1)) : 0); 
                }
                this._CallReassignAllIndex = false;
            }
        }
        private void JALDETRODataGrid_Unloaded(object sender, RoutedEventArgs e)
        {
            checkedItems.Clear();
        }


        #endregion
        /// <summary>
        /// The field chooser currently shown, or null; ShowLayeredFieldChooserCommandExecuted adds
        /// or removes it.
        /// </summary>
        JALDETROFieldChooser chooser;

        #region ROUTED EVENT HANDLER

        /// <summary>
        /// Adds a new data item through the bound list, taking the item type from one of three
        /// places: the first existing child item when the parameter is an expandable-field record,
        /// the generic argument of the active record's source list, or the generic argument of
        /// ItemsSource.
        /// </summary>
        private void AddRowCommandExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            if (e.Parameter != null && e.Parameter is ExpandableFieldRecord)
            {
                // GridAddRowButtonClick is raised before the item is added, with the
                // expandable-field record as sender.
                if (this.GridAddRowButtonClick != null)
                    this.GridAddRowButtonClick(e.Parameter as ExpandableFieldRecord, e);

                var sr = e.Parameter as ExpandableFieldRecord;
                var iList = sr.ChildRecordManager.SourceItems as IList;
                // iList[0] is read for its type, so the child list must already contain at least
                // one item.
                this.AddItem(iList[0].GetType(), iList, sr.ChildRecords);
            }
            else
            {
                // GetType().Equals requires the active record to be exactly a DataRecord; group-by
                // or expandable-field records fall through to ItemsSource.
                if( this.ActiveRecord != null && this.ActiveRecord.GetType().Equals(typeof(DataRecord)) )
                {
                    var iList = ((this.ActiveRecord as DataRecord).RecordManager.SourceItems as IList);
                    // The source list must be a generic type such as List<T>;
                    // GetGenericArguments()[0] supplies the item type.
                    this.AddItem(iList.GetType().GetGenericArguments()[0], iList, this.Records);
                }
                else
                {
                    Debug.Assert(this.ItemsSource != null);

                    var vo = this.ItemsSource.GetType().GetGenericArguments()[0];
                    var result = Activator.CreateInstance(vo);

                    this.AddItem(vo, this.ItemsSource, this.Records);
                }
            }
        }
        /// <summary>
        /// Creates an instance of type through its parameterless constructor, puts it at the top or
        /// bottom of iList as AddNewRecordLocation says, then tags its record Added and restores
        /// the checks of checked rows.
        /// </summary>
        private void AddItem(Type type, IList iList, RecordCollectionBase recordCollection)
        {
            object vo = Activator.CreateInstance(type);

            if (iList == null) return;

            if (this.FieldLayoutSettings.AddNewRecordLocation == AddNewRecordLocation.OnBottom || this.FieldLayoutSettings.AddNewRecordLocation == AddNewRecordLocation.OnBottomFixed)
            {
                iList.Add(vo);
            }
            else
            {
                this.ActiveRecord = null;//그리드가 마지막 행 보고 있으면...추가줄이 보이지 않는 문제 해결
                iList.Insert(0, vo);
            }

            // The record is found by matching DataItem with Equals against the new object, which
            // relies on the grid having created the record while the list raised its change; if
            // none matches, no RecordAdded is raised and the record stays untagged.
            Record dataRecord = recordCollection.FirstOrDefault(s => { return s is DataRecord && (s as DataRecord).DataItem != null && (s as DataRecord).DataItem.Equals(vo); });
            if (dataRecord != null)
            {
                // RecordAdded is raised before the Tag is set, so its handlers see the record
                // without an Added state yet.
                this.RaiseRecordAdded(this.MakeRecordAddedEventArgs(dataRecord as DataRecord));
                dataRecord.Tag = new AdditionalDataRecordProperties(RecordState.Added, false);
            }

            //신규 레코드 생성시 다중선택컬럼에 체크여부
            foreach (DataRecord record in checkedItems)
            {
                // Every record in checkedItems gets IsChecked true again, keeping its RecordState.
                if (record.Tag == null)
                {
                    record.Tag = new AdditionalDataRecordProperties(RecordState.UnChanged, true);
                }
                else
                {
                    record.Tag = new AdditionalDataRecordProperties((record.Tag as AdditionalDataRecordProperties).RecordState, true);
                }
            }

            if (this.GridHasIndexField())
            {
                // Only the collection the item was added to is renumbered; child bands are not
                // descended into.
                ReassignAllIndex(recordCollection, false);
            }
        }

        /// <summary>
        /// Sets the routed event and source that RecordAdded handlers expect, then raises it
        /// through OnRecordAdded.
        /// </summary>
        private void RaiseRecordAdded(RecordAddedEventArgs args)
        {
            args.RoutedEvent = DataPresenterBase.RecordAddedEvent;
            args.Source = this;
            this.OnRecordAdded(args);
        }

        /// <summary>
        /// RecordAddedEventArgs is built through its non-public constructor taking a DataRecord,
        /// found by reflection; if no such constructor exists, GetConstructor returns null and the
        /// Invoke call throws.
        /// </summary>
        private RecordAddedEventArgs MakeRecordAddedEventArgs(DataRecord record)
        {
            return (RecordAddedEventArgs)typeof(RecordAddedEventArgs).GetConstructor(BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(DataRecord) }, null).Invoke(BindingFlags.NonPublic, null, new object[] { record }, CultureInfo.InvariantCulture);
        }

        private void RemoveItem(object obj, IList iList)
        {
            if (iList == null) return;

            iList.Remove(obj);
        }


        #region HEADER GROUP BUTTON CLOSE
        /// <summary>
        /// Removes the clicked field's sort description from every field layout, which drops
        /// sorting or grouping by that field, then renumbers rows and refreshes headers for each
        /// layout where it was found.
        /// </summary>
        private void GroupButtonCloseExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            FrameworkElement control = e.OriginalSource as System.Windows.FrameworkElement;
            // The clicked element's DataContext must be the Field; anything else ends the handler.
            Field field = control.DataContext as Field;


            if (field == null) return;

            foreach (FieldLayout layout in FieldLayouts)
            {
                FieldSortDescription foundDesc = layout.SortedFields.FirstOrDefault(s => { return s.Field == field; });
                if (foundDesc != null)
                {
                    layout.SortedFields.Remove(foundDesc);

                    if (this.GridHasIndexField())
                    {
                        ReassignAllIndex(this.Records);
                    }

                    this.RefreshHeaderOnGroupBy();
                }
            }
        }
        #endregion
        #region GRID CHECKBOX
        /// <summary>
        /// 그리드 체크
        /// </summary>
        public event EventHandler<RoutedEventArgs> GridCheckBoxChecked;

        private void RasieGridCheckBoxChecked(CheckBox chkGridCell, ExecutedRoutedEventArgs e)
        {
            if (this.GridCheckBoxChecked != null)
                GridCheckBoxChecked(chkGridCell, new RoutedEventArgs(null, e.Source));
        }

        /// <summary>
        /// 헤더 추가
        /// </summary>
        public event EventHandler<RoutedEventArgs> GridAddRowButtonClick;

        private void RasieGridAddRowButtonClick(ExpandableFieldRecord sender, ExecutedRoutedEventArgs e)
        {
            if (this.GridAddRowButtonClick != null)
                GridAddRowButtonClick(sender, e);
        }

        /// <summary>
        /// Handles a click on a row checkbox: updates checkedItems and the row's Tag, cascades up
        /// to an owning parent row and down to child rows, and finally raises GridCheckBoxChecked
        /// with the CheckBox as sender.
        /// </summary>
        private void GridCheckBoxCommandExcuted(object sender, ExecutedRoutedEventArgs e)
        {
            // Only a plain CheckBox as original source is handled, and the command parameter must
            // be the row's DataRecord.
            if (e.OriginalSource.GetType().Equals(typeof(CheckBox)))
            {
                DataRecord chkedRecord = e.Parameter as DataRecord;
                CheckBox chkGridCell = e.OriginalSource as CheckBox;
                if (chkGridCell.IsChecked == true && !checkedItems.Contains(chkedRecord))
                {
                    checkedItems.Add(chkedRecord);
                }
                else if (chkGridCell.IsChecked == false && checkedItems.Contains(chkedRecord))
                {
                    checkedItems.Remove(chkedRecord);
                }

                SetCheckState(chkedRecord, chkGridCell.IsChecked == true ? true : false);

                //자식 레코드 체크 여부
                if (CheckWithClildRecords)
                {
                    // Unchecking a child row also unchecks the data record that owns its band, if
                    // that record was checked; checking a child never checks the parent.
                    if (chkGridCell.IsChecked == false && chkedRecord.ParentRecord is ExpandableFieldRecord)
                    {
                        DataRecord checkedParentRecord = chkedRecord.ParentRecord.ParentDataRecord;
                        if (checkedParentRecord.Tag is AdditionalDataRecordProperties && (checkedParentRecord.Tag as AdditionalDataRecordProperties).IsChecked == true)
                        {
                            checkedItems.Remove(checkedParentRecord);
                            checkedParentRecord.Tag = new AdditionalDataRecordProperties((checkedParentRecord.Tag as AdditionalDataRecordProperties).RecordState, false);
                        }
                    }

                    if (chkedRecord.HasChildren && chkedRecord.ChildRecords.Count > 0 && chkedRecord.ChildRecords[0].ChildRecords.Count > 0 && chkedRecord.ChildRecords[0].ChildRecords[0] != null)
                    {
                        HasCheckBoxOption chkOption = (HasCheckBoxOption)chkedRecord.ChildRecords[0].ChildRecords[0].FieldLayout.GetValue(JALDETROFieldLayout.HasCheckBoxProperty);
                        if (chkOption == HasCheckBoxOption.True || chkOption == HasCheckBoxOption.Both || chkOption == HasCheckBoxOption.ValueOnly)
                        {
                            // Checking adds every checkable child through AddCheckedItems;
                            // unchecking removes all children from the list whatever their state.
                            if (chkGridCell.IsChecked == true)
                            {
                                AddCheckedItems(chkedRecord.ChildRecords[0].ChildRecords);
                            }
                            else
                            {
                                foreach (DataRecord childRecord in chkedRecord.ChildRecords[0].ChildRecords)
                                {
                                    checkedItems.Remove(childRecord);
                                }
                            }

                            SetCheckBoxState(chkedRecord.ChildRecords[0].ChildRecords, chkGridCell.IsChecked == true ? true : false);
                        }
                    }
                }

                this.RasieGridCheckBoxChecked(chkGridCell, e);
            }
        }

        /// <summary>
        /// Sets IsChecked on one record while keeping its RecordState. Unchecking a record that
        /// already had a Tag also sets confirmAllitemsChecked to false and turns AllItemIsSelected
        /// off, whose callback then leaves other rows checked and raises AllCheckedItemValeChanged.
        /// </summary>
        private void SetCheckState(DataRecord checkedRecord, bool checkFg)
        {
            if (checkedRecord.Tag == null)
            {
                // A record without a Tag takes the UnChanged state; this branch does not touch
                // AllItemIsSelected even when checkFg is false.
                checkedRecord.Tag = new AdditionalDataRecordProperties(RecordState.UnChanged, checkFg);
            }
            else
            {
                checkedRecord.Tag = new AdditionalDataRecordProperties((checkedRecord.Tag as AdditionalDataRecordProperties).RecordState, checkFg);

                if (checkFg == false)
                {
                    confirmAllitemsChecked = false;
                    if (this.AllItemIsSelected == true)
                    {
                        this.AllItemIsSelected = false;
                    }
                    UncheckGroupCheckBox(checkedRecord);
                }
            }
        }
        /// <summary>
        /// Checks or unchecks all rows of one group from the group label checkbox. The group is
        /// taken from ActiveRecord, either the active group row or the parent group of the active
        /// row, not from where the checkbox sits; without one nothing changes.
        /// </summary>
        private void GridGroupLabelCheckBoxCommandExcuted(object sender, ExecutedRoutedEventArgs e)
        {
            CheckBox checkBox = e.OriginalSource as CheckBox;
            LabelPresenter lp = Utilities.GetAncestorFromType(checkBox, typeof(LabelPresenter), true) as LabelPresenter;
            GroupByRecord groupByRecord = null;

            if (this.ActiveRecord != null)
            {
                if (this.ActiveRecord is GroupByRecord)
                {
                    groupByRecord = this.ActiveRecord as GroupByRecord;
                }
                else if (this.ActiveRecord.ParentRecord is GroupByRecord)
                {
                    groupByRecord = this.ActiveRecord.ParentRecord as GroupByRecord;
                }
            }

            if (groupByRecord != null && groupByRecord.ChildRecords != null)
            {
                // The loop casts each child to DataRecord, so the group must hold data rows
                // directly rather than nested groups.
                foreach (DataRecord record in groupByRecord.ChildRecords)
                {
                    if (record.Tag != null && (record.Tag as AdditionalDataRecordProperties).RecordState == RecordState.Deleted)
                    {
                        //Deleted된 row는 체크를 하지 않아야한다.
                        continue;
                    }
                    if (record.Cells["checkSelected"].Tag == null || !(record.Cells["checkSelected"].Tag is bool) || (bool)record.Cells["checkSelected"].Tag == true)
                    {
                        if (checkBox.IsChecked == true && !checkedItems.Contains(record)) checkedItems.Add(record);
                        else if (checkBox.IsChecked == false && checkedItems.Contains(record)) checkedItems.Remove(record);

                        if (record.Tag == null)
                        {
                            record.Tag = new AdditionalDataRecordProperties(RecordState.UnChanged, checkBox.IsChecked == true ? true : false);
                        }
                        else
                        {
                            record.Tag = new AdditionalDataRecordProperties((record.Tag as AdditionalDataRecordProperties).RecordState, checkBox.IsChecked == true ? true : false);
                        }
                    }
                }
                // UpdateLayout runs a layout pass right away after the Tags have changed.
                this.UpdateLayout();
            }
        }
        #endregion

        #region ROUTED EVENT HANDLER : FIELDCHOOSER 제어
        /// <summary>
        /// Adds or removes a field chooser laid over the grid inside the nearest enclosing
        /// JALDETROTabTaskArea, or JALDETROTaskArea when there is none; a second call removes the
        /// one shown.
        /// </summary>
        private void ShowLayeredFieldChooserCommandExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            JALDETROTabTaskArea tasktabContainer = GridUtil.FindVisualParent<JALDETROTabTaskArea>(this);
            JALDETROTaskArea taskContainer = null;

            if (tasktabContainer == null)
                taskContainer = GridUtil.FindVisualParent<JALDETROTaskArea>(this);


            // Without either container there is nowhere to place the chooser, so the case is only
            // logged.
            if (tasktabContainer == null && taskContainer == null)
            {
                Debug.WriteLine("### JALDETROTabTaskArea & JALDETROTaskArea Not Found !!!! FieldChooser Processing Skipped..###");
                return;
            }


            if (chooser != null)
            {
                if (tasktabContainer != null)
                    tasktabContainer.Children.Remove(chooser);
                if (taskContainer != null)
                    taskContainer.Children.Remove(chooser);

                chooser = null;
            }
            else
            {
                // The chooser spans every column and row of the container grid so that its margin
                // alone decides where it appears.
                int c = (tasktabContainer != null) ? tasktabContainer.ColumnDefinitions.Count : taskContainer.ColumnDefinitions.Count;
                int r = (tasktabContainer != null) ? tasktabContainer.RowDefinitions.Count : taskContainer.RowDefinitions.Count;


                double w = (taskContainer != null) ? taskContainer.ActualWidth : tasktabContainer.ActualWidth;
                double h = (taskContainer != null) ? taskContainer.ActualHeight : tasktabContainer.ActualHeight;
                // Transforming the grid's origin into the container's space gives the grid's
                // top-left corner, which is the base for the chooser's left and top margin.
                GeneralTransform gt = (tasktabContainer != null) ? this.TransformToAncestor(tasktabContainer) : this.TransformToAncestor(taskContainer);
                Point pt = gt.Transform(new Point(0, 0));

                double left = pt.X + 0; //GeneralTransform 사용시 이미 그리드의 X만큼 이동 되어 있는 상태
                // Header height used when no HeaderPresenter is found; a measured height replaces
                // it, and fixed amounts are added for a group-by area above the data and for an
                // expanded group-by area.
                double headerOffset = 25.96;
                double top;

                // Any failure while measuring is only logged, leaving headerOffset at whatever
                // value it had reached.
                try
                {
                    DependencyObject headerPresenter = Utilities.GetDescendantFromType(this, typeof(HeaderPresenter), true);
                    if (headerPresenter != null && headerPresenter is HeaderPresenter)
                    {
                        headerOffset = (headerPresenter as HeaderPresenter).ActualHeight;
                    }

                    if (this.GroupByAreaLocation == GroupByAreaLocation.AboveDataArea)
                    {
                        headerOffset += 10;
                    }

                    if (this.IsGroupByAreaExpanded)
                    {
                        headerOffset += 37;
                    }
                }
                catch (Exception ex)
                {
                    System.Diagnostics.Debug.WriteLine("FieldChooser Exception::" + ex.ToString());
                }

                // The chooser's top edge sits under the header: the grid's Y position plus the
                // header offset.
                top = pt.Y + headerOffset;

                chooser = new JALDETROFieldChooser
                {
                    Width = 180,
                    DataPresenter = this,
                    Name = "fieldChooser",
                    HorizontalAlignment = HorizontalAlignment.Left,
                    VerticalAlignment = VerticalAlignment.Top,
                    FieldDisplayOrder = FieldChooserDisplayOrder.SameAsDataPresenter,
                    Margin = new Thickness { Left = left, Right = 0, Top = top, Bottom = 0 },
                    FieldGroupSelectorVisibility = Visibility.Visible
                };

                if (c > 0)
                {
                    Grid.SetColumnSpan(chooser, c);
                }

                if (r > 0)
                {
                    Grid.SetRowSpan(chooser, r);
                }

                if (tasktabContainer != null)
                    tasktabContainer.Children.Add(chooser);

                if (taskContainer != null)
                    taskContainer.Children.Add(chooser);
            }
        }
        #endregion

        private void UncheckGroupCheckBox(DataRecord record)
        {
            HasCheckBoxOption chkOption = (HasCheckBoxOption)record.FieldLayout.GetValue(JALDETROFieldLayout.HasCheckBoxProperty);
            if (chkOption == HasCheckBoxOption.Group)
            {
                var groupRecord = record.ParentRecord as GroupByRecord;
            }
        }


        #endregion

        #region USE SELECTEDROWS CHANGE CHECKBOXVALUE
        /// <summary>
        /// Defaults to false. When on, selecting cells or records marks their rows as checked.
        /// </summary>
        public static readonly DependencyProperty UseSelectedRowsChangeCheckBoxValueProperty =
            DependencyProperty.Register("UseSelectedRowsChangeCheckBoxValue", typeof(bool), typeof(JALDETRODataGrid), new PropertyMetadata(false, UseSelectedRowsChangeCheckBoxValueChanged));
        /// <summary>
        /// Marks the record of each selected cell and each selected record as checked through
        /// SetCheckState; deselecting never unchecks anything.
        /// </summary>
        private void JALDETRODataGrid_SelectedItemsChanged(object sender, SelectedItemsChangedEventArgs e)
        {
            if (this.UseSelectedRowsChangeCheckBoxValue == false)
            {
                return;
            }

            if (this.SelectedItems.Cells.Count > 0)
            {
                foreach (var c in this.SelectedItems.Cells)
                {
                    this.SetCheckState(c.Record, true);
                }
            }

            if (this.SelectedItems.Records.Count > 0)
            {
                foreach (DataRecord r in this.SelectedItems.Records)
                {
                    this.SetCheckState(r, true);
                }
            }
        }
        /// <summary>
        /// The setter subscribes the selection handler; removing before adding keeps it attached
        /// once no matter how often true is set. Setting false leaves it attached, and the handler
        /// then returns at once.
        /// </summary>
        public bool UseSelectedRowsChangeCheckBoxValue
        {
            get { return (bool)GetValue(UseSelectedRowsChangeCheckBoxValueProperty); }
            set
            {
                SetValue(UseSelectedRowsChangeCheckBoxValueProperty, value);

                if (value == true)
                {
                    this.SelectedItemsChanged -= new EventHandler<SelectedItemsChangedEventArgs>(JALDETRODataGrid_SelectedItemsChanged);
                    this.SelectedItemsChanged += new EventHandler<SelectedItemsChangedEventArgs>(JALDETRODataGrid_SelectedItemsChanged);
                }
            }
        }
        #endregion

        #region CHECKED ITEMS

        public static readonly DependencyProperty CheckedItemsProperty = DependencyProperty.Register("CheckedItems", typeof(List<DataRecord>), typeof(JALDETRODataGrid), new PropertyMetadata(new List<DataRecord>(), CheckedItemsPropertyChanged));
        private static void CheckedItemsPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {

        }

        /// <summary>
        /// WPF sets dependency properties from bindings, styles and XAML without calling the CLR
        /// setter, so this callback calls it to make the subscription happen however the value is
        /// set.
        /// </summary>
        private static void UseSelectedRowsChangeCheckBoxValueChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            (sender as JALDETRODataGrid).UseSelectedRowsChangeCheckBoxValue = (bool)e.NewValue;
        }
        /// <summary>
        /// Returns the live checkedItems list, emptied first when there are no items; callers get
        /// the same instance the grid changes. The setter replaces the list the grid works on.
        /// </summary>
        public List<DataRecord> CheckedItems
        {
            get
            {
                if (this.ItemsSource == null || this.ItemsSource.Count.Equals(0)) checkedItems.Clear();
                return checkedItems;
            }
            set { checkedItems = value; }
        }
        #endregion
        #region COMMAND CAN EXECUTED
        /// <summary>
        /// Adding needs a generic ItemsSource, since AddRowCommandExecuted reads its first generic
        /// argument as the item type.
        /// </summary>
        private void AddRowCommandCanExecuted(object sender, CanExecuteRoutedEventArgs e)
        {
            if (this.ItemsSource == null)
            {
                e.CanExecute = false;
                return;
            }

            Type[] genericsTypes = this.ItemsSource.GetType().GetGenericArguments();
            if (genericsTypes == null || genericsTypes.Length == 0)
            {
                e.CanExecute = false;
                return;
            }

            e.CanExecute = true;
        }
        /// <summary>
        /// Processes checkedItems from its head, len times. Rows tagged Added are removed from
        /// their source list; every other row stays but is tagged Deleted and unchecked, after a
        /// snapshot for unchanged rows. Example: [A Added, B untagged] removes A's item, then
        /// stores B's original and marks B Deleted.
        /// </summary>
        private void DeleteRowCommandExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            for (int i = 0, len = checkedItems.Count; i < len; i++)
            {

                if (checkedItems[0].Tag != null)
                {
                    if ((checkedItems[0].Tag as AdditionalDataRecordProperties).RecordState.Equals(RecordState.Added))
                    {
                        DataRecord dataRecord = checkedItems[0];
                        IList source = dataRecord.RecordManager.SourceItems as IList;
                        ExpandableFieldRecord efr = dataRecord.ParentRecord as ExpandableFieldRecord;
                        source.Remove(dataRecord.DataItem);
                        if (checkedItems.Count != 0)
                            checkedItems.RemoveAt(0);



                        // When the last added child goes, the parent item's property named after
                        // the child field is set to null by reflection, so that property must
                        // exist; the parent row is then collapsed and kept visible.
                        if (efr != null && source.Count == 0)
                        {
                             
                            object target = efr.ParentDataRecord.DataItem;
                            target.GetType().GetProperty(efr.ChildRecordManager.Field.Name).SetValue(target, null, null);

                             
                            dataRecord.ParentDataRecord.IsExpanded = false;
                            dataRecord.ParentDataRecord.Visibility = Visibility.Visible;
                        }
                        continue;
                    }
                }

                // Only unchanged or untagged rows get a snapshot here; a Modified row already got
                // one before its first edit in OnCellUpdating.
                if (checkedItems[0].Tag == null || (checkedItems[0].Tag as AdditionalDataRecordProperties).RecordState.Equals(RecordState.UnChanged))
                {
                    this.SaveRecordData(checkedItems[0]);
                }

                // The Deleted row stays in the list and in the grid; only its Tag and check
                // change, which lets RestoreRecordData bring it back.
                checkedItems[0].Tag = new AdditionalDataRecordProperties(RecordState.Deleted, false);
                checkedItems.RemoveAt(0);
            }

            if (this.GridHasIndexField())
            {
                ReassignAllIndex(this.Records);
            }
        }
        /// <summary>
        /// Delete and restore are enabled only while the base grid's AllowRecordStateTraking is on.
        /// </summary>
        private void DeleteRowCommandCanExecuted(object sender, CanExecuteRoutedEventArgs e)
        {
            if (this.AllowRecordStateTraking)
            {
                e.CanExecute = true;
            }
            else
            {
                e.CanExecute = false;
            }
        }

        /// <summary>
        /// The command parameter must be the DataRecord to restore; other parameters are ignored.
        /// </summary>
        private void RestoreRecordDataCommandExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            if (e.Parameter != null && e.Parameter is DataRecord)
            {
                this.RestoreRecordData(e.Parameter as DataRecord);
            }
        }

        private void RestoreRecordDataCommandCanExecuted(object sender, CanExecuteRoutedEventArgs e)
        {
            if (this.AllowRecordStateTraking)
            {

                e.CanExecute = true;
            }
            else
            {

                e.CanExecute = false;
            }
        }
        #endregion

        /// <summary>
        /// WPF then looks up a default style keyed by this type rather than by the base class;
        /// OnApplyTemplate needs that template to contain PART_PageNavigator.
        /// </summary>
        static JALDETRODataGrid()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(JALDETRODataGrid), new FrameworkPropertyMetadata(typeof(JALDETRODataGrid)));
        }

        /// <summary>
        /// Sets defaults and wires all command bindings and grid events; checkedItems is created
        /// first because handlers and EndInit use it.
        /// </summary>
        public JALDETRODataGrid()
        {
            checkedItems = new List<DataRecord>();
            // Alignment suffix used for printed columns that have neither an explicit nor a styled
            // alignment.
            DefaultAlignment = ":LEFT,";

            this.UseLayoutRestore = false;
            this.UseGridPrint = false;

            // The ko-kr language becomes the culture WPF uses by default for formatting and
            // conversion in this grid's bindings.
            this.Language = System.Windows.Markup.XmlLanguage.GetLanguage("ko-kr");

            if (FieldSettings != null)
                FieldSettings.SummaryDisplayArea = SummaryDisplayAreas.BottomFixed;

            this.FieldLayoutInitializing += new EventHandler<FieldLayoutInitializingEventArgs>(JALDETRODataGrid_FieldLayoutInitializing);
            this.Loaded += new RoutedEventHandler(JALDETRODataGrid_Loaded);
            this.CommandBindings.Add(new CommandBinding(AddRowCommand, new ExecutedRoutedEventHandler(AddRowCommandExecuted), new CanExecuteRoutedEventHandler(AddRowCommandCanExecuted)));
            this.CommandBindings.Add(new CommandBinding(DeleteRowCommand, new ExecutedRoutedEventHandler(DeleteRowCommandExecuted), new CanExecuteRoutedEventHandler(DeleteRowCommandCanExecuted)));
            this.CommandBindings.Add(new CommandBinding(GridCheckBoxCommand, GridCheckBoxCommandExcuted));
            this.CommandBindings.Add(new CommandBinding(GroupButtonCloseCommand, GroupButtonCloseExecuted));
            this.CommandBindings.Add(new CommandBinding(SaveLayoutCommand, new ExecutedRoutedEventHandler(SaveLayoutCommandExecuted), new CanExecuteRoutedEventHandler(SaveLayoutCommandCanExecuted)));
            this.CommandBindings.Add(new CommandBinding(InitLayoutCommand, new ExecutedRoutedEventHandler(InitLayoutCommandExecuted), new CanExecuteRoutedEventHandler(InitLayoutCommandCanExecuted)));
            this.CommandBindings.Add(new CommandBinding(GridPrintCommand, new ExecutedRoutedEventHandler(GridPrintCommandExecuted), new CanExecuteRoutedEventHandler(GridPrintCommandCanExecuted)));
            this.CommandBindings.Add(new CommandBinding(ShowLayeredFieldChooserCommand, ShowLayeredFieldChooserCommandExecuted));

            ViewSettings = new GridViewSettings() { UseNestedPanels = true };

            PreviewMouseLeftButtonDown += new MouseButtonEventHandler(JALDETRODataGrid_PreviewMouseLeftButtonDown);
            this.CommandBindings.Add(new CommandBinding(GridGroupLabelCheckBoxCommand, GridGroupLabelCheckBoxCommandExcuted));

            this.CommandBindings.Add(new CommandBinding(RestoreRecordDataCommand, RestoreRecordDataCommandExecuted, RestoreRecordDataCommandCanExecuted));

            this.InitializeRecord += new EventHandler<InitializeRecordEventArgs>(JALDETRODataGrid_InitializeRecord);
            this.Sorted += new EventHandler<SortedEventArgs>(JALDETRODataGrid_Sorted);
            this.Grouped += new EventHandler<GroupedEventArgs>(JALDETRODataGrid_Grouped);
            this.RecordsInViewChanged += new EventHandler<RecordsInViewChangedEventArgs>(JALDETRODataGrid_RecordsInViewChanged);
            this.LayoutUpdated += new EventHandler(JALDETRODataGrid_LayoutUpdated);

            this.ScrollingMode = ScrollingMode.Immediate;
        }

        #region FIELD LAYOUT INITIALIZE
        /// <summary>
        /// Fills in defaults the host has not set, then adds the checkbox and index columns to each
        /// field layout, places them at columns 0 and 1, and fixes them to the near edge where
        /// fixing is allowed.
        /// </summary>
        private void JALDETRODataGrid_FieldLayoutInitializing(object sender, FieldLayoutInitializingEventArgs e)
        {
            if (this.FieldLayoutSettings == null)
            {
                this.FieldLayoutSettings = new FieldLayoutSettings();
            }

            // Fields are not generated automatically unless the host set AutoGenerateFields
            // itself.
            if (this.FieldLayoutSettings.AutoGenerateFields.HasValue == false)
            {
                this.FieldLayoutSettings.AutoGenerateFields = false;
            }

            if (this.FieldSettings == null)
            {
                this.FieldSettings = new FieldSettings();
            }

            if (this.FieldSettings.LabelTextAlignment.HasValue == false)
            {
                this.FieldSettings.LabelTextAlignment = TextAlignment.Center;
            }

            this.FieldLayoutSettings.HighlightAlternateRecords = true;

            if (this.FieldLayoutSettings.AllowFieldMoving == AllowFieldMoving.Default)
            {
                this.FieldLayoutSettings.AllowFieldMoving = AllowFieldMoving.WithinLogicalRow;
            }

            if (this.FieldLayouts.Count > 0)
            {
                foreach (FieldLayout fieldLayout in this.FieldLayouts)
                {
                    hasCheckBox = (HasCheckBoxOption)fieldLayout.GetValue(JALDETROFieldLayout.HasCheckBoxProperty);
                    bool hasRowIndex = (bool)fieldLayout.GetValue(JALDETROFieldLayout.HasRowIndexProperty);

                    if (hasCheckBox != HasCheckBoxOption.None)
                    {
                        InsertCheckBoxField(fieldLayout, hasCheckBox);
                    }

                    if (hasRowIndex)
                    {
                        InsertIndexField(fieldLayout, hasCheckBox);
                    }

                    // rowSpan becomes the number of logical rows the layout uses, so the inserted
                    // columns cover all of them. Example: fields at Row 0 with RowSpan 1 and Row 1
                    // with RowSpan 2 give max(1, 3) = 3.
                    int rowSpan = 1;
                    if (this.FieldLayoutSettings.AutoArrangeCells == AutoArrangeCells.Never)
                    {
                        foreach (Field field in fieldLayout.Fields)
                        {
                            rowSpan = rowSpan > field.ActualPosition.Row + field.ActualPosition.RowSpan ? rowSpan : field.ActualPosition.Row + field.ActualPosition.RowSpan;
                            // When cells are placed by hand, every field, the inserted ones too,
                            // moves two columns right; the inserted columns are then set back to 0
                            // and 1 below, which frees those columns for them.
                            field.Column += 2;
                        }
                    }

                    if (hasCheckBox != HasCheckBoxOption.None && hasRowIndex)
                    {
                        fieldLayout.Fields["checkSelected"].Column = 0;
                        fieldLayout.Fields["indexField"].Column = 1;
                        fieldLayout.Fields["checkSelected"].RowSpan = rowSpan;
                        fieldLayout.Fields["indexField"].RowSpan = rowSpan;

                        // Fixing to the near edge applies when the layout has no FieldSettings of
                        // its own or allows near fixing.
                        if (fieldLayout.FieldSettings == null || fieldLayout.FieldSettings.AllowFixing == AllowFieldFixing.Near || fieldLayout.FieldSettings.AllowFixing == AllowFieldFixing.NearOrFar)
                        {
                            fieldLayout.Fields["checkSelected"].FixedLocation = FixedFieldLocation.FixedToNearEdge;
                            fieldLayout.Fields["indexField"].FixedLocation = FixedFieldLocation.FixedToNearEdge;
                        }
                    }
                    else if (hasCheckBox != HasCheckBoxOption.None && !hasRowIndex)
                    {
                        fieldLayout.Fields["checkSelected"].Column = 0;
                        fieldLayout.Fields["checkSelected"].RowSpan = rowSpan;

                        if (fieldLayout.FieldSettings == null || fieldLayout.FieldSettings.AllowFixing == AllowFieldFixing.Near || fieldLayout.FieldSettings.AllowFixing == AllowFieldFixing.NearOrFar)
                        {
                            fieldLayout.Fields["checkSelected"].FixedLocation = FixedFieldLocation.FixedToNearEdge;
                        }
                    }
                    else if (hasCheckBox == HasCheckBoxOption.None && hasRowIndex)
                    {
                        fieldLayout.Fields["indexField"].Column = 0;
                        fieldLayout.Fields["indexField"].RowSpan = rowSpan;

                        if (fieldLayout.FieldSettings == null || fieldLayout.FieldSettings.AllowFixing == AllowFieldFixing.Near || fieldLayout.FieldSettings.AllowFixing == AllowFieldFixing.NearOrFar)
                        {
                            fieldLayout.Fields["indexField"].FixedLocation = FixedFieldLocation.FixedToNearEdge;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Inserts the unbound checkSelected field at position 0 once per layout and switches
        /// record selection to Extended for the whole grid. Header checkbox styles go only on root
        /// layouts: the select-all style for True and Both, the group style for Group; ValueOnly
        /// and child layouts get cell checkboxes without one.
        /// </summary>
        private void InsertCheckBoxField(FieldLayout layout, HasCheckBoxOption hasCheckBox)
        {
            if (layout.Fields.IndexOf("checkSelected") == -1)
            {
                UnboundField checkField = new UnboundField();
                this.FieldLayoutSettings.SelectionTypeRecord = SelectionType.Extended;
                checkField.Name = "checkSelected";
                checkField.Label = "";
                checkField.Settings.AllowHiding = AllowFieldHiding.Never;
                checkField.Settings.LabelWidth = 26;
                checkField.Settings.CellWidth = 26;
                checkField.Settings.AllowEdit = true;
                checkField.Settings.AllowSummaries = false;
                checkField.Settings.AllowFixing = AllowFieldFixing.No;
                checkField.Settings.AllowRecordFiltering = false;
                checkField.Settings.AllowResize = false;

                if (hasCheckBox.Equals(HasCheckBoxOption.Both) || hasCheckBox.Equals(HasCheckBoxOption.True))
                {
                    if (layout.ParentFieldLayout == null)
                    {
                        checkField.Settings.LabelPresenterStyle = this.FindResource("GridCheckBoxLabelPresenter") as Style;
                    }
                }
                else if (hasCheckBox.Equals(HasCheckBoxOption.Group) && layout.ParentFieldLayout == null)
                {
                    checkField.Settings.LabelPresenterStyle = this.FindResource("GridGroupCheckBoxLabelPresenter") as Style;
                }

                // FindResource throws if a style key cannot be found in the resources visible from
                // this grid.
                checkField.Settings.CellValuePresenterStyle = this.FindResource("GridCheckBoxValuePresenter") as Style;
                layout.Fields.Insert(0, checkField);
                this.UpdateLayout();
            }
        }

        /// <summary>
        /// After XAML initialization, texts of the filter drop-down are replaced through the
        /// library's resource customizers with Korean texts, and checkedItems is emptied.
        /// </summary>
        public override void EndInit()
        {
            base.EndInit();

            Infragistics.Windows.DataPresenter.Resources.Customizer.SetCustomizedString("SR_FilterDropDownItem_All", "(모두 선택)");
            Infragistics.Windows.DataPresenter.Resources.Customizer.SetCustomizedString("SR_FilterDropDownItem_Custom", "(사용자 정의)");
            Infragistics.Windows.Resources.Customizer.SetCustomizedString("SpecialFilterOperand_NonBlanks_DisplayContent", "(필드값 있음)");
            Infragistics.Windows.Resources.Customizer.SetCustomizedString("SpecialFilterOperand_Blanks_DisplayContent", "(필드값 없음)");

            checkedItems.Clear();
        }

        /// <summary>
        /// Inserts the unbound indexField right after checkSelected when the layout has a checkbox
        /// column, else at position 0; its numbers are stored in the cell Tags written by
        /// InitializeRecord and ReassignAllIndex.
        /// </summary>
        private void InsertIndexField(FieldLayout layout, HasCheckBoxOption chbOption)
        {
            if (layout.Fields.IndexOf("indexField") == -1)
            {
                UnboundField indexField = new UnboundField();
                indexField.Label = "순번";
                indexField.Name = "indexField";
                indexField.Settings.LabelWidth = 50;
                indexField.Settings.CellWidth = 50;
                indexField.Settings.LabelPresenterStyle = this.FindResource("IndexLabelPresenter") as Style;
                indexField.Settings.CellValuePresenterStyle = this.FindResource("IndexColumnPresenter") as Style;
                indexField.Settings.AllowSummaries = false;
                indexField.Settings.AllowFixing = AllowFieldFixing.No;
                indexField.Settings.AllowRecordFiltering = false;
                indexField.Settings.AllowResize = false;
                indexField.Settings.AllowHiding = AllowFieldHiding.Never;

                layout.Fields.Insert(chbOption == HasCheckBoxOption.None ? 0 : 1, indexField);
                this.UpdateLayout();
            }
        }

        private static void IncreaseColumnCount(UnboundField unBoundField)
        {
            foreach (Field field in unBoundField.Owner.Fields)
            {
                if (!field.Name.Equals("indexField") && !field.Name.Equals("checkSelected"))
                {
                    field.Column++;
                }
            }
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            // The control template must contain a JALDETRODataGridController named
            // PART_PageNavigator, or applying the template throws. Until then InitPaging does
            // nothing.
            JALDETRODataGridController pageNavigator = this.Template.FindName("PART_PageNavigator", this) as JALDETRODataGridController;
            if (pageNavigator == null)
            {
                throw new InvalidOperationException("Cannot find PART_PageNavigator");
            }

            // The view model receives this grid; InitPaging then applies any paging properties
            // that were set before the template existed.
            pageNavigatorViewModel = new JALDETRODataGridControllerViewModel(this);
            pageNavigator.Initialize(pageNavigatorViewModel);
            InitPaging();
        }

        /// <summary>
        /// Decides what the grid shows. With ShowControlPanel off, the whole ItemsSource is shown.
        /// With it on and IsPaging off, the whole list is shown and the navigator made visible.
        /// With both on, ControlOption is forced to None, the navigator shown and, when items
        /// exist, the view model's ResetPaging is called.
        /// </summary>
        private void InitPaging()
        {
            if (pageNavigatorViewModel == null) return;

            if (ShowControlPanel)
            {
                if (!IsPaging)
                {
                    DataSource = ItemsSource;
                    pageNavigatorViewModel.Visibility = Visibility.Visible;
                    return;
                }

                this.ControlOption = ControlOption.None;
                pageNavigatorViewModel.Visibility = Visibility.Visible;

                if (ItemsSource == null) return;

                pageNavigatorViewModel.ResetPaging();
            }
            else
            {
                DataSource = ItemsSource;
            }
        }

        /// <summary>
        /// Gives each newly initialized row its 1-based number, shifted by PageSize *
        /// (SelectedPageIndex - 1) while paging.
        /// </summary>
        private void JALDETRODataGrid_InitializeRecord(object sender, InitializeRecordEventArgs e)
        {
            if (e.Record is DataRecord)
            {
                DataRecord dataRecord = e.Record as DataRecord;
                if (dataRecord.FieldLayout.Fields.IndexOf("indexField") > -1)
                {
                    dataRecord.Cells["indexField"].Tag = dataRecord.Index + 1 + (this.IsPaging ? (this.PageSize * (this.SelectedPageIndex - 1)) : 0);
                }
            }
        }
        #endregion

        /// <summary>
        /// Scrolling or refreshing the visible rows renumbers the whole record tree when the list
        /// has items and any layout has an index column.
        /// </summary>
        private void JALDETRODataGrid_RecordsInViewChanged(object sender, RecordsInViewChangedEventArgs e)
        {
            if (ItemsSource == null) return;

            if (ItemsSource.Count > 0 && GridHasIndexField())
            {
                ReassignAllIndex(this.Records);
            }
        }
        private bool GetChecked(DataRecord record)
        {
            bool b = false;

            if (record != null)
            {
                if (record.Tag != null)
                {
                    if (record.Tag is AdditionalDataRecordProperties && (record.Tag as AdditionalDataRecordProperties).IsChecked)
                    {
                        return true;
                    }
                }
            }

            return b;
        }

        /// <summary>
        /// Marks a press as handled when it lands on the index column's header, or on a Border
        /// inside the checkbox column's header, so the header label does not react to it.
        /// </summary>
        private void JALDETRODataGrid_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            LabelPresenter lp = Utilities.GetAncestorFromType(e.OriginalSource as DependencyObject, typeof(LabelPresenter), true) as LabelPresenter;
            if (lp != null)
            {
                if (lp.Field.Name == "indexField")
                {//인덱스 칼럼 체크 안되는문제 
                    e.Handled = true;
                }
                else if (lp.Field.Name == "checkSelected" && e.OriginalSource.GetType().Equals(typeof(Border)))
                {//체크 스타일 바꾸면서 체크할때 반응하는 영역 확장 ㅠㅠ
                    e.Handled = true;
                }
            }
        }

        #region Record State Tracking

        /// <summary>
        /// Original copies of data items keyed by the record's GetHashCode; filled by
        /// SaveRecordData, read by the restore and comparison methods, and set to null when the
        /// bound list becomes empty. The first snapshot for a key is kept until then.
        /// </summary>
        Hashtable hashRestoreData;

        /// <summary>
        /// Grouping changes record positions and the header layout, so rows are renumbered and
        /// headers rebuilt.
        /// </summary>
        private void JALDETRODataGrid_Grouped(object sender, GroupedEventArgs e)
        {
            if (GridHasIndexField())
            {
                ReassignAllIndex(this.Records);
            }

            RefreshHeaderOnGroupBy();
        }

        private void JALDETRODataGrid_Sorted(object sender, SortedEventArgs e)
        {
            if (GridHasIndexField())
            {
                ReassignAllIndex(this.Records);
            }
        }

        /// <summary>
        /// True when any field layout, root or child, contains indexField.
        /// </summary>
        private bool GridHasIndexField()
        {
            bool b = false;

            if (FieldLayouts.Count > 0)
            {
                foreach (FieldLayout fieldLayout in this.FieldLayouts)
                {
                    if (fieldLayout.Fields.IndexOf("indexField") > -1)
                    {
                        b = true;
                        break;
                    }
                }
            }

            return b;
        }

        private void ReassignAllIndex(RecordCollectionBase records)
        {
            ReassignAllIndex(records, true);
        }
        /// <summary>
        /// Writes row numbers into the indexField cell Tag of each data record. Numbers come from
        /// each record's Index within its own collection, so every group or child band restarts at
        /// 1. After a data record without indexField, the rest of that collection is not numbered,
        /// though children are still visited.
        /// </summary>
        private void ReassignAllIndex(RecordCollectionBase records, bool childReassignFg)
        {
            bool bla = true;

            foreach (Record record in records)
            {
                if (bla && record is DataRecord)
                {
                    DataRecord dataRecord = record as DataRecord;
                    if (dataRecord.FieldLayout.Fields.IndexOf("indexField") > -1)
                    {
                        dataRecord.Cells["indexField"].Tag = dataRecord.Index + 1 + (this.IsPaging ? (this.PageSize * (this.SelectedPageIndex - 1)) : 0);
                    }
                    else
                    {
                        bla = false;
                    }
                }

                // With childReassignFg false only this collection is numbered; otherwise group
                // rows, data rows and expandable-field rows hand their children to the
                // one-argument overload, which always recurses further.
                if (childReassignFg && record.HasChildren)
                {
                    if (record is DataRecord)
                    {
                        ReassignAllIndex((record as DataRecord).ChildRecords);
                    }
                    else if (record is GroupByRecord)
                    {
                        ReassignAllIndex((record as GroupByRecord).ChildRecords);
                    }
                    else if (record is ExpandableFieldRecord)
                    {
                        ReassignAllIndex((record as ExpandableFieldRecord).ChildRecords);
                    }
                }
            }
        }

        /// <summary>
        /// Runs on every layout pass. For a grouped first layout, headers move to OnTopOnly while
        /// there are no records and to WithDataRecords once there are; grids whose last initialized
        /// layout uses the Group checkbox option are left alone.
        /// </summary>
        private void JALDETRODataGrid_LayoutUpdated(object sender, EventArgs e)
        {
            if (this.Records != null && this.FieldLayoutSettings != null && this.FieldLayouts != null && hasCheckBox != HasCheckBoxOption.Group)
            {
                if (this.Records.Count == 0)
                {
                    if ((this.FieldLayoutSettings.HeaderPlacementInGroupBy == HeaderPlacementInGroupBy.Default
                        || this.FieldLayoutSettings.HeaderPlacementInGroupBy == HeaderPlacementInGroupBy.WithDataRecords)
                        && this.FieldLayouts[0].HasGroupBySortFields)
                    {
                        this.FieldLayoutSettings.HeaderPlacementInGroupBy = HeaderPlacementInGroupBy.OnTopOnly;
                    }
                }
                else
                {
                    if (this.FieldLayoutSettings.HeaderPlacementInGroupBy == HeaderPlacementInGroupBy.OnTopOnly
                        && this.FieldLayouts[0].HasGroupBySortFields)
                    {
                        this.FieldLayoutSettings.HeaderPlacementInGroupBy = HeaderPlacementInGroupBy.WithDataRecords;
                    }
                }
            }
        }

        /// <summary>
        /// Switching LabelLocation to SeparateHeader and back, with a layout pass after each step,
        /// rebuilds the headers while leaving the setting as it was.
        /// </summary>
        private void RefreshHeaderOnGroupBy()
        {
            LabelLocation preLocation = this.FieldLayoutSettings.LabelLocation;
            this.FieldLayoutSettings.LabelLocation = LabelLocation.SeparateHeader;
            this.UpdateLayout();
            this.FieldLayoutSettings.LabelLocation = preLocation;
            this.UpdateLayout();
        }


        #region DependencyProperty : ConfirmRecordDataChange
        /// <summary>
        /// Off by default; when on, an edited row whose data again equals its snapshot returns from
        /// Modified to UnChanged.
        /// </summary>
        public static readonly DependencyProperty CompareOriginalValueProperty =
            DependencyProperty.Register("CompareOriginalValue", typeof(bool), typeof(JALDETRODataGrid), new PropertyMetadata(false));

        /// <summary>
        /// record update발생했을 경우 변경된 필드가 없으면 수정상태를 해제한다
        /// </summary>
        public bool CompareOriginalValue
        {
            get { return (bool)GetValue(CompareOriginalValueProperty); }
            set { SetValue(CompareOriginalValueProperty, value); }
        }
        #endregion

        #region OVERRIDE EVENT
        /// <summary>
        /// A committed record update runs the comparison again, so a row edited back to its
        /// original values loses its Modified state.
        /// </summary>
        protected override void OnRecordUpdated(RecordUpdatedEventArgs args)
        {
            base.OnRecordUpdated(args);

            if (args.Record != null)
            {
                CheckRecordDataChanged(args.Record, true);
            }
        }

        /// <summary>
        /// Applies the tracking states for edits to bound fields: no Tag becomes Modified and
        /// raises the state notification, BeforeAdded becomes Added, UnChanged becomes Modified
        /// keeping IsChecked; Added, Modified and Deleted stay. Edits to indexField, checkSelected
        /// or any unbound field skip the base handler and tracking.
        /// </summary>
        protected override void OnCellUpdated(CellUpdatedEventArgs args)
        {
            if (args.Field.Name == "indexField")
            {//인덱스 칼럼 체크 안되는문제 
                args.Handled = true;
            }

            if (args.Field.Name != "indexField" && args.Field.Name != "checkSelected" && args.Record != null && !(args.Field is UnboundField))
            {
                base.OnCellUpdated(args);

                if (AllowRecordStateTraking == false)
                {
                    return;
                }

                if (args.Record.Tag == null)
                {
                    // A row with no Tag starts unchecked here, unlike the UnChanged branch, which
                    // keeps IsChecked.
                    args.Record.Tag = new AdditionalDataRecordProperties(RecordState.Modified, false);
                    this.OnRecordStateEventChanged(args.Record, RecordState.Modified);
                }
                else if ((args.Record.Tag as AdditionalDataRecordProperties).RecordState.Equals(RecordState.BeforeAdded))
                {
                    args.Record.Tag = new AdditionalDataRecordProperties(RecordState.Added, false);
                }
                else if ((args.Record.Tag as AdditionalDataRecordProperties).RecordState.Equals(RecordState.UnChanged))
                {
                    args.Record.Tag = new AdditionalDataRecordProperties(RecordState.Modified, (args.Record.Tag as AdditionalDataRecordProperties).IsChecked);
                }

                CheckRecordDataChanged(args.Record, false);
            }
        }
        /// <summary>
        /// SaveRecordData runs before the edit is committed, so the copy still holds the value
        /// being replaced; later edits find the key present and keep the first copy.
        /// </summary>
        protected override void OnCellUpdating(CellUpdatingEventArgs args)
        {
            if (args.Field.Name == "indexField")
            {//인덱스 칼럼 체크 안되는문제 
                args.Handled = true;
            }


            if (args.Field.Name != "indexField" && args.Field.Name != "checkSelected" && args.Record != null && !(args.Field is UnboundField))
            {
                base.OnCellUpdating(args);

                SaveRecordData(args.Record);
            }
        }

        #endregion

        /// <summary>
        /// Stores a copy of record.DataItem the first time it is called for a record, when the
        /// owning grid tracks record state and the layout's checkbox option is not None. The copy
        /// is a new instance of the same type, which needs a public parameterless constructor,
        /// filled by CopyDataItem.
        /// </summary>
        public void SaveRecordData(DataRecord record)
        {
            if (record != null && ((record.DataPresenter as JALDETRODataGrid).AllowRecordStateTraking) && (JALDETROFieldLayout.GetHasCheckBox(record.FieldLayout) != HasCheckBoxOption.None))
            {
                if (hashRestoreData == null || !hashRestoreData.ContainsKey(record.GetHashCode()))
                {

                    if (record.DataItem != null)
                    {
                        var srcVo = record.DataItem;

                        var targetVo = Activator.CreateInstance(record.DataItem.GetType());

                        CopyDataItem(record.DataItem, targetVo);

                        if (hashRestoreData == null) hashRestoreData = new Hashtable();
                        hashRestoreData.Add(record.GetHashCode(), targetVo);
                    }
                }
            }
        }

        /// <summary>
        /// Returns the stored copy cast to T, or default(T) when there is no table, no record, no
        /// snapshot or no data item; a T that does not match the stored type throws on the cast.
        /// </summary>
        public T GetOriginalRecordData<T>(DataRecord record)
        {
            if (hashRestoreData == null || record == null) return default(T);

            if (hashRestoreData.ContainsKey(record.GetHashCode()) && record.DataItem != null)
            {
                return (T)hashRestoreData[record.GetHashCode()];
            }
            else
            {
                return default(T);
            }
        }

        public void ForcedRestoreDataGrid() //검색클릭시 그리드의 정보를 원래 상태로 복원시키기.
        {
            // Only data records of the root collection and its groups are visited, so child rows
            // under expandable fields are not restored here. Snapshots stay in the table
            // afterwards, so restoring can be repeated.
            foreach (DataRecord r in GetRootDataRecords(this.Records))
            {
                // Each record must pass the same tracking and checkbox-option test as
                // SaveRecordData and have a snapshot.
                if (r != null && ((r.DataPresenter as JALDETRODataGrid).AllowRecordStateTraking) && (JALDETROFieldLayout.GetHasCheckBox(r.FieldLayout) != HasCheckBoxOption.None) && hashRestoreData != null)
                {
                    if (hashRestoreData.ContainsKey(r.GetHashCode()))
                    {
                        RecordState preRecordState = r.Tag != null && r.Tag is AdditionalDataRecordProperties ? (r.Tag as AdditionalDataRecordProperties).RecordState : RecordState.UnChanged;

                        // The snapshot's values are copied onto the live data item; the item
                        // object itself is not replaced.
                        CopyDataItem(hashRestoreData[r.GetHashCode()], r.DataItem);

                        if (r.Tag != null && r.Tag is AdditionalDataRecordProperties)
                        {
                            // The state is set on the existing Tag object, keeping IsChecked,
                            // whereas most other state changes in this grid assign a new Tag
                            // object.
                            if ((r.Tag as AdditionalDataRecordProperties).RecordState != RecordState.UnChanged)
                            {
                                (r.Tag as AdditionalDataRecordProperties).RecordState = RecordState.UnChanged;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Lazily yields the data records of a collection, descending through group-by rows only;
        /// expandable-field rows and their children are not returned.
        /// </summary>
        private IEnumerable<DataRecord> GetRootDataRecords(RecordCollectionBase records)
        {
            foreach (Record record in records)
            {
                if (record is DataRecord)
                {
                    yield return record as DataRecord;
                }
                else if (record is GroupByRecord)
                {
                    foreach (DataRecord child in GetRootDataRecords((record as GroupByRecord).ChildRecords))
                        yield return child;
                }
            }
        }

        /// <summary>
        /// The same restore as the parameterless overload, for one record and without asking the
        /// user.
        /// </summary>
        public void ForcedRestoreDataGrid(DataRecord record) //검색클릭시 그리드의 정보를 원래 상태로 복원시키기.
        {
            if (record != null && ((record.DataPresenter as JALDETRODataGrid).AllowRecordStateTraking) && (JALDETROFieldLayout.GetHasCheckBox(record.FieldLayout) != HasCheckBoxOption.None) && hashRestoreData != null )
            {
                if (hashRestoreData.ContainsKey(record.GetHashCode()))
                {
                    RecordState preRecordState = record.Tag != null && record.Tag is AdditionalDataRecordProperties ? (record.Tag as AdditionalDataRecordProperties).RecordState : RecordState.UnChanged;

                    CopyDataItem(hashRestoreData[record.GetHashCode()], record.DataItem);

                    if (record.Tag != null && record.Tag is AdditionalDataRecordProperties)
                    {
                        if ((record.Tag as AdditionalDataRecordProperties).RecordState != RecordState.UnChanged)
                        {
                            (record.Tag as AdditionalDataRecordProperties).RecordState = RecordState.UnChanged;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Looks up a named element inside the control template of the cell presenter for
        /// targetfieldname; returns default(T) when the cell has no presenter or the presenter has
        /// no template.
        /// </summary>
        public T GetCellValuePresenterControlTemplate<T>(DataRecord item, string targetfieldname, string targetcontrolxname)
        {
            var genPlt = CellValuePresenter.FromCell(item.Cells[targetfieldname]);

            if (genPlt == null) return default(T);

            ControlTemplate ct = genPlt.Template;
            if (ct == null) return default(T);

            // FindName searches the template instance applied to that presenter, and the result is
            // cast to T.
            return (T)ct.FindName(targetcontrolxname, genPlt);
        }

        /// <summary>
        /// record에 변경점이 없다고 판단되는 경우 변경점이 있는것으로 인식돼서 timestap만 변경되도 recordstate가 modified됀 상태가 지속 유지되기 때문에 변경이 되었는지 체크해서 state를 unchanged로 해준다.
        /// </summary>
        /// <param name="record"></param>
        /// <param name="inUpdate"></param>
        private void CheckRecordDataChanged(DataRecord record, bool inUpdate)
        {
            if (AllowRecordStateTraking == false)
            {
                return;
            }

            if( this.CompareOriginalValue == false )
            {
                return;
            }


            // Rows in layouts without a checkbox option never get snapshots, so they are not
            // compared.
            if (Equals(JALDETROFieldLayout.GetHasCheckBox(record.FieldLayout), HasCheckBoxOption.None))
            {
                return;
            }

            // Only Modified rows can be turned back; Added and Deleted rows stay as they are.
            if (record.Tag == null || !(record.Tag as AdditionalDataRecordProperties).RecordState.Equals(RecordState.Modified))
            {
                return;
            }

            if (hashRestoreData != null)
            {
                if (hashRestoreData.ContainsKey(record.GetHashCode()))
                {
                    // Example: a row whose Name is edited from A to B and back to A compares equal
                    // to its snapshot and becomes UnChanged, keeping IsChecked.
                    if (record.DataItem != null && CompareDataItems(hashRestoreData[record.GetHashCode()], record.DataItem))
                    {
                        record.Tag = new AdditionalDataRecordProperties(RecordState.UnChanged, (record.Tag as AdditionalDataRecordProperties).IsChecked);
                    }
                }
            }
        }

        private void record_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            Debug.WriteLine("### PROP CHANGE :: " + e.PropertyName + "/" + (sender as DataRecord).IsDataChanged);
        }

        /// <summary>
        /// Asks the user before restoring one record, depending on its state: UnChanged, Modified
        /// and Deleted rows can be restored after OK; BeforeAdded and Added rows only get a notice.
        /// A confirmed restore copies the snapshot back and sets the state to UnChanged, which also
        /// undoes a delete.
        /// </summary>
        public void RestoreRecordData(DataRecord record)
        {
            if (record != null
                && ((record.DataPresenter as JALDETRODataGrid).AllowRecordStateTraking)
                && (!Equals(JALDETROFieldLayout.GetHasCheckBox(record.FieldLayout), HasCheckBoxOption.None))
                && hashRestoreData != null
                && hashRestoreData.ContainsKey(record.GetHashCode())) //변경점 없어도 메세지 출력하고 해당 Row데이터는 최초데이터로 돌아갈 수 있도록 함
            {
                // A row with a snapshot but no Tag counts as UnChanged.
                RecordState state = record.Tag != null && record.Tag is AdditionalDataRecordProperties ? (record.Tag as AdditionalDataRecordProperties).RecordState : RecordState.UnChanged;
                var resultFg = false;

                switch (state)
                {
                    case RecordState.UnChanged:
                        resultFg = JaldetroMessageBox.Show(JaldetroMessageBox.DependencyDummy, Options.OKCancel, "레코드 변경기록이 없습니다." + "\n" + "복구를 수행하시겠습니까?") == true ? true : false;
                        break;

                    case RecordState.BeforeAdded:
                        JaldetroMessageBox.Show(JaldetroMessageBox.DependencyDummy, Options.OK, "데이터 추가용 레코드입니다.");
                        break;

                    case RecordState.Added:
                        JaldetroMessageBox.Show(JaldetroMessageBox.DependencyDummy, Options.OK, "신규 추가된 데이터는 복원되지 않습니다." + "\n" + "삭제 후 재입력하십시오.");
                        break;

                    case RecordState.Modified:
                        resultFg = JaldetroMessageBox.Show(JaldetroMessageBox.DependencyDummy, Options.OKCancel, "변경된 내용을 취소하고 최초 데이터로 복구를 수행하시겠습니까?") == true ? true : false;
                        break;

                    case RecordState.Deleted:
                        resultFg = JaldetroMessageBox.Show(JaldetroMessageBox.DependencyDummy, Options.OKCancel, "삭제상태가 취소되고, 최초 데이터로 복원됩니다." + "\n" + "복구를 수행하시겠습니까?") == true ? true : false;
                        break;
                }

                if (resultFg == true)
                {
                    CopyDataItem(hashRestoreData[record.GetHashCode()], record.DataItem);

                    if (record.Tag != null && record.Tag is AdditionalDataRecordProperties)
                    {
                        if ((record.Tag as AdditionalDataRecordProperties).RecordState != RecordState.UnChanged)
                        {
                            (record.Tag as AdditionalDataRecordProperties).RecordState = RecordState.UnChanged;
                        }
                    }
                }
            }
            else
            {
                // Shown when tracking is off, the layout has no checkbox option, or no snapshot
                // exists for the record.
                JaldetroMessageBox.Show(JaldetroMessageBox.DependencyDummy, Options.OK, "편집가능한 상태가 아니거나, 복원할 데이터가 없습니다.");
            }
        }

        /// <summary>
        /// Copies every public property that can be read and written, taken from srcVo's type, onto
        /// targetVo. ICloneable values are cloned; other reference values end up shared by both
        /// objects. targetVo must have the same properties, since srcVo's PropertyInfo objects set
        /// them.
        /// </summary>
        private void CopyDataItem(object srcVo, object targetVo)
        {
            // srcVo : 복사될 원본소스VO
            // targetVo : srcVo 내용이 복사될 타겟 VO
            if (srcVo != null && targetVo != null)
            {
                object objValue = null;

                PropertyInfo[] srcPropertys = srcVo.GetType().GetProperties();
                for (int i = 0; i < srcPropertys.Length; i++)
                {
                    if (srcPropertys[i].CanRead && srcPropertys[i].CanWrite)
                    {
                        objValue = srcPropertys[i].GetValue(srcVo, null);
                        if (objValue != null && objValue is System.ICloneable)
                        {
                            srcPropertys[i].SetValue(targetVo, (objValue as ICloneable).Clone(), null);
                        }
                        else
                        {
                            srcPropertys[i].SetValue(targetVo, objValue, null);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Compares two data items property by property; a null item or different runtime types
        /// count as different. Properties declared by a type named abstractVO are skipped, so their
        /// differences never count.
        /// </summary>
        private bool CompareDataItems(object firstVo, object secondVo)
        {
            bool result = true;

            if (firstVo == null || secondVo == null) return false;
            if (firstVo.GetType().Equals(secondVo.GetType()) == false) return false;

            PropertyInfo[] property = firstVo.GetType().GetProperties();
            for (int i = 0; i < property.Length; i++)
            {
                if (property[i].DeclaringType.Name.Equals("abstractVO")) continue;
                if (ComparePropertyValue(property[i], firstVo, secondVo) == false)
                {
                    result = false;
                    break;
                }
            }

            return result;
        }

        /// <summary>
        /// Nulls become empty strings before comparing, so null and an empty string are equal.
        /// Values are compared with Equals both ways, then by reference. Example: boxed ints 5 and
        /// 5 are equal through Equals, while two different arrays with equal contents are not. A
        /// getter that throws leaves its value null.
        /// </summary>
        private bool ComparePropertyValue(PropertyInfo property, object firstVo, object secondVo)
        {
            object firstValue = null;
            object secondValue = null;
            string stringEmpty = string.Empty;

            try { firstValue = property.GetValue(firstVo, null); if(firstValue == null) firstValue = stringEmpty; }
            catch { }
            try { secondValue = property.GetValue(secondVo, null); if(secondValue == null) secondValue = stringEmpty; }
            catch { };

            if (firstValue == null && secondValue == null) return true;
            if (firstValue != null && firstValue.Equals(secondValue)) return true;
            if (secondValue != null && secondValue.Equals(firstValue)) return true;
            // 더 다른 조건이 있을 수 있으므로 초기 사용시 포기 하지 말고 사용해서 오류를 찾아낼 것.

            if (firstValue == secondValue) return true;

            return false;
        }
        #endregion

        #region 레이아웃 리스토어 지원
        /// <summary>
        /// Layout held in memory by SaveGridSettings; LoadGridSettings does nothing until
        /// SaveGridSettings has been called once.
        /// </summary>
        string _strLayout = null;
        public void SaveGridSettings()
        {
            _strLayout = this.SaveCustomizations();
        }
        public void LoadGridSettings()
        {
            if (_strLayout != null)
            {
                this.LoadCustomizations(_strLayout);
            }
        }

        #endregion


        /// <summary>
        /// Lets a double click through to the base method only when it lands inside a data row and
        /// not inside a header; anywhere else the event is marked handled instead.
        /// </summary>
        protected override void OnMouseDoubleClick(MouseButtonEventArgs e)
        {
            bool bA = false;
            if (e.OriginalSource != null && e.OriginalSource is UIElement)
            {
                UIElement ue = e.OriginalSource as UIElement;
                if ((Utilities.GetAncestorFromType(ue, typeof(HeaderPresenter), true)) as HeaderPresenter == null)
                {
                    if ((Utilities.GetAncestorFromType(ue, typeof(DataRecordPresenter), true)) as DataRecordPresenter != null)
                    {
                        bA = true;
                    }
                }
            }

            if (bA == true)
            {
                base.OnMouseDoubleClick(e);
            }
            else
            {
                e.Handled = true;
            }


        }

        private void SaveLayoutCommandCanExecuted(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        /// <summary>
        /// Writes the current customizations to an XML file for this view and grid; the view code
        /// comes from the running application's IViewHost, and the folder is created when missing.
        /// </summary>
        private void SaveLayoutCommandExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            string filename = ((Application.Current as IApplication).Tag as IViewHost).ViewContext.ActivatedCode;
            filename = filename + "_" + this.Name; 
            

            // The folder prefix is the text of this setting before its first dot; a value without
            // a dot makes IndexOf return -1 and Substring throw.
            string path = JALDETRO.UIFramework.DataModel.Properties.Settings.Default.WEB_SERVICE_IP_ADDRESS;
            string tempPath = path.Substring(0, path.IndexOf("."));
            string gridLayoutFolderName = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "JALDETRO SAFE", tempPath + "_gridlayout");
            
            DirectoryInfo di = new DirectoryInfo(gridLayoutFolderName);

            if (!di.Exists)
            {
                di.Create();
            }
                     
            // Saved layouts live in AppData\JALDETRO
            // SAFE\<prefix>_gridlayout\<ActivatedCode>_<grid Name>.xml. Grids with the same Name
            // on one view share a file, and FileMode.Create overwrites it.
            using (var fileStream = new FileStream(gridLayoutFolderName + "\\" + filename + ".xml", FileMode.Create, FileAccess.Write))
            {
                this.SaveCustomizations(fileStream);
            }            
        }

        /// <summary>
        /// Deletes the saved file for this view and grid, then loads GridLayoutData when it has
        /// been set and shows a message; with GridLayoutData null, the file is still deleted and
        /// the current layout is left as it is.
        /// </summary>
        private void InitLayoutCommandExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            string filename = ((Application.Current as IApplication).Tag as IViewHost).ViewContext.ActivatedCode;
            filename = filename + "_" + this.Name;

            string path = JALDETRO.UIFramework.DataModel.Properties.Settings.Default.WEB_SERVICE_IP_ADDRESS;
            string tempPath = path.Substring(0, path.IndexOf("."));
            string gridLayoutFolderName = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "JALDETRO SAFE", tempPath + "_gridlayout");


            if (File.Exists(gridLayoutFolderName + "\\" + filename + ".xml"))
            {
                File.Delete(gridLayoutFolderName + "\\" + filename + ".xml");
            }

            if (gridLayoutData != null)
            {
                using (var ms = new MemoryStream(gridLayoutData))
                {
                    this.LoadCustomizations(ms);
                    JaldetroMessageBox.Show(JaldetroMessageBox.DependencyDummy, Options.OK, "조회항목이 초기화되었습니다.");
                }
            }
        }

        private void InitLayoutCommandCanExecuted(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        /// <summary>
        /// Builds a print preview from a clone of this grid. Options come from the single
        /// ViewFunctionSettings entry whose Control_XName is this grid's name and whose Function is
        /// EnablePrint; none or several stop with a message. Any exception ends in a generic
        /// failure message.
        /// </summary>
        private void GridPrintCommandExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            FieldCollection cloneGridFields = null;
            FieldCollection OrginGridFields = this.FieldLayouts[0].Fields;
            try
            {
                // Layout changes for printing are applied to this clone, not to the grid on
                // screen.
                JALDETRODataGrid gridClone = new CloneHelper().Clone(this) as JALDETRODataGrid;
                gridClone.Tag = "Clone Grid";

                if (FieldLayouts.Count > 0)
                {
                    cloneGridFields = gridClone.FieldLayouts[0].Fields;
                }

                IViewHost viewHost = (Application.Current as IApplication).Tag as IViewHost;
                string _gridname = (sender as JALDETRODataGrid).Name;
                JALDETROProgramSetting reportSetting = null;

                double[] _actualWidthOriginalJALDETRODataGrid = new double[cloneGridFields.Count];

                // When no view settings are available, reportSetting stays null and its first use
                // below ends in the failure message.
                if (viewHost != null && viewHost.ViewContext != null && viewHost.ViewContext.ViewFunctionSettings != null)
                {
                    var _pSetting = from item in viewHost.ViewContext.ViewFunctionSettings
                                    where item.Control_XName == _gridname && item.Function == OpCode.EnablePrint
                                    select item;



                    var sb_pSetting = _pSetting.ToList();
                    if (sb_pSetting.Count == 1)
                    {
                        reportSetting = sb_pSetting[0];

                    }
                    else if (sb_pSetting.Count == 0)
                    {
                        JaldetroMessageBox.Show(JaldetroMessageBox.DependencyDummy, Options.OK, "출력물을 작성할 Setting값이 없습니다.");
                        return;
                    }
                    else if (sb_pSetting.Count > 1)
                    {
                        JaldetroMessageBox.Show(JaldetroMessageBox.DependencyDummy, Options.OK, "출력물을 작성할 Setting값이 여러건입니다.");
                        return;
                    }
                    else
                    {
                        JaldetroMessageBox.Show(JaldetroMessageBox.DependencyDummy, Options.OK, "출력물을 작성할 Setting값이 잘못되었습니다.");
                        return;
                    }
                }

                #region Report Define Option Setting
                // Sub_Function2 gives the number of header rows and Sub_Function3 the row height;
                // empty or unparsable values fall back to 3 and 9.
                int headerRows = 3;
                if (!string.IsNullOrEmpty(reportSetting.Sub_Function2))
                {
                    try
                    {
                        headerRows = int.Parse(reportSetting.Sub_Function2);
                    }
                    catch
                    {
                        headerRows = 3;
                    }
                }

                int rowHeight = 9;
                if (!string.IsNullOrEmpty(reportSetting.Sub_Function3))
                {
                    try
                    {
                        rowHeight = int.Parse(reportSetting.Sub_Function3);
                    }
                    catch
                    {
                        rowHeight = 9;
                    }
                }
                #endregion


                #region 원본 JALDETRODataGrid FieldLayout Column, Row, ColumnSpan, RowSpan 정보 추출 및 출력물 생성에 필요한 String 생성

                string dataGridFieldInfo = string.Empty;

                // Each field of the first layout becomes name:row:column:rowSpan:columnSpan:width
                // plus an alignment suffix from SetAlignment. Example: field Amt at row 0, column
                // 2, spans 1 and 1, width 80, right aligned, gives Amt:0:2:1:1:80:RIGHT,.
                foreach (var item in OrginGridFields)
                {
                    #region 화면 Layout 정보 추출
                    dataGridFieldInfo
                        += item.Name
                        + ":" + item.Row.ToString()
                        + ":" + item.Column.ToString()
                        + ":" + item.RowSpan.ToString()
                        + ":" + item.ColumnSpan.ToString()
                        + ":" + item.CellWidthResolved.ToString();

                    dataGridFieldInfo += this.SetAlignment(item, reportSetting.Sub_Function4, item.Name);
                    #endregion
                }

                // The trailing comma of the last field is cut off; Parse splits the string again
                // on commas and colons.
                dataGridFieldInfo = dataGridFieldInfo.Substring(0, dataGridFieldInfo.Length - 1);

                #endregion

                #region 출력물 생성.
                JALDETROFieldInfoClone[] info = Parse(dataGridFieldInfo);
                Type[] gridCloneMethodCall = new Type[] { gridClone.GetType() };
                object[] gridCloneMethodParam = new object[] { gridClone, info };
                // ReorgFieldLayoutClone is found by type and method name through ReflectionUtils
                // and receives the clone together with the parsed field info.
                ReflectionUtils.Instance.InvokeMethod("JALDETRO.UIFramework.JALDETRODataGridUtil", "ReorgFieldLayoutClone", gridCloneMethodCall, gridCloneMethodParam);

                // The preview receives Sub_Function1, Program_Id, the header rows, the row height,
                // a new search table of height 50 and the clone; the current view is passed
                // separately.
                object[] printObj = new object[] { reportSetting.Sub_Function1, reportSetting.Program_Id, headerRows, rowHeight, new JALDETROSearchTable() { Height = 50 }, gridClone };
                Type[] viewTypeParam = new Type[] { viewHost.View.GetType() };
                object[] viewObjParam = new object[] { viewHost.View };
                ReflectionUtils.Instance.Load(@"JALDETRO.UIFramework.JALDETROReportNetData", "PrintPreview", printObj, viewTypeParam, viewObjParam);
                #endregion

            }
            catch (Exception ex)
            {
                JaldetroMessageBox.Show(JaldetroMessageBox.DependencyDummy, Options.OK, "출력이 실패하였습니다.");
            }
        }

        private void GridPrintCommandCanExecuted(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        #region SetAlignment, SetterInfindHorizontalContentAlignmentProperty

        string DefaultAlignment;

        /// <summary>
        /// 부분적으로 정렬을 수행함, 아니면 전체정렬함.
        /// [Column Settings]
        /// JALDETRODataGrid의 경우 모든 Column의 정렬의 기본 설정은 Left이지만, 만약 추가적으로 설정할 경우에는 ColumnString + Alignment으로 설정해줄 수 있다.
        /// 추가 옵션 또한 ',' 구분으로 확장성을 만들어 놓았기 때문에 ,Right, ,Left, ,Center, 도 가능하다.
        /// </summary>
        /// <param name="field">JALDETRODataGrid의 FieldLayout[0].Fields</param>
        /// <param name="data">:RIGHT 같은것과 함께 설정된 Column별 정렬 설정값</param>
        /// <param name="name">Column key의 이름 찾을 때 사용</param>
        /// <returns></returns>

        private string SetAlignment(Field field, string data, string name)
        {
            // Example with data NAME:RIGHT,AMT:CENTER and name amt: one entry matches
            // case-insensitively, splits into AMT and CENTER, and yields :CENTER,. Several
            // matches, or one match without exactly two parts, keep DefaultAlignment; no match or
            // no data reads the field's styles instead.
            string retValue = DefaultAlignment;
            string[] tempValues = null;
            bool defaultState = false;

            try
            {
                if (!string.IsNullOrEmpty(data))
                {
                    var compareFields = data.Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries)
                        .Where(column => column.Split(":".ToCharArray())[0].ToUpper() == name.ToUpper());

                    if (compareFields.Count() == 1)
                    {
                        tempValues = compareFields.ToList()[0].Split(":".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                        if (tempValues.Count() == 2)
                        {
                            retValue = ":" + tempValues[1].ToUpper() + ",";
                        }
                    }
                    else if (compareFields.Count() == 0)
                    {
                        defaultState = true;
                    }
                }
                else
                {
                    defaultState = true;
                }

                if (defaultState)
                {
                    retValue = SetterInfindHorizontalContentAlignmentProperty(field);
                }
            }
            catch
            {
                retValue = DefaultAlignment;
            }

            return retValue;
        }

        /// <summary>
        /// EditorStyle, CellValuePresenterStyle 변수를 분석하여 HorizontalContentAlignment 프로퍼티를 찾아서 Alignment를 설정해준다
        /// </summary>
        /// <param name="field">JALDETRODataGrid의 FieldLayout[0].Fields</param>
        /// <returns></returns>
        private string SetterInfindHorizontalContentAlignmentProperty(Field field)
        {
            // Returns the first HorizontalContentAlignment setter of the cell presenter style,
            // else of the editor style, formatted like :RIGHT,; only setters placed directly on
            // each style are read, not those of BasedOn styles or triggers.
            string returnString = DefaultAlignment;
            if (field.Settings.CellValuePresenterStyle != null)
            {
                var cellValuePresenterStyle = field.Settings.CellValuePresenterStyle;
                var setters = cellValuePresenterStyle.Setters;

                bool isNextComparePartFg = false;
                foreach (Setter setterItem in setters)
                {
                    if (setterItem.Property == Control.HorizontalContentAlignmentProperty)
                    {
                        isNextComparePartFg = true;
                        returnString = ":" + setterItem.Value.ToString().ToUpper() + ",";
                        break;
                    }
                }

                // The editor style is consulted only when the cell presenter style has no such
                // setter.
                if ((setters.Count == 0 || !isNextComparePartFg) && field.Settings.EditorStyle != null)
                {
                    foreach (Setter editorItem in field.Settings.EditorStyle.Setters)
                    {
                        if (editorItem.Property == Control.HorizontalContentAlignmentProperty)
                        {
                            returnString = ":" + editorItem.Value.ToString().ToUpper() + ",";
                            break;
                        }
                    }
                }
            }
            else if (field.Settings.EditorStyle != null)
            {
                var editorStyle = field.Settings.EditorStyle;
                foreach (Setter item in editorStyle.Setters)
                {
                    if (item.Property == Control.HorizontalContentAlignmentProperty)
                    {
                        returnString = ":" + item.Value.ToString().ToUpper() + ",";
                        break;
                    }
                }
            }

            return returnString;
        }

        #endregion

        #region Parsing

        /// <summary>
        /// 보고서 Layout 정보들을 출력물에 반영하기 위해 String을 파싱하여 JALDETROFieldInfoClone 객체를 생성한다.
        /// </summary>
        /// <param name="data">그리드 Field의 Layout 정보 문자열</param>
        /// <returns></returns>
        private JALDETROFieldInfoClone[] Parse(string data)
        {
            // Makes one JALDETROFieldInfoClone per comma-separated entry, choosing the constructor
            // by the number of colon parts: 4, 6 or 7. With 7 parts the last one names the
            // alignment, and unknown names fall back to Left. Entries with any other count leave
            // their slot null, and number parse errors reach the caller.
            JALDETROFieldInfoClone[] retValue = null;

            string[] temp = null;
            string[] temp2 = null;

            try
            {
                if (!string.IsNullOrEmpty(data))
                {
                    temp = data.Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                    retValue = new JALDETROFieldInfoClone[temp.Length];
                    for (int i = 0; i < temp.Length; i++)
                    {
                        temp2 = temp[i].Split(":".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                        if (temp2.Length == 4)
                        {
                            retValue[i] = new JALDETROFieldInfoClone(temp2[0], int.Parse(temp2[1]), int.Parse(temp2[2]), double.Parse(temp2[3]));
                        }
                        else if (temp2.Length == 6)
                        {
                            retValue[i] = new JALDETROFieldInfoClone(temp2[0], int.Parse(temp2[1]), int.Parse(temp2[2]), int.Parse(temp2[3]), int.Parse(temp2[4]), double.Parse(temp2[5]));
                        }
                        else if (temp2.Length == 7)
                        {
                            HorizontalAlignment horizontalAlignment = HorizontalAlignment.Left;
                            switch (temp2[6].ToUpper())
                            {
                                case "STRETCH":
                                    horizontalAlignment = HorizontalAlignment.Stretch;
                                    break;
                                case "CENTER":
                                    horizontalAlignment = HorizontalAlignment.Center;
                                    break;
                                case "LEFT":
                                    horizontalAlignment = HorizontalAlignment.Left;
                                    break;
                                case "RIGHT":
                                    horizontalAlignment = HorizontalAlignment.Right;
                                    break;
                            }
                            retValue[i] = new JALDETROFieldInfoClone(temp2[0], int.Parse(temp2[1]), int.Parse(temp2[2]), int.Parse(temp2[3]), int.Parse(temp2[4]), double.Parse(temp2[5]), horizontalAlignment);
                        }
                    }
                }
            }
            catch
            {
                throw;
            }

            FieldInfoColumnCheck(ref retValue);

            return retValue;
        }

        /// <summary>
        /// Column 값을 검사하여 아무값도 존재하지 않을 경우 초기화과정을 수행한다.
        /// </summary>
        /// <param name="data"></param>
        private void FieldInfoColumnCheck(ref JALDETROFieldInfoClone[] data)
        {
            // When no entry has a Column above 0, columns are numbered by position instead.
            // Example: three entries all at column 0 become 0, 1 and 2; if any entry already has a
            // column above 0, nothing changes.
            List<int> tempInfo = new List<int>();
            if (data.Where(column => column.Column > 0).Count() == 0)
            {
                for (int i = 0; i < data.Count(); i++)
                {
                    data[i].Column = i;
                }
            }
        }

        #endregion
    }
}
