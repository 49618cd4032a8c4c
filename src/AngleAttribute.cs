/*
 * A field or property attribute that holds one optional snap value, fixed at construction because
 * Snap has no setter.
 */
using System;

namespace AdvancedInspector
{
    /// <summary>
    /// Angle Attribute
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
    public class AngleAttribute : Attribute, IListAttribute
    {
        #region Constructor

        public AngleAttribute()
        {
        }

        public AngleAttribute(float snap)
        {
            this.snap = snap;
        }

        #endregion

        #region Properties

        public float Snap
        {
            get { return snap; }
        }

        #endregion

        #region Fields

        /// <summary>
        /// Stays -1 when the parameterless constructor is used.
        /// </summary>
        float snap = -1f;

        #endregion
    }
}
