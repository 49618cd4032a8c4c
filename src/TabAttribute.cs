/*
 * Tags a method, field or property with an enum value, Tab.
 */
using System;

namespace AdvancedInspector
{
    /// <summary>
    /// Tab Attribute
    /// </summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Field | AttributeTargets.Property)]
    public class TabAttribute : Attribute
    {
        #region Constructor

        public TabAttribute(object tab)
        {
            // Taking object lets any enum constant be passed as an attribute argument, which a
            // System.Enum parameter would not allow. A non-enum value throws InvalidCastException
            // here, and null is stored as null.
            this.tab = (Enum)tab;
        }

        #endregion

        #region Properties

        public Enum Tab
        {
            get { return tab; }
            set { tab = value; }
        }

        #endregion

        #region Fields

        Enum tab;

        #endregion
    }
}
