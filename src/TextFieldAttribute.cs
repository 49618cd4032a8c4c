/*
 * Configures a text field of a given TextFieldType with a dialog title, a start path and an
 * extension string. All three shorter constructors chain to the four-argument one, filling missing
 * values from the TITLE, PATH and EXTENSION constants. Every property stays settable afterwards.
 */
using System;

namespace AdvancedInspector
{
    /// <summary>
    /// Text Field Attribute
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
    public class TextFieldAttribute : Attribute, IListAttribute
    {
        #region Constructors

        public TextFieldAttribute(TextFieldType type)
            : this(type, TITLE, PATH, EXTENSION)
        {
        }

        public TextFieldAttribute(TextFieldType type, string title)
            : this(type, title, PATH, EXTENSION)
        {
        }

        public TextFieldAttribute(TextFieldType type, string title, string path)
            : this(type, title, path, EXTENSION)
        {
        }

        public TextFieldAttribute(TextFieldType type, string title, string path, string extension)
        {
            // Every constructor ends here, so the field initializers below are always overwritten.
            // A bare [TextField(type)] ends with title "Select Path..." and an empty path and
            // extension.
            this.type = type;
            this.title = title;
            this.path = path;
            this.extension = extension;
        }

        #endregion

        #region Constants 

        const string TITLE = "Select Path...";
        const string PATH = "";
        const string EXTENSION = "";

        #endregion

        #region Properties

        public string Title
        {
            get { return title; }
            set { title = value; }
        }

        public string Path
        {
            get { return path; }
            set { path = value; }
        }

        public string Extension
        {
            get { return extension; }
            set { extension = value; }
        }

        public TextFieldType Type
        {
            get { return type; }
            set { type = value; }
        }

        #endregion

        #region Fields

        TextFieldType type;
        string title = string.Empty;
        string path = @"C:\";
        string extension = string.Empty;

        #endregion
    }
}
