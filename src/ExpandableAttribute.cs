/*
 * Marks classes, fields or properties, inherited on classes, with one Expanded flag. The
 * parameterless constructor leaves it false. The bool form or a named Expanded argument sets it.
 */
using System;

namespace AdvancedInspector
{
    /// <summary>
    /// Expandable Attribute
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Field | AttributeTargets.Property, Inherited = true)]
    public class ExpandableAttribute : Attribute, IListAttribute
    {
        #region Constructor

        public ExpandableAttribute()
        {
        }

        public ExpandableAttribute(bool expanded)
        {
            this.expanded = expanded;
        }

        #endregion

        #region Properties

        public bool Expanded
        {
            get { return expanded; }
            set { expanded = value; }
        }

        #endregion

        #region Fields

        bool expanded = false;

        #endregion
    }
}
