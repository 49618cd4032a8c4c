/*
 * Places a method, field or property in a named group with an optional style string and an integer
 * priority. Each shorter constructor chains to the three-argument one, filling in an empty style
 * and priority 0. Expandable has no constructor parameter, so it stays true unless set as a named
 * argument.
 */
using System;

namespace AdvancedInspector
{
    /// <summary>
    /// Group Attribute
    /// </summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Field | AttributeTargets.Property)]
    public class GroupAttribute : Attribute
    {
        #region Constructors

        public GroupAttribute(string name)
            : this(name, string.Empty, 0)
        {
        }

        /// <summary>
        /// For example, [Group("Stats", 5)] gives name "Stats", an empty style and priority 5.
        /// </summary>
        public GroupAttribute(string name, int priority)
            : this(name, string.Empty, priority)
        {
        }

        /// <summary>
        /// Two string arguments select this overload, so the second is always a style, never a
        /// priority.
        /// </summary>
        public GroupAttribute(string name, string style)
            : this(name, style, 0)
        {
        }

        public GroupAttribute(string name, string style, int priority)
        {
            this.name = name;
            this.style = style;
            this.priority = priority;
        }

        #endregion

        #region Properties

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public string Style
        {
            get { return style; }
            set { style = value; }
        }
        public int Priority
        {
            get { return priority; }
            set { priority = value; }
        }
        public bool Expandable
        {
            get { return expandable; }
            set { expandable = value; }
        }

        #endregion

        #region Fields

        string name = string.Empty;
        string style = string.Empty;
        int priority = 0;
        bool expandable = true;

        #endregion
    }
}
