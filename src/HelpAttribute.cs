/*
 * Attaches a help message with a HelpType and a HelpPosition to classes, methods, fields or
 * properties; AllowMultiple lets one member carry several. The message comes either fixed, from
 * the type and message constructor, or at run time. The run-time source is a named method or
 * delegates matching HelpDelegate, which return a whole HelpAttribute.
 */
using System;
using System.Collections.Generic;

namespace AdvancedInspector
{
    /// <summary>
    /// Help Attribute
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method | AttributeTargets.Field | AttributeTargets.Property, AllowMultiple = true)]
    public class HelpAttribute : Attribute, IRuntimeAttribute
    {
        #region Constructors

        /// <summary>
        /// Only the method name is stored. Type and Position keep their zero enum values and
        /// Message stays null.
        /// </summary>
        public HelpAttribute(string methodName)
        {
            this.methodName = methodName;
        }

        public HelpAttribute(HelpType type, string message)
        {
            this.type = type;
            this.message = message;
        }

        /// <summary>
        /// Delegates are not valid attribute arguments, so this form serves only code that builds
        /// the attribute with new.
        /// </summary>
        public HelpAttribute(Delegate method)
        {
            delegates.Add(method);
        }

        #endregion

        #region Properties

        public HelpType Type
        {
            get { return type; }
            set { type = value; }
        }

        public string Message
        {
            get { return message; }
            set { message = value; }
        }

        public HelpPosition Position
        {
            get { return position; }
            set { position = value; }
        }

        public string MethodName
        {
            get { return methodName; }
        }

        public Type Template
        {
            get { return typeof(HelpDelegate); }
        }

        public List<Delegate> Delegates
        {
            get { return delegates; }
            set { delegates = value; }
        }

        #endregion

        #region Delegate

        public delegate HelpAttribute HelpDelegate();

        #endregion

        #region Fields

        HelpType type;
        string message;
        /// <summary>
        /// No constructor sets this; only the property or a named argument moves it off the enum's
        /// zero value.
        /// </summary>
        HelpPosition position;
        string methodName = string.Empty;
        List<Delegate> delegates = new List<Delegate>();

        #endregion
    }
}
