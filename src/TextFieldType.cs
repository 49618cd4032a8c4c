namespace AdvancedInspector
{
    /// <summary>
    /// Text Field Type: a plain text field, or one that selects a file or a folder path.
    /// </summary>
    public enum TextFieldType
    {
        Standard,
        File,
        Folder
    }
}
