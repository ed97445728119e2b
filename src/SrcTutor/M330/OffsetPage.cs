/*
 * Titled page with an OffsetControl plus offset box, step and interval settings.
 */
using System;
using M330.Display.Controls;
namespace M330;

sealed class OffsetPage : TitledPage
{
    private readonly OffsetControl _offsetControl;

    public DOffset Offset { get; set; }
    public int Step { get; set; }
    public TimeSpan Interval { get; set; }
}
