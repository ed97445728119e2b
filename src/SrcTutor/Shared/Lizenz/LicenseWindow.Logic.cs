using System;
using System.Drawing;
using System.Windows.Forms;
using CommonLib.Generics;
using CommonLib.Log;
using LicenceManager;

namespace Shared.Lizenz
{
	/// <summary>
	/// Die Eingabe des Lizenzschlüssels: der Schlüssel wird online beim Lizenzserver aktiviert (<see cref="LicenseChecker"/>).
	/// </summary>
	public partial class LicenseWindow
	{
		private static readonly ILog _log = LogManager.GetLogger(typeof(LicenseWindow));

		public LicenseWindow()
			: this(new LicenseChecker())
		{
		}

		internal LicenseWindow(LicenseChecker licenceService)
		{
			_licenceService = licenceService;
			InitializeComponent();
		}

		/// <summary>Der Stand der letzten Aktivierung.</summary>
		internal LicenseStatus Status { get; private set; }

		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			pictureBox1 = new PictureBox { Location = new Point(12, 12), Size = new Size(48, 48), SizeMode = PictureBoxSizeMode.StretchImage, Image = SystemIcons.Shield.ToBitmap() };
			label1 = new Label { Location = new Point(72, 12), Size = new Size(340, 48), Text = "Bitte geben Sie Ihren Lizenzschlüssel ein. Er wird online beim Lizenzserver aktiviert." };
			textBox1 = new TextBox { Name = "textBox1", Location = new Point(72, 64), Width = 340, CharacterCasing = CharacterCasing.Upper };
			groupBox1 = new GroupBox { Location = new Point(12, 96), Size = new Size(400, 112), Text = "Lizenznehmer" };
			label2 = new Label { Location = new Point(10, 24), AutoSize = true, Text = "Schule / Institut:" };
			textBox2 = new TextBox { Name = "textBox2", Location = new Point(130, 20), Width = 260 };
			label3 = new Label { Location = new Point(10, 52), AutoSize = true, Text = "Ort:" };
			textBox3 = new TextBox { Name = "textBox3", Location = new Point(130, 48), Width = 260 };
			label4 = new Label { Location = new Point(10, 80), AutoSize = true, Text = "Lizenznummer:" };
			textBox4 = new TextBox { Name = "textBox4", Location = new Point(130, 76), Width = 260 };
			groupBox1.Controls.AddRange(new Control[] { label2, textBox2, label3, textBox3, label4, textBox4 });
			button1 = new Button { Name = "button1", Location = new Point(226, 220), Width = 90, Text = "Aktivieren" };
			button1.Click += button1_Click;
			button2 = new Button { Name = "button2", Location = new Point(322, 220), Width = 90, Text = "Beenden", DialogResult = DialogResult.Cancel };
			Controls.AddRange(new Control[] { pictureBox1, label1, textBox1, groupBox1, button1, button2 });
			AcceptButton = button1;
			CancelButton = button2;
			ClientSize = new Size(424, 256);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			StartPosition = FormStartPosition.CenterScreen;
			Text = "Lizenz – " + Application.ProductName;
		}

		private void button1_Click(object sender, EventArgs e)
		{
			InstituteName = textBox2.Text.Trim();
			PartialForSchoolName = InstituteName;
			PartialForSchoolOrt = textBox3.Text.Trim();
			InstituteLicenseNr = textBox4.Text.Trim();

			Status = new LicenseStatus { Key = textBox1.Text.Trim() };
			if (Status.Key.Length > 0)
			{
				_log.Info(LicenseRes.ResourceText3);
				Status.IsActivated = _licenceService.Activate(Status.Key, InstituteName, PartialForSchoolOrt, InstituteLicenseNr);
				Status.Status = _licenceService.LastAnswer;
			}

			if (!Status.IsActivated)
			{
				Status.Message = LicenseRes.ResourceText6;
				_log.Warn(Status.Message);
				NewMessageBox.Show(WrongInputMessageText, WrongInputMessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning, null);
				textBox1.Focus();
				return;
			}

			Status.Message = LicenseRes.ResourceText1;
			LicenseGate.Current = new LicenseData { Company = InstituteName };
			DialogResult = DialogResult.OK;
			Close();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				components?.Dispose();
			base.Dispose(disposing);
		}
	}
}
