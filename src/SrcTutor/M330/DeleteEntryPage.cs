/*
 * Abstract options page for deleting an entry from a RufSpeicher; it keeps a caption, a value
 * page, confirmed and deleted flags and a direction, and defines the confirm and cancel tag
 * strings.
 */
using FunkCommon.RufSpeicher;
namespace M330;

internal abstract class DeleteEntryPage : OptionsPageBase {
    private readonly string _caption;
    private EditableValuePage _valuePage;
    private bool _confirmed;
    private Direction2.Direction _direction;
    private bool _deleted;

    private RufSpeicher Storage {
        get;
        set;
    }

    protected static class DeleteTags {
        public const string ConfirmTag = "TagDeleteEntryOk";
        public const string CancelTag = "TagDeleteEntryCancel";
    }
}
