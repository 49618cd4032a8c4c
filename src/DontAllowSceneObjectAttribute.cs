/*
 * A field or property attribute with no data; only its presence and its IListAttribute interface
 * carry meaning.
 */
using System;

namespace AdvancedInspector
{
    /// <summary>
    /// Don't Allow Scene Object Attribute
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
    public class DontAllowSceneObjectAttribute : Attribute, IListAttribute
    {
        #region Constructor

        public DontAllowSceneObjectAttribute()
        {
        }

        #endregion
    }
}
