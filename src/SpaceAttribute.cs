/*
 * Gives a method, field or property two integer spacing values, After and Before, both 0 by
 * default. The int constructor sets only After; Before can be set only as a named argument, as in
 * [Space(Before = 4)].
 */
using System;

namespace AdvancedInspector
{
    /// <summary>
    /// Space Attribute
    /// </summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Field | AttributeTargets.Property)]
    public class SpaceAttribute : Attribute
    {
        #region Constructor

        public SpaceAttribute()
        {
        }

        public SpaceAttribute(int after)
        {
            this.after = after;
        }

        #endregion

        #region Properties

        public int After
        {
            get { return after; }
            set { after = value; }
        }

        public int Before
        {
            get { return before; }
            set { before = value; }
        }

        #endregion

        #region Fields

        int after = 0;
        int before = 0;

        #endregion
    }
}
