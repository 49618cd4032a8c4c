/*
 * A field or property attribute that names a source of new collection items, either a method given
 * by MethodName or delegates added to Delegates. Template reports the expected signature,
 * CollectionConstructorDelegate, which takes no arguments and returns object. The parameterless
 * form sets neither source, leaving an empty name and an empty list.
 */
using System;
using System.Collections.Generic;

namespace AdvancedInspector
{
    /// <summary>
    /// Collection Constructor Attribute
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
    public class CollectionConstructorAttribute : Attribute, IRuntimeAttribute
    {
        #region Constructors

        public CollectionConstructorAttribute()
        {
        }

        public CollectionConstructorAttribute(string methodName)
        {
            this.methodName = methodName;
        }

        /// <summary>
        /// Attribute arguments cannot be delegates, so this constructor is reachable only when the
        /// attribute is built in code with new.
        /// </summary>
        public CollectionConstructorAttribute(Delegate method)
        {
            this.delegates.Add(method);
        }

        #endregion

        #region Properties

        public string MethodName
        {
            get { return methodName; }
        }

        public Type Template
        {
            get { return typeof(CollectionConstructorDelegate); }
        }

        public List<Delegate> Delegates
        {
            get { return delegates; }
            set { delegates = value; }
        }

        #endregion

        #region Delegate

        public delegate object CollectionConstructorDelegate();

        #endregion

        #region Fields

        string methodName = string.Empty;
        List<Delegate> delegates = new List<Delegate>();

        #endregion
    }
}
