using System;
using FunkCommon.RufSpeicher;

internal sealed class AddressBookSearchPage : PagePresenterBase {
    protected override Adressbuch AddressBook {
        get;
    }

    protected override Type ItemType {
        get;
    }
}
