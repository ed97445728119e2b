/*
 * Holds the state of an address book page: the current entry, a filter text, a selection map over
 * entries, a list box of entries, text boxes for name and address, item groups for destination and
 * bit types, and one menu page per step from entry to confirmation.
 */
namespace GalleLix.Capsat.ConsoleGui;
using System.Collections.Generic;
using FunkCommon.Brasavio;
using GalleLix.Capsat.Logic.Addressbook;

internal sealed class AddressbookPage : LabelHost
{
    /// <summary>
    /// Maps each address book entry to a flag; the dictionary instance is fixed after construction,
    /// but its contents can change.
    /// </summary>
    private readonly Dictionary<AddressbookEntry, bool> selection;
    private readonly TaskController tasks;
    private AddressbookEntry currentEntry;
    private string filter;
    private ButtonElement button;
    private LabelElement headerLabel;
    private PageElement page;
    private MenuPage mainMenu;
    private ClickableElement clickable;
    private ListBoxElement<AddressbookEntry> entryList;
    private ItemGroup<BrasavioDestinationType> destinationTypes;
    private ItemGroup<BitType> bitTypes;
    private TextBoxElement nameBox;
    private TextBoxElement addressBox;
    private MenuPage entryMenu;
    private MenuPage nameMenu;
    private MenuPage addressMenu;
    private MenuPage destinationMenu;
    private MenuPage bitMenu;
    private MenuPage confirmMenu;
    private LabelElement statusLabel;
}
