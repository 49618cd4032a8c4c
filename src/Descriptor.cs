/*
 * Attaches a display name, description, URL, icon and colour to types, enums, interfaces, methods,
 * fields or properties. It can instead name a method or hold delegates that produce a
 * DescriptorAttribute at run time. Constructors fill different subsets of these fields, and every
 * chained one funnels into one of two full constructors. GetDescriptor reads the attribute from a
 * type, including inherited ones, and GetDescriptors does the same for a whole list.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

namespace AdvancedInspector
{
    /// <summary>
    /// Descriptor Attribute
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Enum | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Interface, Inherited = true)]
    public class DescriptorAttribute : Attribute, IRuntimeAttribute
    {
        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public DescriptorAttribute()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public DescriptorAttribute(string methodName)
        {
            // Only the method name is set here; name, description and URL stay empty and the
            // colour stays transparent.
            this.methodName = methodName;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="r">Red</param>
        /// <param name="g">Green</param>
        /// <param name="b">Blue</param>
        public DescriptorAttribute(float r, float g, float b)
            : this(string.Empty, string.Empty, string.Empty, r, g, b, 1.0f)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="name">Name</param>
        /// <param name="description">Description</param>
        public DescriptorAttribute(string name, string description)
            : this(name, description, string.Empty, 0.0f, 0.0f, 0.0f, 0.0f)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="name">Name</param>
        /// <param name="description">Description</param>
        /// <param name="url">URL</param>
        public DescriptorAttribute(string name, string description, string url)
            : this(name, description, url, 0.0f, 0.0f, 0.0f, 0.0f)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="name">Name</param>
        /// <param name="description">Description</param>
        /// <param name="url">URL</param>
        /// <param name="r">Red</param>
        /// <param name="g">Green</param>
        /// <param name="b">Blue</param>
        public DescriptorAttribute(string name, string description, string url, float r, float g, float b)
            : this(name, description, url, r, g, b, 1.0f)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="name">Name</param>
        /// <param name="description">Description</param>
        /// <param name="url">URL</param>
        /// <param name="r">Red</param>
        /// <param name="g">Green</param>
        /// <param name="b">Blue</param>
        /// <param name="a">Alpha</param>
        DescriptorAttribute(string name, string description, string url, float r, float g, float b, float a)
        {
            // The four chained constructors above all end here, and this one is private, so
            // callers only reach alpha 1 or 0. The colour-only form passes alpha 1, so (1, 0, 0)
            // gives opaque red with empty texts. The name and description forms pass all zeros,
            // which matches the transparent field default.
            this.name = name;
            this.description = description;
            this.url = url;
            // Color is a struct built fresh here; (0, 0, 0, 0) equals TRANSPARENT.
            this.color = new Color(r, g, b, a);
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="name">Name</param>
        /// <param name="description">Description</param>
        /// <param name="icon">Icon</param>
        public DescriptorAttribute(string name, string description, Texture icon)
            : this(name, description, icon, TRANSPARENT)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="name">Name</param>
        /// <param name="description">Description</param>
        /// <param name="icon">Icon</param>
        /// <param name="color">Color</param>
        public DescriptorAttribute(string name, string description, Texture icon, Color color)
        {
            // URL keeps its empty field default in both icon forms, and the three-argument icon
            // form passes TRANSPARENT. Texture and Color are not valid attribute argument types,
            // so these two constructors are usable only from code with new.
            this.name = name;
            this.description = description;
            this.icon = icon;
            this.color = color;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Name
        /// </summary>
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        /// <summary>
        /// Description
        /// </summary>
        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        /// <summary>
        /// URL
        /// </summary>
        public string URL
        {
            get { return url; }
            set { url = value; }
        }

        /// <summary>
        /// Icon
        /// </summary>
        public Texture Icon
        {
            get { return icon; }
            set { icon = value; }
        }

        /// <summary>
        /// Color
        /// </summary>
        public Color Color
        {
            get { return color; }
            set { color = value; }
        }

        /// <summary>
        /// MethodName, Template and Delegates describe a run-time source of descriptors. The source
        /// is a method named here or delegates in the list, matching DescriptorDelegate, which
        /// takes no arguments and returns a DescriptorAttribute.
        /// </summary>
        public string MethodName
        {
            get { return methodName; }
        }

        public Type Template
        {
            get { return typeof(DescriptorDelegate); }
        }

        public List<Delegate> Delegates
        {
            get { return delegates; }
            set { delegates = value; }
        }

        #endregion

        #region Delegates

        public delegate DescriptorAttribute DescriptorDelegate();

        #endregion

        #region Static methods

        public static DescriptorAttribute GetDescriptor(Type type)
        {
            // With inherit set to true, a descriptor declared on a base class is found when the
            // type itself has none. Because the attribute is not AllowMultiple, at most one
            // applies, so the first element is enough.
            object[] attributes = type.GetCustomAttributes(typeof(DescriptorAttribute), true);
            if (attributes.Length == 0)
            {
                // A type without a descriptor yields null rather than an exception.
                return null;
            }
            else
            {
                return attributes[0] as DescriptorAttribute;
            }
        }

        public static List<DescriptorAttribute> GetDescriptors(List<Type> types)
        {
            List<DescriptorAttribute> descriptors = new List<DescriptorAttribute>();
            foreach (Type type in types)
            {
                // Null results are added too, so the output has one entry per input type at the
                // same index. For example, [A, B] where only B is described gives [null,
                // descriptor of B].
                descriptors.Add(GetDescriptor(type));
            }

            return descriptors;
        }

        #endregion

        #region Fields

        /// <summary>
        /// Shared default for color; Color is a struct, so each assignment copies it and no
        /// instance aliases this field.
        /// </summary>
        static Color TRANSPARENT = new Color(0.0f, 0.0f, 0.0f, 0.0f);

        string name = string.Empty;
        string description = string.Empty;
        string url = string.Empty;
        Texture icon;
        Color color = TRANSPARENT;
        string methodName = string.Empty;
        /// <summary>
        /// Starts empty rather than null; the Delegates setter can replace the whole list.
        /// </summary>
        List<Delegate> delegates = new List<Delegate>();

        #endregion
    }
}
