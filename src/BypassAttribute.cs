/*
 * A field or property attribute with no data; only its presence and its IListAttribute interface
 * carry meaning.
 */
using System;

namespace AdvancedInspector
{
    /// <summary>
    /// Bypass Attribute
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
    public class BypassAttribute : Attribute, IListAttribute
    {
        #region Constructor

        public BypassAttribute()
        {
        }

        #endregion
    }
}
