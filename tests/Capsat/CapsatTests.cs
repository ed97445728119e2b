using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CommonLib.Attributes;
using Xunit;

namespace SrcTutor.Tests.Capsat
{
    public class CapsatTests
    {
        private static readonly Assembly SrcTutor = typeof(GalleLix.Capsat.Capsat).Assembly;

        private static object Get(object target, string property) =>
            target.GetType().GetProperty(property, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(target);

        private static void Set(object target, string property, object value) =>
            target.GetType().GetProperty(property, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).SetValue(target, value);

        private static object New(string typeName, params object[] args) =>
            Activator.CreateInstance(SrcTutor.GetType(typeName, true), BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, args, null);

        [Fact]
        public void CapsatWindowOpensByItsModelWithConsolePrinterAndStatusAndPowersOnAndOff()
        {
            var type = SrcTutor.GetTypes().Single(t => t.GetCustomAttribute<FunkModel>()?.ModelName == "Capsat (Brasavio C)");
            using (var capsat = (GalleLix.Capsat.Capsat)Activator.CreateInstance(type))
            {
                capsat.Show();
                var console = capsat.Controls.Cast<Control>().Single(c => c.GetType().Name == "ConsoleControl");
                Assert.Equal(new[] { "ImagePanel", "PrinterPanel", "StatusPanel" }, console.Controls.Cast<Control>().Select(c => c.GetType().Name).OrderBy(n => n));
                Assert.Equal(global::Aufgaben.Interface.AufgabenGerateTyp.Brasavio, capsat.AufgabenGerateTyp);
                var printer = (global::MisaTor.PaintControls.Fachlich.PaintPrinter)Get(console, "Printer");

                Assert.False(capsat.IsPowerON);
                capsat.SetIsPowerOn(true);
                Assert.True(capsat.IsPowerON && console.Enabled && printer.IsPower);
                capsat.SetIsPowerOn(false);
                Assert.False(capsat.IsPowerON || console.Enabled || printer.IsPower);
                capsat.Close();
            }
        }

        [Theory]
        [InlineData(@"A\OUTBOX\MSG.TXT", "MSG.TXT", false, @"A\OUTBOX")]
        [InlineData(@"\A\", "A", false, "")]
        [InlineData(@"\", null, true, "")]
        public void VirtualPathGivesFileNameRootAndParentPath(string text, string fileName, bool isRooted, string parentPath)
        {
            var path = New("GalleLix.Capsat.ConsoleGui.VirtualPath", text);

            Assert.Equal(fileName, Get(path, "FileName"));
            Assert.Equal(isRooted, Get(path, "IsRooted"));
            Assert.Equal(parentPath, Get(path, "ParentPath"));
        }

        [Fact]
        public void ColorSchemaGivesEachColourOfItsScheme()
        {
            var pair = SrcTutor.GetType("GalleLix.Capsat.ConsoleGui.ColorPair", true);
            var schema = New("GalleLix.Capsat.ConsoleGui.ColorSchema");
            Set(schema, "General", Activator.CreateInstance(pair, ConsoleColor.Blue, ConsoleColor.White));
            Set(schema, "Cursor", Activator.CreateInstance(pair, ConsoleColor.Cyan, ConsoleColor.Black));
            Set(schema, "Standout", Activator.CreateInstance(pair, ConsoleColor.Red, ConsoleColor.Yellow));

            Assert.Equal(ConsoleColor.Blue, Get(schema, "Background"));
            Assert.Equal(ConsoleColor.White, Get(schema, "Foreground"));
            Assert.Equal(ConsoleColor.Cyan, Get(schema, "BackgroundActive"));
            Assert.Equal(ConsoleColor.Black, Get(schema, "ForegroundActive"));
            Assert.Equal(ConsoleColor.Yellow, Get(schema, "Title"));
            Assert.Equal(ConsoleColor.Red, Get(schema, "Accelerator"));

            Set(schema, "General", Activator.CreateInstance(pair, (ConsoleColor)42, (ConsoleColor)(-3)));
            Assert.Equal(ConsoleColor.White, Get(schema, "Background"));
            Assert.Equal(ConsoleColor.Black, Get(schema, "Foreground"));
        }

        [Fact]
        public void AddressbookPasswordIsStoredAndReadBack()
        {
            var addressbook = New("GalleLix.Capsat.Logic.Addressbook.Addressbook");
            Assert.False((bool)Get(addressbook, "HasPassword"));

            Set(addressbook, "Password", "SECRET");

            Assert.Equal("SECRET", Get(addressbook, "Password"));
            Assert.True((bool)Get(addressbook, "HasPassword"));
            using (var key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\GalleLix\Capsat"))
                Assert.NotNull(key.GetValue("Configuration"));
        }

        [Fact]
        public void ElementsRenderOnTheConnectionScreenAtTheirAbsolutePlace()
        {
            var connection = New("GalleLix.Capsat.ConsoleGui.Connection");
            var container = New("GalleLix.Capsat.ConsoleGui.TitledContainer");
            Set(container, "Left", 10); Set(container, "Top", 2); Set(container, "Width", 20); Set(container, "Title", "LOGIN");
            var label = New("GalleLix.Capsat.ConsoleGui.LabelElement");
            Set(label, "Left", 1); Set(label, "Top", 3); Set(label, "Text", "LES 112");
            object child = null;
            SrcTutor.GetType("GalleLix.Capsat.ConsoleGui.ElementExtensions", true).GetMethod("Replace").MakeGenericMethod(label.GetType())
                .Invoke(null, new[] { container, child, label });

            container.GetType().GetMethod("Render").Invoke(container, new[] { connection });

            var screen = Get(connection, "Screen");
            string Row(int row) => new string(Enumerable.Range(0, 80).Select(c => (char)Get(screen.GetType().GetProperty("Item", new[] { typeof(int), typeof(int) }).GetValue(screen, new object[] { c, row }), "Character")).ToArray());
            Assert.Equal(new string(' ', 17) + "LOGIN", Row(2).TrimEnd());
            Assert.Equal(new string(' ', 11) + "LES 112", Row(5).TrimEnd());
        }
    }
}
