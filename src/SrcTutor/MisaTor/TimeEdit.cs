/*
 * Masked text box for an HH:MM time that parses its text with DateTime.TryParse and exposes the
 * result as a nullable DateTime. The Time getter reads through ValidateText. The setter writes a
 * short time string, or 00:00 for null. The validation handler rejects invalid input once any
 * position is filled.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MisaTor
{
    public class TimeEditControl : MaskedTextBox
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public TimeEditControl()
        {
            InitializeComponent();
            this.ValidatingType = typeof(DateTime);
            this.Mask = "00:00";
            this.TextAlign = HorizontalAlignment.Right;
            this.TypeValidationCompleted += new TypeValidationEventHandler(TimeEditControl_TypeValidationCompleted);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.ResetOnPrompt = false;
            this.ResetOnSpace = false;
        }

        void TimeEditControl_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            // Cancelling keeps focus in the box. This happens only when the input is invalid and
            // at least one position was filled, so an untouched mask can still be left.
            e.Cancel = !e.IsValidInput && MaskedTextProvider.AssignedEditPositionCount != 0;
        }

        public DateTime? Time
        {
            get
            {
                try
                {
                    // ValidateText runs twice here, parsing the text each time. The cast runs only
                    // when a DateTime came back.
                    if (this.ValidateText() != null)
                        return (DateTime)this.ValidateText();
                }
                catch (Exception)
                {
                }
                return null;
            }
            set
            {
                if (value == null)
                {
                    this.Text = "00:00";
                    return;
                }
                // The text comes from the current culture's short time pattern and is then fitted
                // into the 00:00 mask.
                this.Text = ((DateTime)value).ToShortTimeString();
            }
        }

        /// <summary>
        /// Declared with new, so only calls through a TimeEditControl reference reach this version.
        /// It returns a boxed DateTime, or null when TryParse fails.
        /// </summary>
        public new object ValidateText() // Mono: MaskedTextBox.ValidateText fehlt
        {
            DateTime zeit;
            return DateTime.TryParse(Text, out zeit) ? (object)zeit : null;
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
            this.components = new System.ComponentModel.Container();
        }

    }
}
