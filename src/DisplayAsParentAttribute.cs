/*
 * A field or property attribute with no data; unlike several sibling attributes it does not
 * implement IListAttribute, and its presence is the whole signal.
 */
using System;

namespace AdvancedInspector
{
    /// <summary>
    /// Display As Parent Attribute
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
    public class DisplayAsParentAttribute : Attribute
    {
        #region Constructor

        public DisplayAsParentAttribute()
        {
        }

        #endregion
    }
}
