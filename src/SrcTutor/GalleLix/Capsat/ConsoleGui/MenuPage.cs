/*
 * A menu view element: a title line followed by one row per visible item, with the selected item
 * drawn in the schema's active colours. It also holds visibility, wrapping, lock and centering
 * flags, opened and closed events, and a nested MenuItem type that carries a label, a hint, an
 * activation event, validators and a shortcut.
 */
namespace GalleLix.Capsat.ConsoleGui;
using System;

internal sealed class MenuPage : ViewElement
{
    private string[] lines;
    private int offset;
    private bool isEnabled;
    private bool isVisible;
    private bool isWrapping;
    private bool isActive;
    private Action<MenuPage> opened;
    private Action<MenuPage> closed;
    private bool isExpanded;
    private int selectedIndex;
    private MenuItem[] items;
    private string subtitle;
    private string description;
    private bool isCentered;
    private bool isLocked;
    private ConsoleColor foreground;
    private ConsoleColor background;

    /// <summary>
    /// Draws the title at the element's absolute position, then the items on the rows below it, all
    /// in Colors; the Foreground and Background properties are not used here.
    /// </summary>
    public override void Render(Connection connection)
    {
        connection.Write(AbsoluteLeft, AbsoluteTop, Title, Colors);
        // The row counter only advances when an item is drawn, so hidden items leave no gap.
        int row = AbsoluteTop + 1;
        // With a null Items array the loop does not run, and only the title is drawn.
        for (int i = 0; i < (Items?.Length ?? 0); i++)
        {
            // SelectedIndex counts hidden items too: with items A (hidden), B and C and
            // SelectedIndex 2, B is drawn at top+1 and C is drawn highlighted at top+2. An index
            // outside the array highlights nothing.
            if (!Items[i].IsHidden)
                connection.Write(AbsoluteLeft, row++, Items[i].Label, Colors, i == SelectedIndex);
        }
    }

    public bool IsEnabled2
    {
        get => this.isEnabled;
        set => this.isEnabled = value;
    }

    public bool IsVisible2
    {
        get => this.isVisible;
        set => this.isVisible = value;
    }

    public bool IsWrapping
    {
        get => this.isWrapping;
        set => this.isWrapping = value;
    }

    public bool IsActive3
    {
        get => this.isActive;
        set => this.isActive = value;
    }

    public event Action<MenuPage> Opened
    {
        add => this.opened += value;
        remove => this.opened -= value;
    }

    public event Action<MenuPage> Closed
    {
        add => this.closed += value;
        remove => this.closed -= value;
    }

    /// <summary>
    /// Only MenuPage can change the expanded state.
    /// </summary>
    public bool IsExpanded
    {
        get => this.isExpanded;
        private set => this.isExpanded = value;
    }

    public string Title { get; set; }

    /// <summary>
    /// Render compares this with each item's array index, and it is not checked against the array
    /// bounds.
    /// </summary>
    public int SelectedIndex
    {
        get => this.selectedIndex;
        set => this.selectedIndex = value;
    }

    public MenuItem[] Items
    {
        get => this.items;
        set => this.items = value;
    }

    public string Subtitle
    {
        get => this.subtitle;
        set => this.subtitle = value;
    }

    public string Description
    {
        get => this.description;
        set => this.description = value;
    }

    public bool IsCentered
    {
        get => this.isCentered;
        set => this.isCentered = value;
    }

    public bool IsLocked
    {
        get => this.isLocked;
        set => this.isLocked = value;
    }

    public ConsoleColor Foreground
    {
        get => this.foreground;
        set => this.foreground = value;
    }

    public ConsoleColor Background
    {
        get => this.background;
        set => this.background = value;
    }

    /// <summary>
    /// A single menu entry; Render reads its Label and IsHidden, and highlighting depends on the
    /// menu's SelectedIndex, not on IsSelected.
    /// </summary>
    internal class MenuItem
    {
        private string label;
        private string hint;
        private EventHandler activated;
        /// <summary>
        /// Each validator takes a string, a dialog and a menu page and returns a bool.
        /// </summary>
        private Func<string, Dialog, MenuPage, bool>[] validators;
        private bool isSelected;
        private bool isHidden;
        private char shortcut;

        public string Label
        {
            get => this.label;
            set => this.label = value;
        }

        public event EventHandler Activated
        {
            add => this.activated += value;
            remove => this.activated -= value;
        }

        public string Hint
        {
            get => this.hint;
            set => this.hint = value;
        }

        public Func<string, Dialog, MenuPage, bool>[] Validators
        {
            get => this.validators;
            set => this.validators = value;
        }

        public bool IsSelected
        {
            get => this.isSelected;
            set => this.isSelected = value;
        }

        /// <summary>
        /// A hidden item is skipped by Render and takes up no row.
        /// </summary>
        public bool IsHidden
        {
            get => this.isHidden;
            set => this.isHidden = value;
        }

        public char Shortcut
        {
            get => this.shortcut;
            set => this.shortcut = value;
        }
    }
}
