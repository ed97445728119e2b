/*
 * Adds no behaviour of its own to BasisFunkGeraet beyond the designer-style component container,
 * which InitializeComponent creates and Dispose releases only when disposing is true.
 */
using System.Windows.Forms;

namespace FunkCommon
{
    /// <summary>
    /// Basisklasse für Brasavio-Geräte.
    /// </summary>
    public class BasisBrasavioGeraet : BasisFunkGeraet
    {
        private System.ComponentModel.IContainer components;

        public BasisBrasavioGeraet()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Text = "BasisBrasavioGeraet";
        }
    }
}
