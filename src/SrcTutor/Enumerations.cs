using System;

internal enum DrawLayer
{
    Layer0,
    Layer1,
    Layer2,
    Layer3,
    Layer4,
    Layer5,
    Layer6,
    Layer7
}

internal enum CellState
{
    Clean,
    Dirty
}

internal enum FontSlot
{
    Slot0,
    Slot1,
    Slot2,
    Slot3,
    Slot4,
    Slot5,
    Slot6,
    Slot7,
    Slot8,
    Slot9,
    Slot10,
    Slot11
}

internal enum ColorSlot
{
    Color0,
    Color1,
    Color2,
    Color3,
    Color4,
    Color5,
    Color6,
    Color7,
    Color8,
    Color9,
    Color10,
    Color11,
    Color12,
    Color13,
    Color14,
    Color15,
    Color16,
    Color17,
    Color18,
    Color19
}

internal enum RasterSource
{
    Bitmap,
    Vector
}

[Flags]
internal enum TextLayout
{
    /// <summary>
    /// The low three bits pick one of Alignment0 to Alignment6; read them by masking with
    /// AlignmentMask. Option bits start at 16.
    /// </summary>
    AlignmentMask = 7,
    Alignment0 = 0,
    Alignment1 = 1,
    Alignment2 = 2,
    Alignment3 = 3,
    Alignment4 = 4,
    Alignment5 = 5,
    Alignment6 = 6,
    Option1 = 16,
    Option2 = 32,
    Option3 = 64,
    Option4 = 128,
    Option5 = 256,
    Option6 = 512
}

/// <summary>
/// Byte-backed, so Command0 through Command16 are the values 0 to 16.
/// </summary>
internal enum CommandCode : byte
{
    Command0,
    Command1,
    Command2,
    Command3,
    Command4,
    Command5,
    Command6,
    Command7,
    Command8,
    Command9,
    Command10,
    Command11,
    Command12,
    Command13,
    Command14,
    Command15,
    Command16
}

internal enum ScaleMode
{
    Mode0,
    Mode1,
    Mode2,
    Mode3,
    Mode4,
    Mode5
}

internal enum RefreshKind
{
    /// <summary>
    /// Each member is a separate bit starting at 1; None is zero.
    /// </summary>
    None = 0,
    First = 1,
    Second = 2,
    Third = 4
}

internal enum ValueKind
{
    None,
    Integer,
    Text,
    Other
}
