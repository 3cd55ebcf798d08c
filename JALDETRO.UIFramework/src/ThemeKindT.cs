namespace JALDETRO.UIFramework
{
    /// <summary>화면 테마</summary>
    public enum ThemeKindT
    {
        Classic,
        Blue,
        Black,
        Gray,
        Purple,
        Brown
    }

    /// <summary>Payload of ShowMainMenuViewEvent: which main menu view to show.</summary>
    public enum MainMenuViewKindT
    {
    }
}
