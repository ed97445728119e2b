/*
 * Holds the state of an editor view that lays out data-reporting entries as rows of labels under
 * one header label. The rows are kept both as four separate label arrays and as a list of arrays.
 * The view works from a fixed DataReportingEntry template.
 */
namespace GalleLix.Capsat.ConsoleGui;
using CommonLib.Log;
using GalleLix.Capsat.Logic;
using System;
using System.Collections.Generic;

sealed class DataReportingCommandBuilder : EditorView
{
    private static readonly ILog Log = LogManager.GetLogger(nameof(DataReportingCommandBuilder));
    private readonly TaskController context;
    /// <summary>
    /// Readonly array reference, so its cached widths can be refilled in place but never swapped
    /// for another array.
    /// </summary>
    private readonly int[] genericColumnWidthCache;
    private readonly DataReportingEntry deTemplate;
    private LabelElement headerLabel;
    private LabelElement[] label1;
    private LabelElement[] label2;
    private LabelElement[] label3;
    private LabelElement[] label4;
    private List<LabelElement[]> labelRows;

    private TaskController Context { get => context; }
    /// <summary>
    /// The header is replaced only through Replace, which receives the field by reference.
    /// </summary>
    private LabelElement HeaderLabel { get => headerLabel; set => this.Replace(ref headerLabel, value); }
}
