/*
 * Holds a record's RecordState and checked flag, and raises PropertyChanged each time either
 * property is assigned, so bound UI can follow the change.
 */
using System.ComponentModel;

namespace JALDETRO.UIFramework.UI.Controls
{
    public class AdditionalDataRecordProperties : INotifyPropertyChanged
    {
        private RecordState recordState;
        private bool isChecked;

        public RecordState RecordState
        {
            get { return recordState; }
            set 
            { 
                // PropertyChanged is raised on every assignment, even when the new value equals
                // the old one.
                recordState = value;
                OnPropertyChanged("RecordState");
            }
        }

        public bool IsChecked
        {
            get { return isChecked; }
            set 
            { 
                isChecked = value;
                OnPropertyChanged("IsChecked");
            }
        }
        
        /// <summary>
        /// Sets the backing fields directly, so building an instance raises no PropertyChanged
        /// event.
        /// </summary>
        public AdditionalDataRecordProperties(RecordState recordState, bool isCheched)
        {
            this.recordState = recordState;
            this.isChecked = isCheched;
        }
                
        private void OnPropertyChanged(string propertyName)
        {
            // With no subscribers the event field is null, and nothing is raised.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
    }
}
