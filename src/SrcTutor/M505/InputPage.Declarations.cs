/*
 * Base for pages that take typed input, such as MMSI, time and position entry.
 */
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using CommonLib.Extensions;
using CommonLib.Log;
using System;

namespace M505;

/// <summary>
/// Zusammenfassung für e1_ChipBasisEinegebenZifferMmsi.
/// </summary>
internal abstract partial class InputPage : DisplayPage
{
    #region Logging-Definition
    private static readonly ILog log = LogManager.GetOwnLogger();
    #endregion

    #region Felder

    /// <summary>
    /// Char für die Unterstriche Zeichen
    /// </summary>
    protected const char separator = '_';

    /// <summary>
    /// Zeichen für NULL 
    /// </summary>
    protected const string nullText = "Null";

    private readonly Hashtable inputTable = null;

    private string[] inputLines = null;

    private string[] hintLines = null;

    private bool[] inputFlags = null;

    /// <summary>
    /// The cursor starts at row 0, column 0.
    /// </summary>
    private int cursorRow = 0;

    private int cursorColumn = 0;

    #endregion

    #region Eigenschaften

    private int InputRow { get; set; } = 0;

    private int InputColumn { get; set; } = 0;

    protected bool[] Flags { get; set; } = null;

    protected string[] Values { get; set; } = null;

    protected string[] Labels { get; set; } = null;

    /// <summary>
    /// Overrides the DisplayPage default of false so callers can tell an input page from other
    /// pages.
    /// </summary>
    internal override bool IsInputEnabled => true;

    #endregion

    #region Methoden (private)

    /// <summary>
    /// Each subclass returns its whole entry as a single string.
    /// </summary>
    protected abstract string getEingabeAsString();

    #endregion
}
