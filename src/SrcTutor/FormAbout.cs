using CommonLib.Log;
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

/// <summary>
/// Klasse für das About-Fenster.
/// Stellt aber auch nützliche Produktinformationen bereit
/// </summary>
internal sealed partial class AboutForm : Form
{
    #region Member, Enums etc

    private static readonly ILog _log;

    private FontFamily _fontFamily;

    private System.ComponentModel.IContainer components;
    private Button btnOk;
    private Button btnSystemInfo;
    private Label lblProduct;
    private Label lblVersion;
    private Label lblCompany;
    private Label lblCopyright;
    private LinkLabel lnkHomepage;
    private Label lblDescription;
    private Label lblOsInfo;
    private Label lblLicenceInfo;
    private Label lblRuntimeInfo;
    private Label lblCountry;
    private Label lblCaption;

    #endregion

    /// <summary>
    /// The new modifier hides the Form member of the same name, so these values are seen only
    /// through a reference typed as AboutForm.
    /// </summary>
    public new string ProductName => Application.ProductName;

    public new string ProductVersion => Application.ProductVersion;

    public new string CompanyName => Application.CompanyName;

    /// <summary>
    /// When the assembly carries no such attribute, the cast yields null, ?. stops there and ??
    /// returns an empty string instead of throwing.
    /// </summary>
    public string Copyright =>
        ((AssemblyCopyrightAttribute)Attribute.GetCustomAttribute(Assembly.GetExecutingAssembly(),
            typeof(AssemblyCopyrightAttribute)))?.Copyright ?? string.Empty;

    public string ProductDescription =>
        ((AssemblyDescriptionAttribute)Attribute.GetCustomAttribute(Assembly.GetExecutingAssembly(),
            typeof(AssemblyDescriptionAttribute)))?.Description ?? string.Empty;
}
