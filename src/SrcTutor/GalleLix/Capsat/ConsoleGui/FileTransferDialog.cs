/*
 * Holds the state of a file-transfer dialog that is not itself a UI element but owns a Dialog
 * window, a directory and a current path. It reports back through two public fields, File and
 * DialogResult, and through an onClose callback that receives the dialog itself. Layout and
 * filtering come from a nested options bag.
 */
namespace GalleLix.Capsat.ConsoleGui;
using CommonLib.Log;
using GalleLix.Capsat.ConsoleGui;
using GalleLix.Capsat.Logic.Messaging;
using GalleLix.Capsat.Logic.VirtualFileSystem;
using System;
using System.Drawing;

sealed class FileTransferDialog
{
    private static readonly ILog Log = LogManager.GetLogger(nameof(FileTransferDialog));
    private readonly TaskController container;

    private readonly Dialog hotkeyWindow;
    private readonly string entryCaptionText;
    /// <summary>
    /// Public field, so callers read the chosen file straight off the dialog after it closes.
    /// </summary>
    public IFileInfo File;
    private string currentPath;
    private readonly IDirInfo directory;
    /// <summary>
    /// Called with this dialog as its argument, so the handler can read File and DialogResult from
    /// it.
    /// </summary>
    private readonly Action<FileTransferDialog> onClose;
    private FileDialogOptions options;
    public DialogResult DialogResult;

    /// <summary>
    /// Plain property bag: each property reads or writes its field directly, with no checks.
    /// </summary>
    public class FileDialogOptions
    {
        private Point location;
        /// <summary>
        /// Typed as Point, so the two dimensions travel in X and Y.
        /// </summary>
        private Point size;
        private Point anchor;
        private string title;
        private string filter;
        /// <summary>
        /// An int field, so it defaults to zero until it is set.
        /// </summary>
        private int maxLength;
        private string defaultPath;

        public Point Location { get => location; set => location = value; }
        public Point Size { get => size; set => size = value; }
        public Point Anchor { get => anchor; set => anchor = value; }
        public string Title { get => title; set => title = value; }
        public string Filter { get => filter; set => filter = value; }
        public int MaxLength { get => maxLength; set => maxLength = value; }
        public string DefaultPath { get => defaultPath; set => defaultPath = value; }
    }
}
