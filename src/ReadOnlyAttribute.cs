/*
 * Marks a method, field or property, either plainly or with a condition supplied at run time. The
 * condition is a method named by MethodName or delegates in Delegates, both shaped like
 * ReadOnlyDelegate, which takes no arguments and returns bool. Template exposes that delegate
 * type.
 */
using System;
using System.Collections.Generic;

namespace AdvancedInspector
{
    /// <summary>
    /// Read Only Attribute
    /// </summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Field | AttributeTargets.Property)]
    public class ReadOnlyAttribute : Attribute, IListAttribute, IRuntimeAttribute
    {
        #region Constructors

        /// <summary>
        /// Leaves MethodName empty and Delegates an empty list, so no condition is attached.
        /// </summary>
        public ReadOnlyAttribute()
        {
        }

        public ReadOnlyAttribute(Delegate method)
        {
            delegates.Add(method);
        }

        public ReadOnlyAttribute(string methodName)
        {
            this.methodName = methodName;
        }

        #endregion

        #region Properties

        public string MethodName
        {
            get { return methodName; }
        }

        public Type Template
        {
            get { return typeof(ReadOnlyDelegate); }
        }

        public List<Delegate> Delegates
        {
            get { return delegates; }
            set { delegates = value; }
        }

        #endregion

        #region Delegate

        public delegate bool ReadOnlyDelegate();

        #endregion

        #region Fields

        string methodName = string.Empty;
        List<Delegate> delegates = new List<Delegate>();

        #endregion
    }
}
