using System;
using System.Windows;
using Infragistics.Windows.DataPresenter;

namespace JALDETRO.UIFramework.UI.Controls
{
    /// <summary>
    /// The data grid JALDETRODataGrid builds on: a XamDataGrid that can track the edit state of
    /// its records and tells when a record's state changes.
    /// </summary>
    public class DxXamDataGrid : XamDataGrid
    {
        public static readonly DependencyProperty AllowRecordStateTrakingProperty =
            DependencyProperty.Register("AllowRecordStateTraking", typeof(bool), typeof(DxXamDataGrid), new PropertyMetadata(false));

        /// <summary>
        /// When true, edits mark records Modified and rows can be deleted and restored.
        /// </summary>
        public bool AllowRecordStateTraking
        {
            get { return (bool)GetValue(AllowRecordStateTrakingProperty); }
            set { SetValue(AllowRecordStateTrakingProperty, value); }
        }

        public event EventHandler<RecordStateEventArgs> RecordStateChanged;

        protected virtual void OnRecordStateEventChanged(DataRecord record, RecordState recordState)
        {
            EventHandler<RecordStateEventArgs> handler = RecordStateChanged;
            if (handler != null)
            {
                handler(this, new RecordStateEventArgs { RecordState = recordState, Record = record, Item = record == null ? null : record.DataItem });
            }
        }
    }
}
