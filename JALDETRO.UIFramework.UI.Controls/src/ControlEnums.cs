namespace JALDETRO.UIFramework.UI.Controls
{
    /// <summary>
    /// The edit state JALDETRODataGrid keeps per record (AdditionalDataRecordProperties).
    /// </summary>
    public enum RecordState
    {
        UnChanged,
        Added,
        BeforeAdded,
        Modified,
        Deleted
    }

    /// <summary>
    /// The check-box column of a grid field layout (JALDETROFieldLayout.HasCheckBox): None has
    /// none; True and Both a column with a select-all header; Group a group header check box;
    /// ValueOnly cells only.
    /// </summary>
    public enum HasCheckBoxOption
    {
        None,
        True,
        Both,
        Group,
        ValueOnly
    }

    public enum ControlOption
    {
        None
    }

    public enum ControlAlignment
    {
        Left
    }

    /// <summary>
    /// The highlight of a grid column (FieldExtension.ColumnColor).
    /// </summary>
    public enum ColumnColor
    {
        None,
        Strong1,
        Strong2,
        Strong3
    }

    /// <summary>
    /// The input kind of a JALDETROMaskedTextBox; Numeric keeps an empty value at 0.
    /// </summary>
    public enum MaskedType
    {
        None,
        Numeric
    }

    public delegate void ValueChangedEventHandler(object sender, bool value);

    public delegate void DateTimeValueChangedEventHandler(object sender);

    /// <summary>RichTextEditer.RichTextInputChanged: true consumes the typed text.</summary>
    public delegate bool RichTextInputEventHandler(System.Windows.Input.TextCompositionEventArgs e);
}
