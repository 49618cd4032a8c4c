/*
 * Assigns a style name and a Label flag to a method, field or property. The one-argument
 * constructor chains with label true, so only the two-argument form or a named argument turns
 * Label off. The style string is stored as given and is not looked up here.
 */
using System;

namespace AdvancedInspector
{
    /// <summary>
    /// Style Attribute
    /// </summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Field | AttributeTargets.Property)]
    public class StyleAttribute : Attribute
    {
        #region Constructors

        public StyleAttribute(string style)
            : this(style, true)
        {
        }

        public StyleAttribute(string style, bool label)
        {
            this.style = style;
            this.label = label;
        }

        #endregion

        #region Properties

        public string Style
        {
            get { return style; }
            set { style = value; }
        }

        public bool Label
        {
            get { return label; }
            set { label = value; }
        }

        #endregion

        #region Fields

        string style = string.Empty;
        bool label = true;

        #endregion
    }
}
