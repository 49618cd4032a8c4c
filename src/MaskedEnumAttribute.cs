/*
 * A field or property attribute with no data; only its presence and its IListAttribute interface
 * carry meaning.
 */
using System;

namespace AdvancedInspector
{
    /// <summary>
    /// Masked Enum Attribute
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
    public class MaskedEnumAttribute : Attribute, IListAttribute
    {
        #region Constructor

        public MaskedEnumAttribute()
        {
        }

        #endregion
    }
}
