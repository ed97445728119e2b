using System.Linq;
using System.Windows.Forms;
using CommonLib.Generics;
using Xunit;

namespace SrcTutor.Tests.Common
{
    [Collection("CommonLib WinForms")]
    public class NewMessageBoxTests
    {
        /// <summary>Drückt im offenen Dialog den Knopf mit dem Text und merkt sich die gezeigten Texte.</summary>
        static DialogResult ShowAndPress(string text, MessageBoxButtons buttons, string press, out string shown)
        {
            string seen = null;
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                var form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
                if (form == null)
                    return;
                timer.Stop();
                var controls = form.Controls.Cast<Control>().SelectMany(c => c.Controls.Cast<Control>()).ToList();
                seen = string.Join("|", controls.OfType<Label>().Select(l => l.Text));
                controls.OfType<Button>().First(b => b.Text == press).PerformClick();
            };
            var context = System.Threading.SynchronizationContext.Current; // forms install the WinForms context on this thread
            timer.Start();
            var result = NewMessageBox.Show(text, "Titel", buttons, MessageBoxIcon.Exclamation, null);
            timer.Dispose();
            System.Threading.SynchronizationContext.SetSynchronizationContext(context);
            shown = seen;
            return result;
        }

        [Theory]
        [InlineData(MessageBoxButtons.YesNoCancel, "Nein", DialogResult.No)]
        [InlineData(MessageBoxButtons.YesNoCancel, "Ja", DialogResult.Yes)]
        [InlineData(MessageBoxButtons.OKCancel, "Abbrechen", DialogResult.Cancel)]
        [InlineData(MessageBoxButtons.OK, "OK", DialogResult.OK)]
        public void ShowShowsTextAndReturnsPressedButton(MessageBoxButtons buttons, string press, DialogResult expected)
        {
            var result = ShowAndPress("Einstellungen verwerfen?", buttons, press, out var shown);

            Assert.Equal(expected, result);
            Assert.Contains("Einstellungen verwerfen?", shown);
        }
    }
}
