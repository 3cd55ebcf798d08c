/*
 * Base for bindable models: derived setters call OnPropertyChanged with a property name, and the
 * validation members report no errors unless a subclass overrides them.
 */
using System.ComponentModel;

namespace JALDETRO.UIFramework.UI
{
    public class ModelBase : INotifyPropertyChanged, IDataErrorInfo
    {
        #region INotifyPropertyChanged 멤버

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Copying the delegate to a local first means an unsubscribe on another thread between
            // the null check and the call cannot leave a null to invoke.
            PropertyChangedEventHandler handler = this.PropertyChanged;
            if(handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion

        #region Error Validating
        public virtual string Error
        {
            // Under IDataErrorInfo a null result means no error, so every object and property
            // passes validation until a subclass overrides these.
            get { return null; }
        }

        public virtual string this[string columnName]
        {
            get { return null; }
        }
        #endregion
    }
}
