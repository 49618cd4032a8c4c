/*
 * Limits a field or property to values produced at run time, from a method named by MethodName or
 * from delegates matching RestrictDelegate, which returns an IList. Every constructor also fixes
 * the Toolbox flag, and the single-argument forms chain with false. Toolbox stays settable as a
 * named argument.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace AdvancedInspector
{
    /// <summary>
    /// Restrict Attribute
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
    public class RestrictAttribute : Attribute, IListAttribute, IRuntimeAttribute
    {
        #region Constructors

        public RestrictAttribute(string methodName)
            : this(methodName, false)
        {
        }

        public RestrictAttribute(string methodName, bool toolbox)
        {
            this.methodName = methodName;
            this.toolbox = toolbox;
        }

        public RestrictAttribute(Delegate method)
            : this(method, false)
        {
        }

        /// <summary>
        /// Usable only from code with new, since attribute arguments cannot be delegates; the
        /// delegate is appended to the list, which starts empty.
        /// </summary>
        public RestrictAttribute(Delegate method, bool toolbox)
        {
            this.delegates.Add(method);
            this.toolbox = toolbox;
        }

        #endregion

        #region Properties

        public bool Toolbox
        {
            get { return toolbox; }
            set { toolbox = value; }
        }

        public string MethodName
        {
            get { return methodName; }
        }

        public Type Template
        {
            get { return typeof(RestrictDelegate); }
        }

        public List<Delegate> Delegates
        {
            get { return delegates; }
            set { delegates = value; }
        }

        #endregion

        #region Delegate

        public delegate IList RestrictDelegate();

        #endregion

        #region Fields

        bool toolbox;
        /// <summary>
        /// Stays empty when a delegate constructor is used, and the list stays empty when a name is
        /// given, so only one of the two sources is filled at construction.
        /// </summary>
        string methodName = string.Empty;
        List<Delegate> delegates = new List<Delegate>();

        #endregion
    }
}
