namespace AdvancedInspector
{
    /// <summary>
    /// Marks an attribute that, put on a collection field or property, also applies to each of its
    /// items.
    /// </summary>
    public interface IListAttribute
    {
    }
}
