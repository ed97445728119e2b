/*
 * Holds the state of a label host that shows indicators in nineteen text boxes across three menu
 * pages, with one clickable element. Each of these twenty-three UI members has a private property
 * whose setter passes the backing field by reference to Replace. Writes through the properties
 * therefore funnel through one call, while the controller stays read-only. None of the fields has
 * an initializer, so each holds null until it is first assigned.
 */
namespace GalleLix.Capsat.ConsoleGui;
using CommonLib.Log;
using GalleLix.Capsat.ConsoleGui;

sealed class IndicatorDashboard : LabelHost
{
    private static readonly ILog Log = LogManager.GetLogger(nameof(IndicatorDashboard));
    private readonly TaskController context;
    /// <summary>
    /// The text boxes are numbered from 1 to 19, and each has a matching property further down.
    /// Renaming or removing a field means changing its property to match.
    /// </summary>
    private TextBoxElement textBox1;
    private TextBoxElement textBox2;
    private TextBoxElement textBox3;
    private TextBoxElement textBox4;
    private TextBoxElement textBox5;
    private TextBoxElement textBox6;
    private TextBoxElement textBox7;
    private TextBoxElement textBox8;
    private TextBoxElement textBox9;
    private TextBoxElement textBox10;
    private TextBoxElement textBox11;
    private TextBoxElement textBox12;
    private TextBoxElement textBox13;
    private TextBoxElement textBox14;
    private TextBoxElement textBox15;
    private TextBoxElement textBox16;
    private TextBoxElement textBox17;
    private TextBoxElement textBox18;
    private TextBoxElement textBox19;
    /// <summary>
    /// The three pages are separate fields rather than a collection, so code that visits them must
    /// name each one.
    /// </summary>
    private MenuPage page1;
    private MenuPage page2;
    private MenuPage page3;
    /// <summary>
    /// The single clickable element, set through the Button property like the text boxes.
    /// </summary>
    private ClickableElement button;

    /// <summary>
    /// Get-only, so the controller cannot be swapped through this property.
    /// </summary>
    private TaskController Context { get => context; }
    /// <summary>
    /// Each TextBoxN property wraps textBoxN one for one. Assigning one of them instead of writing
    /// the field directly sends the change through Replace.
    /// </summary>
    private TextBoxElement TextBox1 { get => textBox1; set => this.Replace(ref textBox1, value); }
    private TextBoxElement TextBox2 { get => textBox2; set => this.Replace(ref textBox2, value); }
    private TextBoxElement TextBox3 { get => textBox3; set => this.Replace(ref textBox3, value); }
    private TextBoxElement TextBox4 { get => textBox4; set => this.Replace(ref textBox4, value); }
    private TextBoxElement TextBox5 { get => textBox5; set => this.Replace(ref textBox5, value); }
    private TextBoxElement TextBox6 { get => textBox6; set => this.Replace(ref textBox6, value); }
    private TextBoxElement TextBox7 { get => textBox7; set => this.Replace(ref textBox7, value); }
    private TextBoxElement TextBox8 { get => textBox8; set => this.Replace(ref textBox8, value); }
    private TextBoxElement TextBox9 { get => textBox9; set => this.Replace(ref textBox9, value); }
    private TextBoxElement TextBox10 { get => textBox10; set => this.Replace(ref textBox10, value); }
    private TextBoxElement TextBox11 { get => textBox11; set => this.Replace(ref textBox11, value); }
    private TextBoxElement TextBox12 { get => textBox12; set => this.Replace(ref textBox12, value); }
    private TextBoxElement TextBox13 { get => textBox13; set => this.Replace(ref textBox13, value); }
    private TextBoxElement TextBox14 { get => textBox14; set => this.Replace(ref textBox14, value); }
    private TextBoxElement TextBox15 { get => textBox15; set => this.Replace(ref textBox15, value); }
    private TextBoxElement TextBox16 { get => textBox16; set => this.Replace(ref textBox16, value); }
    private TextBoxElement TextBox17 { get => textBox17; set => this.Replace(ref textBox17, value); }
    private TextBoxElement TextBox18 { get => textBox18; set => this.Replace(ref textBox18, value); }
    private TextBoxElement TextBox19 { get => textBox19; set => this.Replace(ref textBox19, value); }
    /// <summary>
    /// The pages follow the same pattern as the text boxes, each setter handing its field to
    /// Replace.
    /// </summary>
    private MenuPage Page1 { get => page1; set => this.Replace(ref page1, value); }
    private MenuPage Page2 { get => page2; set => this.Replace(ref page2, value); }
    private MenuPage Page3 { get => page3; set => this.Replace(ref page3, value); }
    /// <summary>
    /// The last of the wrapped members, and the only clickable element on the dashboard.
    /// </summary>
    private ClickableElement Button { get => button; set => this.Replace(ref button, value); }
}
