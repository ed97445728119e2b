/*
 * Base for time entry pages; subclasses decide what follows with an entered time, without one, and
 * on Clr.
 */
using System.Diagnostics.CodeAnalysis;
using CommonLib.Extensions;
using CommonLib.Log;
using FunkCommon.Renbelix;
using System;

namespace M505;

/// <summary>
/// Zusammenfassung für e1_ChipBasisEinegebenZifferMmsi.
/// </summary>
internal abstract partial class TimeInputPage : InputPage
{
    #region Logging-Definition
    private static readonly ILog log = LogManager.GetOwnLogger();
    #endregion

    #region Methoden (private)

    protected abstract void WeiterMitEingabe();

    protected abstract void WeiterOhneEingabe();

    protected abstract void ButtonClr();

    #endregion

    /// <summary>
    /// Only derived pages can set it. Until they do, it holds default(DateTime).
    /// </summary>
    public DateTime Time { get; protected set; }
}
