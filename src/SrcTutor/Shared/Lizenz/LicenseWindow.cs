/*
 * Licence entry form: designer controls, a licence checker kept for the form's lifetime, a German
 * message and title for a rejected key, and private slots for school and institute details.
 */
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Shared.Lizenz
{
	public partial class LicenseWindow : Form
	{
		private const string WrongInputMessageText = "Der eingegebene Lizenzschlüssel ist nicht gültig. Geben Sie bitte einen gültigen Schlüssel ein.";

		private const string WrongInputMessageTitle = "Lizenz ungültig";

		/// <summary>
		/// Readonly, so it cannot be replaced once the constructor has run.
		/// </summary>
		private readonly LicenseChecker _licenceService;

		private IContainer components;

		private Label label1;

		private GroupBox groupBox1;

		private TextBox textBox1;

		private TextBox textBox2;

		private Label label2;

		private TextBox textBox3;

		private Label label3;

		private Button button1;

		private Button button2;

		private PictureBox pictureBox1;

		private TextBox textBox4;

		private Label label4;

		private string PartialForSchoolName { get; set; }

		private string PartialForSchoolOrt { get; set; }

		private string InstituteName { get; set; }

		private string InstituteLicenseNr { get; set; }
	}
}
