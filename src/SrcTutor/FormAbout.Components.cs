using System;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using CommonLib.Log;
using FunkCommon;

/// <summary>
/// Das About-Fenster: Produkt, Version, Firma und Copyright aus der Assembly, dazu System und Lizenz.
/// </summary>
internal sealed partial class AboutForm
{
    static AboutForm()
    {
        _log = LogManager.GetLogger(typeof(AboutForm));
    }

    public AboutForm()
    {
        _fontFamily = FontFamily.GenericSansSerif;
        InitializeComponent();
    }

    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        lblCaption = Line("lblCaption", "Info über " + ProductName, 12);
        lblCaption.Font = new Font(_fontFamily, 14f, FontStyle.Bold);
        lblCaption.Height = 30;
        lblProduct = Line("lblProduct", ProductName, 48);
        lblVersion = Line("lblVersion", "Version " + ProductVersion, 70);
        lblCompany = Line("lblCompany", CompanyName, 92);
        lblCopyright = Line("lblCopyright", Copyright, 114);
        lblDescription = Line("lblDescription", ProductDescription, 136);
        lblLicenceInfo = Line("lblLicenceInfo", LicenseRadioMode.ApplicationDescription, 166);
        lblOsInfo = Line("lblOsInfo", Environment.OSVersion.ToString(), 188);
        lblRuntimeInfo = Line("lblRuntimeInfo", ".NET " + Environment.Version, 210);
        lblCountry = Line("lblCountry", CultureInfo.CurrentCulture.DisplayName, 232);
        lnkHomepage = new LinkLabel { Name = "lnkHomepage", Location = new Point(12, 258), AutoSize = true, Text = CompanyName };
        btnSystemInfo = new Button { Name = "btnSystemInfo", Text = "Systeminfo…", Location = new Point(220, 290), Size = new Size(100, 26) };
        btnSystemInfo.Click += btnSystemInfo_Click;
        btnOk = new Button { Name = "btnOk", Text = "OK", Location = new Point(330, 290), Size = new Size(80, 26), DialogResult = DialogResult.OK };
        Controls.AddRange(new Control[] { lblCaption, lblProduct, lblVersion, lblCompany, lblCopyright, lblDescription, lblLicenceInfo, lblOsInfo, lblRuntimeInfo, lblCountry, lnkHomepage, btnSystemInfo, btnOk });
        AcceptButton = btnOk;
        CancelButton = btnOk;
        ClientSize = new Size(422, 328);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        MaximizeBox = false;
        MinimizeBox = false;
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterParent;
        Text = "Info";
        Name = "AboutForm";
    }

    private static Label Line(string name, string text, int top)
    {
        return new Label { Name = name, Text = text, Location = new Point(12, top), Size = new Size(398, 20), AutoEllipsis = true };
    }

    /// <summary>Die Systeminformation von Windows.</summary>
    private void btnSystemInfo_Click(object sender, EventArgs e)
    {
        try
        {
            Process.Start("msinfo32.exe");
        }
        catch (Exception ex)
        {
            _log.Warn("Systeminfo", ex);
            MessageDisplay.Show(lblOsInfo.Text + Environment.NewLine + lblRuntimeInfo.Text);
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing)
            components?.Dispose();
        base.Dispose(disposing);
    }
}
