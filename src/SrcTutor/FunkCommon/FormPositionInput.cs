/*
 * Shows a modal dialog for entering a geographic position, with latitude and longitude each split
 * into degrees, minutes, decimal part and a hemisphere letter. ShowPositionInputDialog loads the
 * given Position into the two masked controls through SetPosition, runs the dialog and, only on
 * OK, reads them back through GetPosition. Each control rejects unparsable text with a tooltip and
 * keeps focus, unless a flag set by the cancel button's mouse handlers says the pointer is over
 * that button.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using FunkCommon.Renbelix;
using System.Windows.Forms.VisualStyles;

namespace FunkCommon
{
	public class FormPositionInput : Form
	{
		/// <summary>
		/// True only while the pointer is over the cancel button, so leaving an invalid field to
		/// click cancel is not blocked.
		/// </summary>
		bool userLikesToAbbort;
		private IContainer components;
		private Button buttonAbbrechen;
		private Button buttonOk;
		private PictureBox pbSeparator;
		private Panel panelPosition;
		private Label labelLaenge;
		private Label lblBreite;
		private MaskedPasswordText.MaskedPositionInput maskedLaenge;
		private MaskedPasswordText.MaskedPositionInput maskedBreite;
		private ToolTip toolTipLaenge;
		private ToolTip toolTipBreite;
		private ToolTip toolTipZeit;

		public FormPositionInput()
		{
			InitializeComponent();

			maskedLaenge.TypeValidationCompleted += maskedLaenge_TypeValidationCompleted;
			maskedBreite.TypeValidationCompleted += maskedBreite_TypeValidationCompleted;
			this.DialogResult = DialogResult.Abort;
		}


		#region MaskedTextBox - Validierung

		/// <summary>
		/// Raised after the longitude text is parsed against its validating type; setting e.Cancel
		/// keeps focus in the field, so an invalid entry holds focus unless the pointer is over the
		/// cancel button.
		/// </summary>
		void maskedLaenge_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
		{
			if (!e.IsValidInput && !userLikesToAbbort)
			{
				toolTipLaenge.ToolTipTitle = "Länge";
				toolTipLaenge.Show("Die Länge hat kein korrektes Format!\n" +
					"Bitte geben Sie einen Wert zwischen 180°00.000'E und 180°00.000'W ein.\n Die Minutenangabe muss kleiner als 60 sein.", maskedLaenge, 5000);
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Same rule for latitude, whose hint names the range 90 degrees north to 90 degrees south.
		/// </summary>
		void maskedBreite_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
		{
			if (!e.IsValidInput && !userLikesToAbbort)
			{
				toolTipBreite.ToolTipTitle = "Breite";
				toolTipBreite.Show("Die Breite hat kein korrektes Format!\n" +
					"Bitte geben Sie einen Wert zwischen 90°00.000'N und 90°00.000'S ein.\n" +
					"Die Minutenangabe muss kleiner als 60 sein.", maskedBreite, 5000);
				e.Cancel = true;
			}
		}

		#endregion

		#region public static: ShowPositionInputDialog

		private void SetPosition(Position position)
		{
			MaskedPasswordText.MaskedPositionInput.TeilPosition tpBreite = new MaskedPasswordText.MaskedPositionInput.TeilPosition();
			tpBreite.Grad = position.BreiteGrad;
			tpBreite.Minute = position.BreiteMin;
			tpBreite.Zehntel = position.BreiteDecimal;
			// Anything other than N is written as 'S'; longitude here and both directions in
			// GetPosition treat any value but N or E the same way, as S or W.
			if (position.BreiteRichtung == Position.eBreiteRichtung.N)
				tpBreite.Richtung = 'N';
			else
				tpBreite.Richtung = 'S';

			maskedBreite.SetTeilPosition(tpBreite);

			MaskedPasswordText.MaskedPositionInput.TeilPosition tpLaenge = new MaskedPasswordText.MaskedPositionInput.TeilPosition();
			tpLaenge.Grad = position.LaengeGrad;
			tpLaenge.Minute = position.LaengeMin;
			tpLaenge.Zehntel = position.LaengeDecimal;
			if (position.LaengeRichtung == Position.eLaengeRichtung.E)
				tpLaenge.Richtung = 'E';
			else
				tpLaenge.Richtung = 'W';

			maskedLaenge.SetTeilPosition(tpLaenge);
		}

		private Position GetPosition()
		{
			Position pos = new Position();

			MaskedPasswordText.MaskedPositionInput.TeilPosition tpBreite = maskedBreite.GetTeilPosition();
			pos.BreiteGrad = tpBreite.Grad;
			pos.BreiteMin = tpBreite.Minute;
			pos.BreiteDecimal = tpBreite.Zehntel;
			if (tpBreite.Richtung == 'N')
				pos.BreiteRichtung = Position.eBreiteRichtung.N;
			else
				pos.BreiteRichtung = Position.eBreiteRichtung.S;

			MaskedPasswordText.MaskedPositionInput.TeilPosition tpLaenge = maskedLaenge.GetTeilPosition();
			pos.LaengeGrad = tpLaenge.Grad;
			pos.LaengeMin = tpLaenge.Minute;
			pos.LaengeDecimal = tpLaenge.Zehntel;
			if (tpLaenge.Richtung == 'E')
				pos.LaengeRichtung = Position.eLaengeRichtung.E;
			else
				pos.LaengeRichtung = Position.eLaengeRichtung.W;

			return pos;
		}

		public static DialogResult ShowPositionInputDialog(string titel, ref Position position)
		{
			Position startPos = position; // Startposition
			FormPositionInput dialog = new FormPositionInput();
			dialog.Text = titel;
			dialog.SetPosition(startPos);
			dialog.ShowDialog();

			// Only OK writes the edited position back to the ref parameter; every other result
			// leaves the caller's value as it was and is just returned.
			switch (dialog.DialogResult)
			{
				case DialogResult.OK:
					position = dialog.GetPosition();
					break;
				case DialogResult.Abort:
					break;
			}

			return dialog.DialogResult;

		}

		#endregion

		private void buttonOk_DesignButtonClicked(object sender, EventArgs e)
		{
			// An exception during validation is swallowed and the dialog simply stays open.
			try
			{
				// ValidateText returns null for text that does not parse as the validating type,
				// so the dialog closes only if both fields parse; && skips longitude when latitude
				// fails.
				if (maskedBreite.ValidateText() != null && maskedLaenge.ValidateText() != null)
				{
					DialogResult = DialogResult.OK;
					Close();
				}
			}

			catch (Exception)
			{ }
		}

		private void buttonAbbrechen_DesignButtonClicked(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Abort;
			Close();
		}

		private void FormPositionInput_Load(object sender, EventArgs e)
		{
			pbSeparator.Image = CommonLib.Generics.NewMessageBox.SeparatorBlau;
		}

		private void buttonAbbrechen_MouseEnter(object sender, EventArgs e)
		{
			userLikesToAbbort = true;
		}

		private void buttonAbbrechen_MouseLeave(object sender, EventArgs e)
		{
			userLikesToAbbort = false;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
                    // The container owns the three tooltips created in InitializeComponent, so
                    // disposing it releases them too.
                    components.Dispose();
                }
			}
			base.Dispose(disposing);
		}

        #region Add Initialize Component same as Windows Form Generator
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPositionInput));
			this.pbSeparator = new System.Windows.Forms.PictureBox();
			this.panelPosition = new System.Windows.Forms.Panel();
			this.labelLaenge = new System.Windows.Forms.Label();
			this.lblBreite = new System.Windows.Forms.Label();
			this.maskedLaenge = new MaskedPasswordText.MaskedPositionInput();
			this.maskedBreite = new MaskedPasswordText.MaskedPositionInput();
			this.toolTipLaenge = new System.Windows.Forms.ToolTip(this.components);
			this.toolTipBreite = new System.Windows.Forms.ToolTip(this.components);
			this.toolTipZeit = new System.Windows.Forms.ToolTip(this.components);
			this.buttonAbbrechen = new System.Windows.Forms.Button();
			this.buttonOk = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.pbSeparator)).BeginInit();
			this.panelPosition.SuspendLayout();
			this.SuspendLayout();
			// 
			// pbSeparator
			// 
			resources.ApplyResources(this.pbSeparator, "pbSeparator");
			this.pbSeparator.Name = "pbSeparator";
			this.pbSeparator.TabStop = false;
			// 
			// panelPosition
			// 
			this.panelPosition.BackColor = System.Drawing.Color.White;
			this.panelPosition.Controls.Add(this.labelLaenge);
			this.panelPosition.Controls.Add(this.lblBreite);
			this.panelPosition.Controls.Add(this.maskedLaenge);
			this.panelPosition.Controls.Add(this.maskedBreite);
			resources.ApplyResources(this.panelPosition, "panelPosition");
			this.panelPosition.Name = "panelPosition";
			// 
			// labelLaenge
			// 
			resources.ApplyResources(this.labelLaenge, "labelLaenge");
			this.labelLaenge.Name = "labelLaenge";
			// 
			// lblBreite
			// 
			resources.ApplyResources(this.lblBreite, "lblBreite");
			this.lblBreite.Name = "lblBreite";
			// 
			// maskedLaenge
			// 
			resources.ApplyResources(this.maskedLaenge, "maskedLaenge");
			this.maskedLaenge.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.maskedLaenge.Name = "maskedLaenge";
			this.maskedLaenge.ResetOnPrompt = false;
			this.maskedLaenge.ResetOnSpace = false;
			this.maskedLaenge.RichtungsTyp = MaskedPasswordText.MaskedPositionInput.Typ.laenge;
			this.maskedLaenge.ValidatingType = typeof(MaskedPasswordText.MaskedPositionInput.TeilPositionLaenge);
			// 
			// maskedBreite
			// 
			resources.ApplyResources(this.maskedBreite, "maskedBreite");
			this.maskedBreite.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.maskedBreite.Name = "maskedBreite";
			this.maskedBreite.ResetOnPrompt = false;
			this.maskedBreite.ResetOnSpace = false;
			this.maskedBreite.RichtungsTyp = MaskedPasswordText.MaskedPositionInput.Typ.breite;
			this.maskedBreite.ValidatingType = typeof(MaskedPasswordText.MaskedPositionInput.TeilPositionBreite);
			// 
			// buttonAbbrechen
			// 
			resources.ApplyResources(this.buttonAbbrechen, "buttonAbbrechen");
			this.buttonAbbrechen.Name = "buttonAbbrechen";
			this.buttonAbbrechen.Click += new System.EventHandler(this.buttonAbbrechen_DesignButtonClicked);
			this.buttonAbbrechen.MouseEnter += new System.EventHandler(this.buttonAbbrechen_MouseEnter);
			this.buttonAbbrechen.MouseLeave += new System.EventHandler(this.buttonAbbrechen_MouseLeave);
			// 
			// buttonOk
			// 
			resources.ApplyResources(this.buttonOk, "buttonOk");
			this.buttonOk.Name = "buttonOk";
			this.buttonOk.Click += new System.EventHandler(this.buttonOk_DesignButtonClicked);
			// 
			// FormPositionInput
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.buttonAbbrechen);
			this.Controls.Add(this.buttonOk);
			this.Controls.Add(this.panelPosition);
			this.Controls.Add(this.pbSeparator);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormPositionInput";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Load += new System.EventHandler(this.FormPositionInput_Load);
			((System.ComponentModel.ISupportInitialize)(this.pbSeparator)).EndInit();
			this.panelPosition.ResumeLayout(false);
			this.panelPosition.PerformLayout();
			this.ResumeLayout(false);
		}
        #endregion
    }
}
