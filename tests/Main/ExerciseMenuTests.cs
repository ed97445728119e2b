using System.IO;
using System.Linq;
using System.Windows.Forms;
using Aufgaben;
using Aufgaben.Einstellungen;
using Src_Tutor;
using Src_Tutor.Aufgaben;
using Xunit;
using static SrcTutor.Tests.Main.MainUi;

namespace SrcTutor.Tests.Main
{
    public class ExerciseMenuTests
    {
        /// <summary>"Aufgabe zeigen" offers the school pool's and the imported exercises; the chosen one starts on radio I
        /// from the file it came from.</summary>
        [Fact]
        public void ExerciseMenuStartsTheChosenExercise()
        {
            string pool = CommonLib.FunkAusbildungHelper.AnwendungDatenPfadSolritra.DataBaseFolderSchulPool;
            Directory.CreateDirectory(pool);
            string file = Path.Combine(pool, "Test" + AufgabenDefines.FileExtension);
            var collection = new AufgabenCollection { Titel = "UKW" };
            collection.m_liste.Add(new Aufgabe { m_aufgabenID = "UKW01", m_titel = "Aufgabe UKW01", m_teilAufgaben = { new TeilaufgabeMmsiCheck() } });
            new TaskExecutor().Write(file, collection);
            string import = Path.Combine(Path.GetTempPath(), "Import" + AufgabenDefines.FileExtension);
            var imported = new AufgabenCollection { Titel = "Import" };
            imported.m_liste.Add(new Aufgabe { m_aufgabenID = "UKW01", m_titel = "Aufgabe Import", m_teilAufgaben = { new TeilaufgabeMmsiCheck() } });
            new TaskExecutor().Write(import, imported);
            AufgabenSettingsPage.ImportAufgabenDateien(import);
            FormMain main = FormMainTests.OpenMain();
            try
            {
                Field<ToolStripMenuItem>(main, "menuItem12").PerformClick();
                string[] offered = null;
                WhileModal(() => Field<ToolStripMenuItem>(main, "menuItem11").PerformClick(), f =>
                {
                    if (!(f is FormAufgabenAuswahl))
                        return false;
                    var tree = f.Controls.OfType<TreeView>().Single();
                    offered = tree.Nodes.Cast<TreeNode>().SelectMany(c => c.Nodes.Cast<TreeNode>()).Select(n => n.Text).ToArray();
                    tree.SelectedNode = tree.Nodes[1].Nodes[0];
                    ((Button)f.AcceptButton).PerformClick();
                    return true;
                });

                Assert.Equal(new[] { "Aufgabe UKW01", "Aufgabe Import" }, offered);
                Assert.Equal("Aufgabe Import", Field<Aufgabe>(Field<AufgabenVerwaltung>(main, "_taskManager"), "_aufgabe").m_titel);
            }
            finally
            {
                main.Close();
                main.Dispose();
                File.Delete(file);
                File.Delete(import);
                File.Delete(Path.Combine(AufgabenSettingsPage.AufgabenFolder, Path.GetFileName(import)));
            }
        }
    }
}
