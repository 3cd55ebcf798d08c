/*
 * Defines the items that NumericPagingPanel binds its buttons to: a title, a zero-based page
 * number and a selected flag. Each setter raises PropertyChanged, even when the value is
 * unchanged. PageItemHelperT adds no members and serves only as a type marker that the panel
 * checks to tell the "<<" and ">>" arrows from the numbered pages.
 */
using System.ComponentModel;
using System.Linq.Expressions;
using JALDETRO.UIFramework.FxExtension;

namespace JALDETRO.UIFramework.UI.Controls
{
    public class PageItemT : INotifyPropertyChanged
    {
        public string Title
        {
            get { return title; }
            set
            {
                title = value;
                // The notification name comes from passing a lambda that selects the property to
                // GetPropertyName rather than from a string literal.
                OnPropertyChanged(ObjectExtensions.GetPropertyName<PageItemT, string>(this, (o) => o.Title));
            }
        }
        private string title;

        public int Number
        {
            get { return number; }
            set
            {
                number = value;
                OnPropertyChanged(ObjectExtensions.GetPropertyName<PageItemT, int>(this, (o) => o.Number));
            }
        }
        private int number;

        public bool IsSelected
        {
            get { return isSelected; }
            set
            {
                isSelected = value;
                OnPropertyChanged(ObjectExtensions.GetPropertyName<PageItemT, bool>(this, (o) => o.IsSelected));
            }
        }
        private bool isSelected;

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }

    public class PageItemHelperT : PageItemT
    {
    }
}
