/*
 * Abstract options page over Adressbuch entries: subclasses supply the Adressbuch and entry type,
 * while it keeps title, empty and delete texts, an edit page, an editing flag, and tag keys for
 * confirming or cancelling deletes.
 */
using System;
using FunkCommon.RufSpeicher;
namespace M330;

internal abstract class PagePresenterBase : OptionsPageBase
{
    private readonly string _title;
    private readonly string _emptyText;
    private readonly string _deleteText;
    private EditableValuePage _editPage;
    private bool _isEditing;

    protected abstract Adressbuch AddressBook { get; }

    protected abstract Type ItemType { get; }

    protected static class Tags
    {
        public const string TagDeleteEntryOk = "TagDeleteEntryOk";
        public const string TagDeleteEntryCancel = "TagDeleteEntryCancel";
    }
}
