using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GalleLix.TalsaLin;
using Xunit;

namespace SrcTutor.Tests.Capsat
{
    public class TalsaLinTests
    {
        [Fact]
        public void TalsaLinWindowOpensWithItsTabs()
        {
            using (var form = new TalsaLinForm())
            {
                form.Show();
                var tabs = form.Controls.OfType<TabControl>().Single().TabPages.Cast<TabPage>().ToArray();

                Assert.Equal(new[] { "Send", "Receive", "EGC", "Options", "Simple send" }, tabs.Select(t => t.Text));
                Assert.Equal(new[] { typeof(LesSendControl), typeof(LesReceiveControl), typeof(LesEgcControl), typeof(LesOptionsControl), typeof(LesSimpleSend) },
                    tabs.Select(t => t.Controls.Cast<Control>().Single().GetType()));
                form.Close();
            }
        }

        [Fact]
        public void ResourcesGiveTheirStringsAndImages()
        {
            var resources = typeof(TalsaLinForm).Assembly.GetType("GalleLix.TalsaLin.Properties.Resources", true);
            object Value(string name) => resources.GetProperty(name, BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);

            foreach (var i in Enumerable.Range(1, 29))
                Assert.False(string.IsNullOrEmpty((string)Value($"Text{i:00}")));
            Assert.Equal("Receive", Value("Text02"));
            foreach (var i in Enumerable.Range(1, 7))
                Assert.IsType<Bitmap>(Value($"Image{i:00}"));
            Assert.Equal(new Size(200, 48), ((Bitmap)Value("Image01")).Size);
        }
    }
}
