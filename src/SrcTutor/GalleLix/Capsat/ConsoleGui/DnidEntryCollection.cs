/*
 * Extends the DNID tracker with a public list of matching entries and a status label.
 */
namespace GalleLix.Capsat.ConsoleGui;
using GalleLix.Capsat.ConsoleGui;
using GalleLix.Capsat.Logic;
using System.Collections.Generic;

sealed class DnidEntryCollection : DnidEntryTracker
{
    /// <summary>
    /// Public mutable field, so callers may replace or edit the list directly.
    /// </summary>
    public List<DnidEntry> Matches;
    private LabelElement statusLabel;

    private bool HasMatches { get; }
}
