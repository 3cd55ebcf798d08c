using System;
using System.Collections.ObjectModel;

namespace JALDETRO.UIFramework
{
    /// <summary>Push 데이터 값의 유형</summary>
    public enum PushDataTypeT
    {
        String
    }

    /// <summary>하단 정보창의 Push 메세지 항목</summary>
    public class PushDataT
    {
        public PushDataT(string pushID, PushDataTypeT dataType, bool isNew, string title, string value, DateTime pushTime, bool isVisible)
        {
            PushID = pushID;
            Title = title;
        }

        public string PushID { get; private set; }

        public string Title { get; private set; }
    }

    public class PushDataTCollection : ObservableCollection<PushDataT>
    {
    }
}
