using System;
using System.Reflection;
using CommonLib.Generics;

namespace CommonLib.Design
{
    /// <summary>
    /// Das Attribut dient dazu Basisinformationen von der <see cref="CommonLib.Design"/> abzufragen.
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly)]
    public class DesigDllAttribute : Attribute
    {
        /// <summary>
        /// Private setter: it cannot be given as a named argument in the assembly attribute and
        /// must be set inside the class.
        /// </summary>
        public string Inhaber { get; private set; }

        /// <summary>
        /// Die Bezeichnung des Programmes im Designing.
        /// </summary>
        public string Bezeichnung { get; private set; }

        string _titelDesigning;
        string _subtitelDesigning;
    }
}
