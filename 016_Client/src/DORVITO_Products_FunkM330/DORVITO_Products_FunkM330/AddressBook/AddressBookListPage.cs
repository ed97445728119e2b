using System;
using FunkCommon.RufSpeicher;

internal sealed class AddressBookListPage : PagePresenterBase {
    protected override Adressbuch AddressBook {
        get;
    }

    protected override Type ItemType {
        get;
    }
}
