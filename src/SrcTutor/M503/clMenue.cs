/*
 * Provides a generic ShowScreen extension that lets typed screen fields be passed by reference,
 * and declares the shared screen base types. MaskedInputScreen keeps per-row buffers, masks,
 * editable flags and input fields, and declares the hooks its subclasses implement. PositionScreen
 * and TimeScreen expose read-only Position and Time. ListScreen holds its list items together with
 * selection and paging state.
 */
using System;
using M503;

namespace M503;

static class ScreenExtensions
{
    // Menue anzeigen und Referenz zurueckschreiben
    public static void ShowScreen<T>(this RenbelixController host, ref T screen) where T : ScreenBase
    {
        // A ref argument must match the parameter type exactly, so the typed field is copied into
        // a ScreenBase local and passed by reference. The screen that comes back is cast to T and
        // written to the caller's field. If it comes back as a screen of another type, the cast
        // throws InvalidCastException.
        ScreenBase antScreen = screen;
        host.ShowScreen(ref antScreen);
        screen = (T)antScreen;
    }
}

abstract partial class MaskedInputScreen : ScreenBase
{

    #region  ***** gemeinsame Daten *****
    private string[] lineBuffer;
    protected MaskedInputScreen.FieldCursor cursor;
    /// <summary>
    /// editable, masks and fields are indexed by row number, as the subclasses do with fields[3]
    /// and masks[3].
    /// </summary>
    protected bool[] editable;
    protected string[] masks;
    protected MaskedInputScreen.InputField[] fields;

    #endregion

    /// <summary>
    /// Subclasses implement these hooks: EingabeKorrekt judges one row by its number,
    /// ButtonEingabeSecond handles keys, and NachEingabe stores the entered values and leaves the
    /// screen.
    /// </summary>
    public abstract bool EingabeKorrekt(int zeile);
    public abstract void ButtonEingabeSecond(eUkwRenbelixButtons bButton);
    public abstract void NachEingabe();

    /// <summary>
    /// Value is what subclasses preset or read back, and Template is set once in their
    /// constructors.
    /// </summary>
    public class InputField
    {
        private string myValue;
        private string myTemplate;

        internal string Value
        {
            get
            {
                return myValue;
            }
            set
            {
                myValue = value;
            }
        }

        internal string Template
        {
            get
            {
                return myTemplate;
            }
            set
            {
                myTemplate = value;
            }
        }
    }

    /// <summary>
    /// Holds a row and column pair of shorts together with the field array and the host.
    /// </summary>
    public class FieldCursor
    {
        private short myColumn;
        private short myRow;
        private MaskedInputScreen.InputField[] myFields;
        private RenbelixController myHost;

        public short Column
        {
            get
            {
                return myColumn;
            }
            set
            {
                myColumn = value;
            }
        }

        public short Row
        {
            get
            {
                return myRow;
            }
            set
            {
                myRow = value;
            }
        }
    }

    private enum RowMode : int
    {
        Normal = 0,
        Editing = 1,
        Locked = 2
    }
}

abstract partial class PositionScreen : MaskedInputScreen
{

    #region  ***** gemeinsame Daten *****
    private ClPosition myPosition;

    #endregion

    #region  ***** öffentliche Eigenschaften *****
    /// <summary>
    /// Read-only; myPosition can only be set from inside the class.
    /// </summary>
    public ClPosition Position
    {
        get
        {
            return myPosition;
        }
    }

    #endregion
}

abstract partial class TimeScreen : MaskedInputScreen
{

    #region  ***** gemeinsame Daten *****
    private ClZeit myZeit;
    private bool myFlag;

    #endregion

    #region  ***** öffentliche Eigenschaften *****
    public ClZeit Time
    {
        get
        {
            return myZeit;
        }
    }
    #endregion
}

abstract partial class ListScreen : InfoPage
{

    #region  ***** gemeinsame Daten *****
    /// <summary>
    /// One list row, pairing its Text with an int Index.
    /// </summary>
    protected class ListItem
    {
        #region  ***** öffentliche Eigenschaften *****
        public string Text;
        public int Index;
        #endregion
    }

    protected int savedSelection;
    protected int pageStart;
    protected int pageSize;
    protected int lastRow;

    private bool myFlag;
    private ListItem[] items;


    #endregion

    #region  ***** öffentliche Eigenschaften *****
    /// <summary>
    /// Exposes savedSelection, the value that ClDelAdr keeps across its redraw.
    /// </summary>
    public int TopIndex
    {
        get
        {
            return savedSelection;
        }
    }

    public int SelectedValue
    {
        get
        {
            return pageStart;
        }
    }
    #endregion
}
