namespace JALDETRO.UIFramework.UI
{
    /// <summary>
    /// Wheel movement a MouseWheelGesture matches.
    /// </summary>
    public enum MouseWheelAction
    {
        AllMovement,
        WheelUp,
        WheelDown
    }
}
