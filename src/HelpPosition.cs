namespace AdvancedInspector
{
    /// <summary>
    /// Help Position; After is the default.
    /// </summary>
    public enum HelpPosition
    {
        After,
        Before
    }
}
