/*
 * Masked text box for entering a nine-digit MMSI with '0' as the prompt character and overwrite
 * typing. It converts between its text and an Mmsi object.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FunkCommon.Renbelix;

namespace MisaTor
{
    public class MMSIEditControl : MaskedTextBox
    {

        private System.ComponentModel.IContainer components;

        public MMSIEditControl()
            : base()
        {
            this.InitializeComponent();
            this.Mask = "000000000";
            this.TextAlign = HorizontalAlignment.Right;
            this.MaskInputRejected += new MaskInputRejectedEventHandler(MMSIEditControl_MaskInputRejected);

            this.TypeValidationCompleted += new TypeValidationEventHandler(MMSIEditControl_TypeValidationCompleted);
            // ResetOnPrompt is off because the prompt character is '0'. Typing a zero must enter a
            // digit rather than clear the position.
            this.ResetOnPrompt = false;
            this.ResetOnSpace = false;
        }
        void MMSIEditControl_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
        }

        void MMSIEditControl_MaskInputRejected(object sender, MaskInputRejectedEventArgs e)
        {

        }

        /// <summary>
        /// Any exception from the Mmsi constructor is swallowed and turned into null, so callers
        /// must handle null for text it rejects.
        /// </summary>
        public Mmsi GetMMSI()
        {
            try
            {
                return new Mmsi(this.Text);
            }
            catch (Exception)
            {
            }
            return null;
        }

        /// <summary>
        /// A null argument throws on .Nr and lands in the catch, which writes a fixed default
        /// number instead.
        /// </summary>
        public void SetMMSI(Mmsi a_mmsi)
        {
            try
            {
                this.Text = a_mmsi.Nr;
            }
            catch
            {
                this.Text = "211000002"; ;
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // MMSIEditControl
            // 
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.PromptChar = '0';
            this.ResumeLayout(false);

        }
    }
}
