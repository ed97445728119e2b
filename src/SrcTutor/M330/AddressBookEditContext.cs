/*
 * Holds the state of one address-book edit as plain settable properties: the book, the entry and
 * its type, the edited label, number, zone, memo and sort key, plus an OnSaved callback that
 * receives this same context object.
 */
using System;
using FunkCommon;
using FunkCommon.RufSpeicher;
namespace M330;

internal sealed class AddressBookEditContext {
    public const string ContextId = "RenbelixAddressBookContext.ID";

    public Adressbuch AddressBook {
        get;
        set;
    }

    public AdressbuchEintrag Entry {
        get;
        set;
    }

    public string Label {
        get;
        set;
    }

    public string Number {
        get;
        set;
    }

    public Type EntryType {
        get;
        set;
    }

    public Action<AddressBookEditContext> OnSaved {
        get;
        set;
    }

    public string Zone {
        get;
        set;
    }

    public string Memo {
        get;
        set;
    }

    public string SortKey {
        get;
        set;
    }
}
