using System.IO;
using System.Linq;
using System.Windows.Forms;
using Aufgaben;
using Src_Tutor;
using Src_Tutor.Aufgaben;
using Xunit;
using static SrcTutor.Tests.Main.MainUi;

namespace SrcTutor.Tests.Main
{
    public class ExerciseMenuTests
    {
        /// <summary>"Aufgabe zeigen" offers the school pool's exercises; the chosen one starts on radio I.</summary>
        [Fact]
        public void ExerciseMenuStartsTheChosenExercise()
        {
            string pool = CommonLib.FunkAusbildungHelper.AnwendungDatenPfadSolritra.DataBaseFolderSchulPool;
            Directory.CreateDirectory(pool);
            string file = Path.Combine(pool, "Test" + AufgabenDefines.FileExtension);
            var collection = new AufgabenCollection { Titel = "UKW" };
            collection.m_liste.Add(new Aufgabe { m_aufgabenID = "UKW01", m_titel = "Aufgabe UKW01", m_teilAufgaben = { new TeilaufgabeMmsiCheck() } });
            new TaskExecutor().Write(file, collection);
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
                    offered = tree.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray();
                    tree.SelectedNode = tree.Nodes[0].Nodes[0];
                    ((Button)f.AcceptButton).PerformClick();
                    return true;
                });

                Assert.Equal(new[] { "Aufgabe UKW01" }, offered);
                Assert.True(Field<AufgabenVerwaltung>(main, "_taskManager").IsRunning);
            }
            finally
            {
                main.Close();
                main.Dispose();
                File.Delete(file);
            }
        }
    }
}
