/*
 * Base for pages that show a list of MenuItem entries, each pairing display text with an integer
 * value, along with four byte bounds for the list.
 */
using System.Collections.Generic;
using CommonLib.Extensions;

namespace M505;

/// <summary>
/// Zusammenfassung für Menu_base.
/// </summary>
internal abstract partial class MenuPage : DisplayPage
{
    // Aussehen des Menüs
    #region Konstruktor

    byte minItems;
    /// <summary>
    /// Byte fields, so each bound is limited to 0 to 255.
    /// </summary>
    byte maxItems;
    byte firstIndex;
    byte lastIndex;
    #endregion

    #region Felder

    /// <summary>
    /// Created with the page and filled by subclasses. A page that rebuilds its list should clear
    /// it first so entries are not duplicated.
    /// </summary>
    protected List<MenuItem> Items = new List<MenuItem>();


    #endregion

    #region Eigenschaften

    protected byte MinItems { get => this.minItems; set => this.minItems = value; }

    protected byte MaxItems { get => this.maxItems; set => this.maxItems = value; }

    protected byte FirstIndex { get => this.firstIndex; set => this.firstIndex = value; }

    protected byte LastIndex { get => this.lastIndex; set => this.lastIndex = value; }

    #endregion

    public partial class MenuItem
    {
        /// <summary>
        /// Tag starts as null and changes only through its property.
        /// </summary>
        private string text = null;
        private string tag = null;
        private int itemValue;

        /// <summary>
        /// Stores the text and value exactly as given, with no checks, so null text is accepted.
        /// </summary>
        public MenuItem(string text, int wert)
        {
            this.text = text;
            this.itemValue = wert;
        }

        public string Text { get => this.text; set => this.text = value; }

        public string Tag { get => this.tag; set => this.tag = value; }

        public int Value { get => this.itemValue; set => this.itemValue = value; }
    }
}
