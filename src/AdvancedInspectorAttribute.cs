/*
 * A class-level attribute, inherited by subclasses, that carries two switches: ShowScript and
 * InspectDefaultItems. The parameterless constructor leaves ShowScript true and
 * InspectDefaultItems false. The bool constructor sets only ShowScript, and either flag can also
 * be set as a named argument.
 */
using System;

namespace AdvancedInspector
{
    //*****************************************************************************/
    // AdvancedInspector
    //*****************************************************************************/    
    [AttributeUsage(AttributeTargets.Class, Inherited = true)]
    public class AdvancedInspectorAttribute : Attribute
    {
        #region Constructor

        public AdvancedInspectorAttribute()
        {
        }

        public AdvancedInspectorAttribute(bool showScript)
        {
            this.showScript = showScript;
        }

        #endregion

        #region Properties

        public bool InspectDefaultItems
        {
            get { return inspectDefaultItems; }
            set { inspectDefaultItems = value; }
        }
        public bool ShowScript
        {
            get { return showScript; }
            set { showScript = value; }
        }

        #endregion

        #region Fields

        bool inspectDefaultItems;
        /// <summary>
        /// Defaults to true, so a bare [AdvancedInspector] keeps it on.
        /// </summary>
        bool showScript = true;

        #endregion
    }
}
