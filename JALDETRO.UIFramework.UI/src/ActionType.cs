namespace JALDETRO.UIFramework.UI
{
    /// <summary>
    /// What a push alert does when it is clicked (see AlertActionDictionary).
    /// </summary>
    public enum ActionType
    {
        Message,
        Sample
    }
}
