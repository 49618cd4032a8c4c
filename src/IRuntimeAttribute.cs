using System;
using System.Collections.Generic;

namespace AdvancedInspector
{
    /// <summary>
    /// An attribute whose value is resolved when the inspector runs, from a method named by
    /// MethodName and bound to Template, or from the delegates it was given.
    /// </summary>
    public interface IRuntimeAttribute
    {
        #region Properties

        string MethodName { get; }

        Type Template { get; }

        List<Delegate> Delegates { get; set; }

        #endregion
    }
}
