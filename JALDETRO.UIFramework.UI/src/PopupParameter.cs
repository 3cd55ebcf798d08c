/*
 * Holds bindable settings for a layered popup, namely its header, window style and close
 * permission. Each setter raises PropertyChanged so bound views refresh when a value changes.
 */
using JALDETRO.UIFramework.FxExtension;
using System.Windows;

namespace JALDETRO.UIFramework.UI
{
    public class PopupParameter : ModelBase
    {
        private string header;
        public string Header
        {
            get { return header; }
            set
            {
                header = value;
                OnPropertyChanged(this.GetPropertyName(o => o.Header));
            }
        }
        /// <summary>
        /// When never set this holds WindowStyle.None, the enum's zero value, giving a window
        /// without border or title bar.
        /// </summary>
        private WindowStyle layeredPopupStyle;
        /// <summary>
        /// Window의 Style을 결정(팝업을 띄울 때 설정)
        /// </summary>
        public WindowStyle LayeredPopupStyle
        {
            get { return layeredPopupStyle; }
            set
            {
                layeredPopupStyle = value;
                OnPropertyChanged(this.GetPropertyName(o => o.LayeredPopupStyle));
            }
        }
        /// <summary>
        /// Nullable, so null stands for "not specified" as a third state, apart from an explicit
        /// true or false.
        /// </summary>
        private bool? canClose;
        public bool? CanClose
        {
            get { return canClose; }
            set
            {
                canClose = value;
                OnPropertyChanged(this.GetPropertyName(o => o.CanClose));
            }
        }
    }
}
