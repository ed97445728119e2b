/*
 * Serializable editor preferences: margin, status-line display, insert mode, whether to save with
 * CR-LF line endings, and the text mode.
 */
using System;

namespace GalleLix.Capsat.Logic
{
    [Serializable]
    internal sealed class EditorSettings
    {
        public int Margin { get; set; }

        public bool StatusLine { get; set; }

        public bool Inserting { get; set; }

        public bool SaveWithCrLf { get; set; }

        public TextMode TextMode { get; set; }
    }
}
