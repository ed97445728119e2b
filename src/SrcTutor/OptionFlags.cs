/*
 * Six independent boolean options with no logic; each starts false and can be freely read and
 * written.
 */
using System;

internal sealed class OptionFlags {
    public Boolean OptionOne { get; set; }
    public Boolean OptionTwo { get; set; }
    public Boolean OptionThree { get; set; }
    public Boolean OptionFour { get; set; }
    public Boolean OptionFive { get; set; }

    public Boolean OptionSix { get; set; }
}
