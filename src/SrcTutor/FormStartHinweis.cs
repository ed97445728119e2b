/*
 * A check box reflects the stored flag "Hinweis1.1ok": it is ticked when the flag is false or
 * unset. Ticking the box and confirming with OK writes false, while Cancel unticks it again.
 * Unticking writes nothing.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace Src_Tutor
{
    public partial class FormStartHinweis : Form
    {
        private IContainer components;
        private Button buttonOk;
        private CheckBox checkBoxHinweis;

        private void FormStartHinweis_Load(object sender, EventArgs e)
        {
            // Stops the designer from reading stored values.
            if (this.DesignMode)
            {
                return;
            }

            // An unset value defaults to false, so the box starts ticked.
            bool ok = Variable.GetValue("Hinweis1.1ok", false);
            this.checkBoxHinweis.Checked = !ok;
        }

        private void checkBoxHinweis_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBoxHinweis.Checked)
            {
                if (MessageBox.Show("Der Hinweis wird beim nächsten Start wieder einmalig angezeigt", CommonLib.Design.Config.GetAppTitle(), MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.Cancel)
                {
                    // This raises CheckedChanged again, but with the box unticked the handler does
                    // nothing.
                    this.checkBoxHinweis.Checked = false;
                }
                else
                {
                    Variable.SetValue("Hinweis1.1ok", false);
                }
            }
        }
    }
}
