using System.Windows.Forms;
using Shared.Lizenz;
using Xunit;
using static SrcTutor.Tests.Main.MainUi;

namespace SrcTutor.Tests.Main
{
    public class LicenseGateTests
    {
        /// <summary>Without a licence the gate shows LicenseWindow; an empty or refused key gets the window's
        /// message; closing the window leaves no licence (Run then ends the program).</summary>
        [Theory]
        [InlineData("")]
        [InlineData("ABCDE-12345-FGHIJ")]
        public void GateShowsWindowRefusesKeyAndFailsWhenClosed(string key)
        {
            string message = null;
            bool passed = true;
            WhileModal(() => passed = StartupGate.Check(false),
                window =>
                {
                    if (!(window is LicenseWindow)) return false;
                    Field<TextBox>(window, "textBox1").Text = key;
                    window.BeginInvoke(new System.Action(() => Field<Button>(window, "button1").PerformClick()));
                    return true;
                },
                box =>
                {
                    if (box.GetType().Name != "MessageDialog") return false;
                    message = box.Text + "|" + Texts(box);
                    box.Close();
                    return true;
                },
                window =>
                {
                    if (!(window is LicenseWindow)) return false;
                    Field<Button>(window, "button2").PerformClick();
                    return true;
                });

            Assert.Contains("Der eingegebene Lizenzschlüssel ist nicht gültig", message);
            Assert.Contains("Lizenz ungültig", message);
            Assert.False(passed);
            Assert.Null(LicenseGate.Current);
            Assert.False(ProductCodes.IsFeatureEnabled(ProductCodes.Capability.Basic));
        }
    }
}
