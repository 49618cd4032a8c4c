namespace AdvancedInspector
{
    /// <summary>
    /// Help Type; None is left when only a method name is given.
    /// </summary>
    public enum HelpType
    {
        None,
        Info,
        Warning,
        Error
    }
}
