/*
 * Address-book list page with a get-only book and item type; GetOptions always returns a new,
 * empty option array.
 */
using System;
using FunkCommon.RufSpeicher;
namespace M330;

internal sealed class AddressBookListPage : PagePresenterBase {
    protected override Adressbuch AddressBook {
        get;
    }

    protected override Type ItemType {
        get;
    }

    protected override MenuListItem[] GetOptions()
    {
        return new MenuListItem[0];
    }
}
