/*
 * Two bitwise flag enums, with documentation warning 1591 switched off around them and restored
 * afterwards.
 */
#pragma warning disable 1591
using System;
using System.Runtime.CompilerServices;

namespace M330.Annotations
{
    [Flags]
    public enum ImplicitUseTargetFlags {
        Default          = 1,
        /// <summary>
        /// Itself has the same value as Default, so the two are interchangeable and compare equal.
        /// </summary>
        Itself           = 1,
        Members          = 2,
        /// <summary>
        /// 1 | 2 gives 3.
        /// </summary>
        WithMembers      = Itself | Members
    }

    [Flags]
    public enum ImplicitUseKindFlags {
        /// <summary>
        /// 7 is Access | Assign | InstantiatedWithFixedConstructorSignature (1+2+4), and leaves out
        /// 8.
        /// </summary>
        Default                            = 7,
        Access                             = 1,
        Assign                             = 2,
        InstantiatedWithFixedConstructorSignature  = 4,
        InstantiatedNoFixedConstructorSignature    = 8
    }
 }
#pragma warning restore 1591
