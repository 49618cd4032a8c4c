/*
 * A field or property attribute with no data of its own; only its presence and its IListAttribute
 * interface matter.
 */
using System;

namespace AdvancedInspector
{
    /// <summary>
    /// Create Derived Attribute
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
    public class CreateDerivedAttribute : Attribute, IListAttribute
    {
        #region Constructor

        public CreateDerivedAttribute()
        {
        }

        #endregion
    }
}
