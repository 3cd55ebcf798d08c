/*
 * Holds one validation failure: the control that owns the data, the failing property and the
 * message, all fixed at construction and read-only afterwards. Key joins control and property so
 * two errors on the same pair share a key. ToString formats all three through a localized
 * template.
 */
using System;
using JALDETRO.UIFramework.UI.Properties;



namespace JALDETRO.UIFramework.UI
{
    /// <summary>
    /// 유효성체크 오류
    /// </summary>
    public class UIValidationErrorT
    {
        private string dataItemName;
        /// <summary>
        /// 데이터항목명(Source Control명을 사용)
        /// </summary>
        public string DataItemName
        {
            get { return dataItemName; }
        }

        private string errorMessage;
        /// <summary>
        /// 오류 메시지
        /// </summary>
        public string ErrorMessage
        {
            get { return errorMessage; }
        }

        private string propertyName;
        /// <summary>
        /// 속성의 이름
        /// </summary>
        public string PropertyName
        {
            get { return propertyName; }
        }

        /// <summary>
        /// Key String(중복방지를 위해)
        /// </summary>
        public string Key
        {
            get
            {
                // For example, dataItemName "txtName" and propertyName "Text" give "txtName:Text";
                // a null part becomes empty, so null and "Text" give ":Text".
                return string.Format("{0}:{1}", dataItemName, propertyName);
            }
        }

        /// <summary>
        /// Parameter order is item, property, message, unlike the field order below. All three are
        /// strings, so swapping the last two compiles without complaint.
        /// </summary>
        public UIValidationErrorT(string dataItemName, string propertyName, string errorMessage)
        {
            this.dataItemName = dataItemName;
            this.errorMessage = errorMessage;
            this.propertyName = propertyName;
        }

        public override string ToString()
        {
            // The resource template receives the item name as {0}, the property name as {1} and
            // the message as {2}.
            return string.Format(Resources.LABEL_UIVALIDATION_TOSTRING, dataItemName, propertyName, errorMessage);
        }
    }
}
