/*
 * Bit flags for implicit-use targets; Default equals Itself, and WithMembers sets both bits.
 */
using System;

namespace M423.Annotations
{
    [Flags]
    public enum ImplicitUseTargetFlags
    {
        Default = Itself,
        Itself = 1,
        Members = 2,
        WithMembers = Itself | Members
    }
}
