/*
 * Non-sealed base view for browsing a directory, exposing its controller, base path and directory
 * to subclasses.
 */
namespace GalleLix.Capsat.ConsoleGui;
using CommonLib.Log;
using GalleLix.Capsat.ConsoleGui;
using System;
using GalleLix.Capsat.Logic.VirtualFileSystem;

class DirectoryScanBase : EditorView
{
    private readonly TaskController module;
    private readonly string rootPath;
    private LabelElement[] entryLabels;
    /// <summary>
    /// Delegate held so a refresh of the entry labels can be invoked later without rebuilding the
    /// view.
    /// </summary>
    private Action refresh;
    protected TaskController Context { get => module; }
    /// <summary>
    /// Subclasses can both read and change the base path.
    /// </summary>
    protected string BasePath { get; set; }
    protected IDirInfo Directory { get; }
    private string CurrentPath { get; set; }
}
