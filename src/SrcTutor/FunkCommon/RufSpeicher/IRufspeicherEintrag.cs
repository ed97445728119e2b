/*
 * Contract for a stored call entry: an untyped call object, its device date and a read flag.
 */
using System;

namespace FunkCommon.RufSpeicher
{
    public interface IRufspeicherEintrag
    {
        bool IsGelesen { get; set; }
        Object Ruf { get; set; }
        DateTime DeviceDatum { get; set; }
    }
}
