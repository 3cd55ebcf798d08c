/*
 * Carries the settings a popup window is opened with, plus the data passed into it and back out of
 * it. View models in this code read Input and Window from such an argument and write their result
 * to Output. Most setters raise PropertyChanged so bound views follow later changes; Width, Height
 * and Standardization raise nothing.
 */
using JALDETRO.UIFramework.FxExtension;
using System.Windows;

namespace JALDETRO.UIFramework.UI
{
    /// <summary>
    /// 팝업패턴 UI의 DataContext에 바인딩되는 데이터로, UI의 설정과 입출력을 처리하는데 사용된다.
    /// </summary>
    public class DialogParameter : ModelBase
    {
        private string cancelButtonTitle;
        /// <summary>
        /// C(취소)버튼의 TITLE
        /// </summary>
        public string CancelButtonTitle
        {
            get { return cancelButtonTitle; }
            set
            {
                cancelButtonTitle = value;
                OnPropertyChanged(this.GetPropertyName(o => o.CancelButtonTitle));
            }
        }

        /// <summary>
        /// Defaults to a resizable window with a grip; NoResize or CanMinimize restrict it.
        /// </summary>
        private ResizeMode canResize = ResizeMode.CanResizeWithGrip;
        /// <summary>
        /// Window의 ResizeMode 속성
        /// </summary>
        public ResizeMode CanResize
        {
            get { return canResize; }
            set
            {
                canResize = value;
                OnPropertyChanged(this.GetPropertyName(o => CanResize));
            }
        }

        /// <summary>
        /// Defaults to false, so the popup is not kept above other windows unless the caller asks;
        /// SelectServiceRolesViewModel instead sets Topmost directly on the created window in
        /// OnLoaded.
        /// </summary>
        private bool topMost = false;
        /// <summary>
        /// Window의 TopMost 속성
        /// </summary>
        public bool TopMost
        {
            get { return topMost; }
            set
            {
                topMost = value;
                OnPropertyChanged(this.GetPropertyName(o => o.TopMost));
            }
        }

        private string oKButtonTitle;
        /// <summary>
        /// O(확인)버튼의 TITLE
        /// </summary>
        public string OKButtonTitle
        {
            get { return oKButtonTitle; }
            set
            {
                oKButtonTitle = value;
                OnPropertyChanged(this.GetPropertyName(o => o.OKButtonTitle));
            }
        }

        /// <summary>
        /// Defaults to false, so both buttons show unless one is hidden explicitly.
        /// </summary>
        private bool hideCancelButton;
        /// <summary>
        /// C(취소)버튼을 숨김 여부, true -> 숨김
        /// </summary>
        public bool HideCancelButton
        {
            get { return hideCancelButton; }
            set
            {
                hideCancelButton = value;
                OnPropertyChanged(this.GetPropertyName(o => o.HideCancelButton));
            }
        }

        private bool hideOKButton;
        /// <summary>
        /// O(확인)버튼을 숨김 여부, true -> 숨김
        /// </summary>
        public bool HideOKButton
        {
            get { return hideOKButton; }
            set
            {
                hideOKButton = value;
                OnPropertyChanged(this.GetPropertyName(o => o.HideOKButton));
            }
        }

        private string header;
        /// <summary>
        /// 제목 필드
        /// </summary>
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
        /// The minimize, maximize and close flags all default to false until the caller sets them.
        /// </summary>
        private bool canMinimize;
        /// <summary>
        /// 최소화 가능 여부
        /// </summary>
        public bool CanMinimize
        {
            get { return canMinimize; }
            set
            {
                canMinimize = value;
                OnPropertyChanged(this.GetPropertyName(o => o.CanMinimize));
            }
        }

        private bool canMaximize;
        /// <summary>
        /// 최대화 가능 여부
        /// </summary>
        public bool CanMaximize
        {
            get { return canMaximize; }
            set
            {
                canMaximize = value;
                OnPropertyChanged(this.GetPropertyName(o => o.CanMaximize));
            }
        }

        private bool canClose;
        /// <summary>
        /// 닫기 가능 여부
        /// </summary>
        public bool CanClose
        {
            get { return canClose; }
            set
            {
                canClose = value;
                OnPropertyChanged(this.GetPropertyName(o => o.CanClose));
            }
        }

        /// <summary>
        /// Null means no explicit width was given. This setter raises no change notification, so a
        /// value set after the window reads it is not picked up through binding.
        /// </summary>
        private double? width;
        /// <summary>
        /// Width
        /// </summary>
        public double? Width
        {
            get { return width; }
            set { width = value; }
        }

        /// <summary>
        /// Null means no explicit height; like Width, it raises no change notification when set.
        /// </summary>
        private double? height;
        /// <summary>
        /// Height
        /// </summary>
        public double? Height
        {
            get { return height; }
            set { height = value; }
        }

        private bool showStatus = false;
        /// <summary>
        /// 상태바 표시여부
        /// </summary>
        public bool ShowStatus
        {
            get { return showStatus; }
            set
            {
                showStatus = value;
                OnPropertyChanged(this.GetPropertyName(o => o.ShowStatus));
            }
        }

        /// <summary>
        /// Typed as object, so opener and view model must agree on the shape.
        /// ApplicationErrorReportViewModel casts it to a string array of at least two items;
        /// SelectServiceRolesViewModel casts it to SelectAuthoritiesInputParameterT and throws on
        /// anything else.
        /// </summary>
        private object input;
        /// <summary>
        /// 입력 데이터를 넘길 때 사용
        /// </summary>
        public object Input
        {
            get { return input; }
            set
            {
                input = value;
                OnPropertyChanged(this.GetPropertyName(o => o.Input));
            }
        }
        /// <summary>
        /// SelectServiceRolesViewModel stores the chosen MenuSvcRoleVO here on OK, possibly null,
        /// for the opener to read and cast back.
        /// </summary>
        private object output;
        /// <summary>
        /// 출력 데이터를 받을 때 사용
        /// </summary>
        public object Output
        {
            get { return output; }
            set
            {
                output = value;
                OnPropertyChanged(this.GetPropertyName(o => o.Output));
            }
        }
        /// <summary>
        /// Defaults to modal, so a caller must clear it to get a modeless popup.
        /// </summary>
        private bool isModal = true;
        /// <summary>
        /// Modal여부 결정
        /// </summary>
        public bool IsModal
        {
            get { return isModal; }
            set
            {
                isModal = value;
                OnPropertyChanged(this.GetPropertyName(o => o.IsModal));
            }
        }

        /// <summary>
        /// Defaults to true, so the same popup may be open more than once at a time unless a caller
        /// clears this.
        /// </summary>
        private bool canDuplicatedOpen = true;
        /// <summary>
        /// 중복오픈 가능여부
        /// </summary>
        public bool CanDuplicatedOpen
        {
            get { return canDuplicatedOpen; }
            set
            {
                canDuplicatedOpen = value;
                OnPropertyChanged(this.GetPropertyName(o => o.CanDuplicatedOpen));
            }
        }


        private Window owner;
        /// <summary>
        /// 부모 Window
        /// </summary>
        public Window Owner
        {
            get { return owner; }
            set
            {
                owner = value;
                OnPropertyChanged(this.GetPropertyName(o => o.Owner));
            }
        }

        /// <summary>
        /// Defaults to CenterOwner, which places the window relative to Owner.
        /// </summary>
        private WindowStartupLocation windowStartupLocation = WindowStartupLocation.CenterOwner;
        /// <summary>
        /// Window 시작위치
        /// </summary>
        public WindowStartupLocation WindowStartupLocation
        {
            get { return windowStartupLocation; }
            set
            {
                windowStartupLocation = value;
                OnPropertyChanged(this.GetPropertyName(o => o.WindowStartupLocation));
            }
        }

        /// <summary>
        /// SelectServiceRolesViewModel reads this in OnLoaded to make the window topmost, so it
        /// must already hold the created window by the time the view loads.
        /// </summary>
        private Window window;
        /// <summary>
        /// DialogParameter.Window는 설정하지않는 것이 좋으며, 코드에서만 사용해야합니다.
        ///  Window Service에서만 사용됩니다.
        /// </summary>
        public Window Window
        {
            get { return window; }
            set
            {
                window = value;
                OnPropertyChanged(this.GetPropertyName(o => o.Window));
            }
        }
        /// <summary>
        /// Dependency injection의 파라미터 처리 타입 : new(생성자), existing(DI Container의)
        /// </summary>
        public string Standardization
        {
            get;
            set;
        }

        /// <summary>
        /// Defaults to true; clearing it turns off tab-change handling for this popup.
        /// </summary>
        private bool useChangeTab = true;
        /// <summary>
        /// UseChangeTab 여부 (teds 사용시 true로 설정 - false로 설정시 탭 체인지 변경이 적용되지않음)
        /// </summary>
        public bool UseChangeTab
        {
            get { return useChangeTab; }
            set
            {
                useChangeTab = value;
                OnPropertyChanged(this.GetPropertyName(o => o.UseChangeTab));
            }
        }
    }
}
