/*
 * Serializable printer preferences: full-page-only and form-feed flags, compressed print, header
 * and footer, a printer filter, and page layout given as lines per page and left margin.
 */
using System;

namespace GalleLix.Capsat.Logic
{
    [Serializable]
    internal sealed class PrinterSettings
    {
        public bool FullPageOnly { get; set; }

        public bool UseFormFeed { get; set; }

        public bool Compressed { get; set; }

        public bool HeaderFooter { get; set; }

        public PrinterFilter Filter { get; set; }

        public int LinesPerPage { get; set; }

        public int LeftMargin { get; set; }
    }
}
