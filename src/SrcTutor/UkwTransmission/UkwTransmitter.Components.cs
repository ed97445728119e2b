using System;
using System.Drawing;
using System.Windows.Forms;
using CommonLib.Controls;
using FunkCommon.Benutzer;
using FunkCommon.Datenträger;
using UkwTransmission.Properties;

namespace UkwTransmission {
	/// <summary>
	/// Der UKW-Sender des Ausbilders: die Steuerelemente, die seine Felder deklarieren.
	/// </summary>
	public partial class UkwTransmitter {
		public UkwTransmitter() {
			_benutzerdaten = Benutzerverwaltung.Instance.Benutzerdaten;
			_workFolder = new MediaList();
			InitializeComponent();
			_pictureBox_power!.OnOff(false);
		}

		private void InitializeComponent() {
			_components = new System.ComponentModel.Container();
			_imageList_folders = new ImageList(_components) { ImageSize = new Size(16, 16) };
			_imageList_folders.Images.Add(UkwTransmissionRes.BitmapResource01);
			_imageList_folders.Images.Add(UkwTransmissionRes.BitmapResource02);

			_toolStripButton_play = new ToolStripButton("Abspielen", UkwTransmissionRes.BitmapResource03);
			_toolStripButton_delete = new ToolStripButton("Löschen", UkwTransmissionRes.BitmapResource04);
			_mergeMp3SToolStripButton = new ToolStripButton("MP3 zusammenfügen", UkwTransmissionRes.BitmapResource05);
			_toolStripSeparator_3 = new ToolStripSeparator();
			_toolStripButton_record = new ToolStripButton("Aufnehmen", UkwTransmissionRes.BitmapResource06);
			_toolStripSeparator_4 = new ToolStripSeparator();
			_renameToolStripButton = new ToolStripButton("Umbenennen", UkwTransmissionRes.BitmapResource07);
			_resetToolStripButton = new ToolStripButton("Zurücksetzen", UkwTransmissionRes.BitmapResource08);
			_loadToolStripButton = new ToolStripButton("Laden", UkwTransmissionRes.BitmapResource09);
			_toolStripSeparator_5 = new ToolStripSeparator();
			_unzipMessageToolStripButton = new ToolStripButton("Meldungen entpacken", UkwTransmissionRes.BitmapResource10);
			foreach (var button in new[] { _toolStripButton_play, _toolStripButton_delete, _mergeMp3SToolStripButton, _toolStripButton_record, _renameToolStripButton, _resetToolStripButton, _loadToolStripButton, _unzipMessageToolStripButton })
				button.DisplayStyle = ToolStripItemDisplayStyle.Image;
			_toolStrip_main = new ToolStrip { Name = "_toolStrip_main", GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.Top };
			_toolStrip_main.Items.AddRange(new ToolStripItem[] {
				_toolStripButton_play, _toolStripButton_delete, _mergeMp3SToolStripButton, _toolStripSeparator_3,
				_toolStripButton_record, _toolStripSeparator_4, _renameToolStripButton, _resetToolStripButton,
				_loadToolStripButton, _toolStripSeparator_5, _unzipMessageToolStripButton });

			_toolStripMenuItem_allesAbspielen = new ToolStripMenuItem("Alles abspielen");
			_toolStripMenuItem_allesSenden = new ToolStripMenuItem("Alles senden");
			_toolStripSeparator_1 = new ToolStripSeparator();
			_toolStripMenuItem_created = new ToolStripMenuItem("Nach Erstellung sortieren");
			_toolStripMenuItem_lastPlayed = new ToolStripMenuItem("Nach letzter Wiedergabe sortieren");
			_toolStripSeparator_2 = new ToolStripSeparator();
			_toolStripMenuItem_record = new ToolStripMenuItem("Aufnehmen");
			_toolStripMenuItem_rename = new ToolStripMenuItem("Umbenennen");
			_toolStripMenuItem_delete = new ToolStripMenuItem("Löschen");
			_toolStripSeparator_6 = new ToolStripSeparator();
			_userDataToolStripMenuItem = new ToolStripMenuItem("Benutzerdaten");
			_contextMenuStrip_sign = new ContextMenuStrip(_components) { Name = "_contextMenuStrip_sign" };
			_contextMenuStrip_sign.Items.AddRange(new ToolStripItem[] {
				_toolStripMenuItem_allesAbspielen, _toolStripMenuItem_allesSenden, _toolStripSeparator_1,
				_toolStripMenuItem_created, _toolStripMenuItem_lastPlayed, _toolStripSeparator_2,
				_toolStripMenuItem_record, _toolStripMenuItem_rename, _toolStripMenuItem_delete,
				_toolStripSeparator_6, _userDataToolStripMenuItem });

			_label_list = new Label { Name = "_label_list", Text = "Meldungen", Location = new Point(8, 32), AutoSize = true };
			_columnHeader_name = new ColumnHeader { Text = "Name", Width = 260 };
			_columnHeader_extension = new ColumnHeader { Text = "Typ", Width = 60 };
			_listView_messages = new NativeListView {
				Name = "_listView_messages", Location = new Point(8, 52), Size = new Size(344, 220), View = View.Details,
				FullRowSelect = true, MultiSelect = false, HideSelection = false, SmallImageList = _imageList_folders,
				ContextMenuStrip = _contextMenuStrip_sign
			};
			_listView_messages.Columns.AddRange(new[] { _columnHeader_name, _columnHeader_extension });

			_progressBar = new ProgressBar { Name = "_progressBar", Location = new Point(4, 4), Size = new Size(260, 16) };
			_label_countDown = new Label { Name = "_label_countDown", Location = new Point(270, 4), Size = new Size(70, 16), TextAlign = ContentAlignment.MiddleRight };
			_panel_progress = new Panel { Name = "_panel_progress", Location = new Point(8, 276), Size = new Size(344, 24), Visible = false };
			_panel_progress.Controls.AddRange(new Control[] { _progressBar, _label_countDown });
			_panel_allesAbspielen = new Panel { Name = "_panel_allesAbspielen", Location = new Point(8, 276), Size = new Size(344, 24), Visible = false };

			_pictureBox_power = new PictureBox { Name = "_pictureBox_power", Location = new Point(8, 310), Size = new Size(32, 32), Image = UkwTransmissionRes.BitmapResource18, SizeMode = PictureBoxSizeMode.CenterImage, Cursor = Cursors.Hand };
			_pictureBox_power.Click += (s, e) => _pictureBox_power.OnOff(!_pictureBox_power.OnOff());
			_pictureBox_redDot = new PictureBox { Name = "_pictureBox_redDot", Location = new Point(48, 318), Size = new Size(16, 16), Image = UkwTransmissionRes.BitmapResource19, Visible = false };
			_comboBox_channel = new ComboBox { Name = "_comboBox_channel", Location = new Point(72, 314), Width = 80, DropDownStyle = ComboBoxStyle.DropDownList };
			_button_sendMessage = new Button { Name = "_button_sendMessage", Text = "Senden", Location = new Point(262, 312), Size = new Size(90, 26) };
			_panel_dataPanel = new Panel { Name = "_panel_dataPanel", Location = new Point(0, 304), Size = new Size(360, 44) };

			Controls.AddRange(new Control[] { _pictureBox_power, _pictureBox_redDot, _comboBox_channel, _button_sendMessage,
				_panel_progress, _panel_allesAbspielen, _listView_messages, _label_list, _toolStrip_main });
			Controls.Add(_panel_dataPanel);
			ClientSize = new Size(360, 352);
			Name = "UkwTransmitter";
			Text = "UKW-Sender";
		}

		protected override void Dispose(bool disposing) {
			if (disposing)
				_components?.Dispose();
			base.Dispose(disposing);
		}
	}
}
