/*
 * Holds an integer Size and a Sortable flag for a field or property. Each constructor sets at most
 * one of them, so the other keeps its default: -1 for Size and true for Sortable. Named arguments
 * can set both, as in [Size(3, Sortable = false)].
 */
using System;

namespace AdvancedInspector
{
    /// <summary>
    /// Size Attribute
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
    public class SizeAttribute : Attribute, IListAttribute
    {
        #region Constructors

        public SizeAttribute()
        {
        }

        public SizeAttribute(int size)
        {
            this.size = size;
        }

        public SizeAttribute(bool sortable)
        {
            this.sortable = sortable;
        }

        #endregion

        #region Properties

        public int Size
        {
            get { return size; }
            set { size = value; }
        }
        public bool Sortable
        {
            get { return sortable; }
            set { sortable = value; }
        }

        #endregion

        #region Fields

        int size = -1;
        bool sortable = true;

        #endregion
    }
}
