// Compile-only stand-in for the Infragistics WPF data grid (Infragistics.Windows.DataPresenter):
// only the types and members the JALDETRO UI parts use. Records, fields and layouts are plain
// objects and collections; no rows are generated or drawn.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Infragistics.Windows.Controls;
using Infragistics.Windows.DataPresenter.Events;

namespace Infragistics.Windows.DataPresenter
{
    public enum AllowFieldFixing { Default, No, Near, Far, NearOrFar }
    public enum AllowFieldHiding { Default, Never, ViaFieldChooserOnly, Always }
    public enum AllowFieldMoving { Default, No, Yes, WithinLogicalRow }
    public enum FixedFieldLocation { Scrollable, FixedToNearEdge, FixedToFarEdge }
    public enum HeaderPlacementInGroupBy { Default, OnTopOnly, WithDataRecords }
    public enum HeaderPrefixAreaDisplayMode { Default, None, FieldChooserButton, FilterButtons }
    public enum AddNewRecordLocation { Default, OnTop, OnTopFixed, OnBottom, OnBottomFixed }
    public enum AutoArrangeCells { Default, Never, LeftToRight, TopToBottom }
    public enum FieldChooserDisplayOrder { Alphabetical, SameAsDataPresenter }
    public enum GroupByAreaLocation { Default, None, AboveDataArea, BelowDataArea }
    public enum LabelLocation { Default, Hidden, InCells, SeparateHeader }
    public enum ScrollingMode { Default, Immediate, Deferred, DeferredWithScrollTips }
    [Flags]
    public enum SummaryDisplayAreas { None = 0, Top = 1, TopFixed = 2, Bottom = 4, BottomFixed = 8, InGroupByRecords = 16 }
    [Flags]
    public enum CustomizationType { None = 0, FieldExtent = 1, FieldPosition = 2, GroupingAndSorting = 4, RecordFilters = 8 }

    public class DataPresenterBase : Control
    {
        public static readonly DependencyProperty DataSourceProperty = DependencyProperty.Register("DataSource", typeof(IEnumerable), typeof(DataPresenterBase));
        public static readonly RoutedEvent RecordAddedEvent = EventManager.RegisterRoutedEvent("RecordAdded", RoutingStrategy.Bubble, typeof(EventHandler<RecordAddedEventArgs>), typeof(DataPresenterBase));

        private readonly FieldLayoutCollection fieldLayouts = new FieldLayoutCollection();
        private readonly RecordCollection records = new RecordCollection();
        private readonly SelectedItemHolder selectedItems = new SelectedItemHolder();

        public IEnumerable DataSource
        {
            get { return (IEnumerable)GetValue(DataSourceProperty); }
            set { SetValue(DataSourceProperty, value); }
        }

        public Record ActiveRecord { get; set; }
        public FieldLayoutSettings FieldLayoutSettings { get; set; } = new FieldLayoutSettings();
        public FieldSettings FieldSettings { get; set; } = new FieldSettings();
        public FieldLayoutCollection FieldLayouts { get { return fieldLayouts; } }
        public RecordCollection Records { get { return records; } }
        public SelectedItemHolder SelectedItems { get { return selectedItems; } }
        public GroupByAreaLocation GroupByAreaLocation { get; set; }
        public bool IsGroupByAreaExpanded { get; set; }
        public ScrollingMode ScrollingMode { get; set; }

        public event EventHandler<FieldLayoutInitializingEventArgs> FieldLayoutInitializing;
        public event EventHandler<GroupedEventArgs> Grouped;
        public event EventHandler<InitializeRecordEventArgs> InitializeRecord;
        public event EventHandler<RecordsInViewChangedEventArgs> RecordsInViewChanged;
        public event EventHandler<SelectedItemsChangedEventArgs> SelectedItemsChanged;
        public event EventHandler<SortedEventArgs> Sorted;

        public event EventHandler<RecordAddedEventArgs> RecordAdded
        {
            add { AddHandler(RecordAddedEvent, value); }
            remove { RemoveHandler(RecordAddedEvent, value); }
        }

        public string SaveCustomizations()
        {
            return string.Empty;
        }

        public void SaveCustomizations(Stream stream)
        {
        }

        public void LoadCustomizations(string customizations)
        {
        }

        public void LoadCustomizations(Stream stream)
        {
        }

        public void ClearCustomizations(CustomizationType customizations)
        {
        }

        protected virtual void OnRecordAdded(RecordAddedEventArgs args)
        {
            RaiseEvent(args);
        }

        protected virtual void OnRecordUpdated(RecordUpdatedEventArgs args)
        {
        }

        protected virtual void OnCellUpdated(CellUpdatedEventArgs args)
        {
        }

        protected virtual void OnCellUpdating(CellUpdatingEventArgs args)
        {
        }
    }

    public class XamDataGrid : DataPresenterBase
    {
        public GridViewSettings ViewSettings { get; set; } = new GridViewSettings();
    }

    public class GridViewSettings : DependencyObject
    {
        public bool UseNestedPanels { get; set; }
    }

    public class FieldLayoutSettings : DependencyObject
    {
        public SelectionType SelectionTypeRecord { get; set; }
        public AddNewRecordLocation AddNewRecordLocation { get; set; }
        public bool? AutoGenerateFields { get; set; }
        public bool? HighlightAlternateRecords { get; set; }
        public AllowFieldMoving AllowFieldMoving { get; set; }
        public AutoArrangeCells AutoArrangeCells { get; set; }
        public HeaderPlacementInGroupBy HeaderPlacementInGroupBy { get; set; }
        public HeaderPrefixAreaDisplayMode HeaderPrefixAreaDisplayMode { get; set; }
        public LabelLocation LabelLocation { get; set; }
    }

    public class FieldSettings : DependencyObject
    {
        public SummaryDisplayAreas? SummaryDisplayArea { get; set; }
        public TextAlignment? LabelTextAlignment { get; set; }
        public AllowFieldFixing? AllowFixing { get; set; }
        public AllowFieldHiding? AllowHiding { get; set; }
        public double LabelWidth { get; set; }
        public double CellWidth { get; set; }
        public Style LabelPresenterStyle { get; set; }
        public Style CellValuePresenterStyle { get; set; }
        public Style EditorStyle { get; set; }
        public bool? AllowSummaries { get; set; }
        public bool? AllowRecordFiltering { get; set; }
        public bool? AllowResize { get; set; }
        public bool? AllowEdit { get; set; }
    }

    public class FieldLayout : DependencyObject
    {
        private readonly FieldCollection fields;
        private readonly FieldSortDescriptionCollection sortedFields = new FieldSortDescriptionCollection();

        public FieldLayout()
        {
            fields = new FieldCollection(this);
        }

        public FieldCollection Fields { get { return fields; } }
        public FieldSettings FieldSettings { get; set; }
        public FieldLayout ParentFieldLayout { get; internal set; }
        public FieldSortDescriptionCollection SortedFields { get { return sortedFields; } }
        public bool HasSortedFields { get { return sortedFields.Count > 0; } }
        public bool HasGroupBySortFields { get { return sortedFields.Any(s => s.IsGroupBy); } }
    }

    public class FieldLayoutCollection : ObservableCollection<FieldLayout>
    {
    }

    public struct FieldPosition
    {
        public int Column { get; set; }
        public int Row { get; set; }
        public int ColumnSpan { get; set; }
        public int RowSpan { get; set; }
    }

    public class Field : DependencyObject
    {
        public string Name { get; set; }
        public object Label { get; set; }
        public FieldSettings Settings { get; set; } = new FieldSettings();
        public int Column { get; set; }
        public int Row { get; set; }
        public int ColumnSpan { get; set; } = 1;
        public int RowSpan { get; set; } = 1;
        public FixedFieldLocation FixedLocation { get; set; }
        public double CellWidthResolved { get { return Settings.CellWidth; } }
        public FieldPosition ActualPosition { get { return new FieldPosition { Column = Column, Row = Row, ColumnSpan = ColumnSpan, RowSpan = RowSpan }; } }
        public FieldLayout Owner { get; internal set; }
    }

    public class UnboundField : Field
    {
    }

    public class FieldCollection : ObservableCollection<Field>
    {
        private readonly FieldLayout owner;

        public FieldCollection(FieldLayout owner)
        {
            this.owner = owner;
        }

        public Field this[string name]
        {
            get { return this.FirstOrDefault(f => f.Name == name); }
        }

        public int IndexOf(string name)
        {
            for (int i = 0; i < Count; i++)
            {
                if (this[i].Name == name)
                    return i;
            }
            return -1;
        }

        protected override void InsertItem(int index, Field item)
        {
            item.Owner = owner;
            base.InsertItem(index, item);
        }
    }

    public class FieldSortDescription
    {
        public Field Field { get; set; }
        public bool IsGroupBy { get; set; }
    }

    public class FieldSortDescriptionCollection : ObservableCollection<FieldSortDescription>
    {
    }

    public class FieldChooser : Control
    {
        public DataPresenterBase DataPresenter { get; set; }
        public FieldChooserDisplayOrder FieldDisplayOrder { get; set; }
        public Visibility FieldGroupSelectorVisibility { get; set; }
    }

    public class RecordManager
    {
        public IEnumerable SourceItems { get; internal set; }
        public Field Field { get; internal set; }
    }

    public abstract class Record
    {
        public object Tag { get; set; }
        public bool IsEnabled { get; set; } = true;
        public bool? IsFilteredOut { get; internal set; }
        public Visibility Visibility { get; set; }
        public Visibility VisibilityResolved { get { return Visibility; } }
        public int Index { get; internal set; }
        public FieldLayout FieldLayout { get; internal set; }
        public DataPresenterBase DataPresenter { get; internal set; }
        public Record ParentRecord { get; internal set; }
        public DataRecord ParentDataRecord { get { return ParentRecord as DataRecord ?? (ParentRecord != null ? ParentRecord.ParentDataRecord : null); } }
        public RecordManager RecordManager { get; internal set; }
        public virtual bool HasChildren { get { return false; } }
    }

    public class DataRecord : Record
    {
        private readonly CellCollection cells;
        private readonly ExpandableFieldRecordCollection childRecords = new ExpandableFieldRecordCollection();

        public DataRecord()
        {
            cells = new CellCollection(this);
        }

        public CellCollection Cells { get { return cells; } }
        public object DataItem { get; internal set; }
        public bool IsDataChanged { get; internal set; }
        public bool IsExpanded { get; set; }
        public ExpandableFieldRecordCollection ChildRecords { get { return childRecords; } }
        public override bool HasChildren { get { return childRecords.Count > 0; } }
    }

    public class GroupByRecord : Record
    {
        private readonly ViewableRecordCollection childRecords = new ViewableRecordCollection();

        public ViewableRecordCollection ChildRecords { get { return childRecords; } }
        public override bool HasChildren { get { return childRecords.Count > 0; } }
    }

    public class ExpandableFieldRecord : Record
    {
        private readonly ViewableRecordCollection childRecords = new ViewableRecordCollection();

        public ViewableRecordCollection ChildRecords { get { return childRecords; } }
        public RecordManager ChildRecordManager { get; internal set; }
        public override bool HasChildren { get { return childRecords.Count > 0; } }
    }

    public class Cell
    {
        public Cell(DataRecord record, Field field)
        {
            Record = record;
            Field = field;
        }

        public object Tag { get; set; }
        public object Value { get; set; }
        public DataRecord Record { get; private set; }
        public Field Field { get; private set; }
    }

    public class CellCollection : IEnumerable<Cell>
    {
        private readonly DataRecord record;
        private readonly Dictionary<Field, Cell> cells = new Dictionary<Field, Cell>();

        internal CellCollection(DataRecord record)
        {
            this.record = record;
        }

        public Cell this[Field field]
        {
            get
            {
                Cell cell;
                if (!cells.TryGetValue(field, out cell))
                    cells[field] = cell = new Cell(record, field);
                return cell;
            }
        }

        public Cell this[string fieldName]
        {
            get
            {
                Field field = record.FieldLayout == null ? null : record.FieldLayout.Fields[fieldName];
                if (field == null)
                    throw new ArgumentException(fieldName);
                return this[field];
            }
        }

        public int Count { get { return cells.Count; } }

        public IEnumerator<Cell> GetEnumerator()
        {
            return cells.Values.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public abstract class RecordCollectionBase : IEnumerable<Record>
    {
        internal readonly List<Record> Items = new List<Record>();

        public int Count { get { return Items.Count; } }

        public Record this[int index] { get { return Items[index]; } }

        public IEnumerator<Record> GetEnumerator()
        {
            return Items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class RecordCollection : RecordCollectionBase
    {
    }

    public class ViewableRecordCollection : RecordCollectionBase
    {
    }

    public class ExpandableFieldRecordCollection : RecordCollectionBase
    {
        public new ExpandableFieldRecord this[int index] { get { return (ExpandableFieldRecord)Items[index]; } }
    }

    public class SelectedItemHolder
    {
        public SelectedCellCollection Cells { get; } = new SelectedCellCollection();
        public SelectedRecordCollection Records { get; } = new SelectedRecordCollection();
    }

    public class SelectedCellCollection : Collection<Cell>
    {
    }

    public class SelectedRecordCollection : Collection<Record>
    {
    }

    public class LabelPresenter : ContentControl
    {
        public Field Field { get; set; }
    }

    public class HeaderPresenter : Control
    {
    }

    public class DataRecordPresenter : Control
    {
    }

    public class CellValuePresenter : ContentControl
    {
        public Field Field { get; set; }
        public DataRecord Record { get; set; }
        public object Value { get; set; }

        public static CellValuePresenter FromCell(Cell cell)
        {
            return null;
        }
    }
}

namespace Infragistics.Windows.DataPresenter.Events
{
    public class FieldLayoutInitializingEventArgs : RoutedEventArgs
    {
    }

    public class GroupedEventArgs : RoutedEventArgs
    {
    }

    public class SortedEventArgs : RoutedEventArgs
    {
    }

    public class RecordsInViewChangedEventArgs : RoutedEventArgs
    {
    }

    public class SelectedItemsChangedEventArgs : RoutedEventArgs
    {
    }

    public class InitializeRecordEventArgs : RoutedEventArgs
    {
        public Record Record { get; internal set; }
    }

    public class RecordAddedEventArgs : RoutedEventArgs
    {
        internal RecordAddedEventArgs(DataRecord record)
        {
            Record = record;
        }

        public DataRecord Record { get; private set; }
    }

    public class RecordUpdatedEventArgs : RoutedEventArgs
    {
        public DataRecord Record { get; internal set; }
    }

    public class CellUpdatedEventArgs : RoutedEventArgs
    {
        public DataRecord Record { get; internal set; }
        public Field Field { get; internal set; }
    }

    public class CellUpdatingEventArgs : RoutedEventArgs
    {
        public DataRecord Record { get; internal set; }
        public Field Field { get; internal set; }
    }
}

namespace Infragistics.Windows.DataPresenter.Resources
{
    public static class Customizer
    {
        public static void SetCustomizedString(string name, string customizedValue)
        {
            Infragistics.Windows.Resources.Customizer.SetCustomizedString(name, customizedValue);
        }
    }
}
