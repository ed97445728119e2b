/*
 * Display control holding a time offset, an integer step and a DOffset box; all three setters
 * store the value as given, with no clamping and no redraw.
 */
using System;
using M330.Display;
using M330.Display.Controls;
namespace M330;

sealed class OffsetControl : DControl
{
    private TimeSpan _offset;
    private int _step;
    private DOffset _offsetBox;

    public TimeSpan Offset
    {
        get { return _offset; }
        set { _offset = value; }
    }
    public int Step
    {
        get { return _step; }
        set { _step = value; }
    }
    public DOffset OffsetBox
    {
        get { return _offsetBox; }
        set { _offsetBox = value; }
    }
}
