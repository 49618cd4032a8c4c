/*
 * A field or property attribute that carries one string, Type, set only through its single
 * constructor and read-only afterwards. The string is stored as given and is not resolved to a
 * System.Type here.
 */
using System;

namespace AdvancedInspector
{
    /// <summary>
    /// Field Editor Attribute
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
    public class FieldEditorAttribute : Attribute, IListAttribute
    {
        #region Constructor

        public FieldEditorAttribute(string type)
        {
            this.type = type;
        }

        #endregion

        #region Properties

        public string Type
        {
            get { return type; }
        }

        #endregion

        #region Fields

        string type = string.Empty;

        #endregion
    }
}
