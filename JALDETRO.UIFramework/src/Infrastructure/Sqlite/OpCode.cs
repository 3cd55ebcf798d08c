namespace JALDETRO.UIFramework.Infrastructure.Sqlite
{
    //DynamicControl 사용 Opcode
    public static class OpCode
    {
        /// <summary>
        /// The codes are strings, not enum values, because they are compared with text read from
        /// the control settings table.
        /// </summary>
        public const string ShowLayoutUpdate = "1";         // SHOW LAYOUT UPDATE
        public const string EnablePrint = "2";         // 출력 기능 활성화 
        public const string FieldChooser = "3";         // 필드 선택
        public const string CommitButtonShowMessageBox = "4";         // 커밋 버튼 전 메세지박스 활성화
        public const string FromToStandardization = "5";         // 조회구간 표준화
        public const string DownLayoutPreview = "6";         // DOWN - LAYOUT PREVIEW 
       
    }
    /// <summary>
    /// Print orientation values start at 3.
    /// </summary>
    public enum OpCode2
    {
        HorizontalPrint = 3,         //화면상 가로출력
        VerticalPrint = 4,           // 화면상 세로출력

    }
    /// <summary>
    /// Values 1 to 4 choose the position of the layout preview and whether it is split.
    /// </summary>
    public enum OpCode3     // control option 5 
    {
        LayoutPreviewDown = 1,
        LayoutPreviewUp = 2,
        LayoutPreviewDownSplit = 3,
        LayoutPreviewUpSplit = 4

    }
}
