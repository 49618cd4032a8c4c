/*
 * Links a field or property to a source of a Type: a method named by MethodName, or delegates
 * matching RuntimeResolveDelegate, which take no arguments and return Type. The parameterless form
 * supplies neither source.
 */
using System;
using System.Collections.Generic;

namespace AdvancedInspector
{
    /// <summary>
    /// Runtime Resolve Attribute
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
    public class RuntimeResolveAttribute : Attribute, IListAttribute, IRuntimeAttribute
    {
        #region Constructors

        /// <summary>
        /// With neither a name nor a delegate, MethodName is empty and Delegates is an empty list,
        /// never null.
        /// </summary>
        public RuntimeResolveAttribute()
        {
        }

        public RuntimeResolveAttribute(string methodName)
        {
            this.methodName = methodName;
        }

        public RuntimeResolveAttribute(Delegate method)
        {
            delegates.Add(method);
        }

        #endregion

        #region Properties

        public string MethodName
        {
            get { return methodName; }
        }

        public Type Template
        {
            get { return typeof(RuntimeResolveDelegate); }
        }

        public List<Delegate> Delegates
        {
            get { return delegates; }
            set { delegates = value; }
        }

        #endregion

        #region Delegate

        public delegate Type RuntimeResolveDelegate();

        #endregion

        #region Fields

        string methodName = string.Empty;
        List<Delegate> delegates = new List<Delegate>();

        #endregion
    }
}
