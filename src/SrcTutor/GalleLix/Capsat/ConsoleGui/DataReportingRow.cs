/*
 * Holds the state of an editor view for one data-reporting row, built on a fixed entry template
 * with a message composer and a marker. Both of these can be swapped, and each swap goes through
 * Replace.
 */
namespace GalleLix.Capsat.ConsoleGui;
using GalleLix.Capsat.ConsoleGui;
using GalleLix.Capsat.Logic;
using GalleLix.Capsat.Logic.Messaging;
using GalleLix.Capsat.Logic.VirtualFileSystem;
using System;

sealed class DataReportingRow : EditorView
{
    /// <summary>
    /// Not readonly, unlike the template, so the controller can be reassigned after construction.
    /// </summary>
    private TaskController context;
    private readonly DataReportingEntry deTemplate;
    private MessageComposer composer;
    private Marker marker;

    private MessageComposer Composer { get => composer; set => this.Replace(ref composer, value); }
    private Marker Marker { get => marker; set => this.Replace(ref marker, value); }
}
