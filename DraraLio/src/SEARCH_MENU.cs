namespace DraraLio
{
    /// <summary>
    /// Selects which menu field a search matches against; the numeric values may be stored or
    /// passed as integers, so keep them fixed.
    /// </summary>
    public enum SEARCH_MENU
    {
        //프로그램명
        ProgramName = 0,
        //프로그램 ID
        ProgramId = 1,
        //바로가기 번호
        ShortKey = 2
    }
}
