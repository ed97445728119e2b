using System;
using System.Drawing;
using System.Windows.Forms;
using Src_Tutor.Properties;

namespace Src_Tutor
{
    /// <summary>
    /// Der einmalige Hinweis beim Start; das Kästchen zeigt ihn beim nächsten Start noch einmal.
    /// </summary>
    public partial class FormStartHinweis
    {
        public FormStartHinweis()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            checkBoxHinweis = new CheckBox { Name = "checkBoxHinweis", Text = "Diesen Hinweis beim nächsten Start wieder anzeigen", Location = new Point(12, 268), AutoSize = true };
            buttonOk = new Button { Name = "buttonOk", Text = "OK", Location = new Point(392, 264), Size = new Size(80, 26), DialogResult = DialogResult.OK };
            buttonOk.Click += buttonOk_Click;
            Controls.Add(checkBoxHinweis);
            Controls.Add(buttonOk);
            AcceptButton = buttonOk;
            BackgroundImage = SrcTutorRes.InfoBg;
            BackgroundImageLayout = ImageLayout.Stretch;
            ClientSize = new Size(484, 300);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = SrcTutorRes.STR_Hint;
            Name = "FormStartHinweis";
            Load += FormStartHinweis_Load;
            checkBoxHinweis.CheckedChanged += checkBoxHinweis_CheckedChanged;
        }

        /// <summary>Merkt sich, ob der Hinweis beim nächsten Start wieder kommt.</summary>
        private void buttonOk_Click(object sender, EventArgs e)
        {
            Variable.SetValue("Hinweis1.1ok", !checkBoxHinweis.Checked);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                components?.Dispose();
            base.Dispose(disposing);
        }
    }
}
