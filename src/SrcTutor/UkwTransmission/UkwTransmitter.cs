/*
 * UKW radio device control derived from BasisUkwFunkGeraet and split over two partial files. This
 * part holds the message media list, a transmission controller, a transmission collection, the
 * user data and the form's controls. The designer part reads IsPowerOn from the power picture box
 * and returns SelectedItem only when exactly one list row is selected, and null otherwise.
 */
#region

using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;
using CommonLib;
using CommonLib.Controls;
using CommonLib.Log;
using CommonLib.Shared;
using MisaTor;
using FunkCommon;
using FunkCommon.Renbelix;
using FunkCommon.Sprechfunk;
using SprechfunkAudioControls;
using UkwTransmission.Properties;

#endregion

namespace UkwTransmission {
	public partial class UkwTransmitter : BasisUkwFunkGeraet {
		/// <summary>
		/// Here this is a MediaList, while TransmissionController uses the same name _workFolder
		/// for a RadioTalkProject, so the two are not interchangeable.
		/// </summary>
		private readonly MediaList _workFolder;
		private readonly TransmissionController _transmission;
		/// <summary>
		/// A TransmissionCollection, so its records are keyed by Guid.
		/// </summary>
		private readonly TransmissionCollection _renbelixReceiver;
		private readonly IBenutzerdaten _benutzerdaten;
		private IContainer? _components;
		/// <summary>
		/// The controls below are nullable, so code must check them for null, as SelectedItem does
		/// with ?. before reading the selection.
		/// </summary>
		private Button? _button_sendMessage;
		private NativeListView? _listView_messages;
		private ColumnHeader? _columnHeader_name;
		private Label? _label_list;
		private ContextMenuStrip? _contextMenuStrip_sign;
		private ToolStripMenuItem? _toolStripMenuItem_delete;
		private ToolStripMenuItem? _toolStripMenuItem_record;
		private ToolStripMenuItem? _toolStripMenuItem_rename;
		private ImageList? _imageList_folders;
		private PictureBox? _pictureBox_power;
		private ComboBox? _comboBox_channel;
		private ToolStripSeparator? _toolStripSeparator_2;
		private ToolStripMenuItem? _toolStripMenuItem_allesAbspielen;
		private ToolStripMenuItem? _toolStripMenuItem_allesSenden;
		private ToolStripSeparator? _toolStripSeparator_1;
		private ToolStripMenuItem? _toolStripMenuItem_created;
		private ToolStripMenuItem? _toolStripMenuItem_lastPlayed;
		private ToolStrip? _toolStrip_main;
		private ToolStripButton? _toolStripButton_delete;
		private ToolStripButton? _toolStripButton_play;
		private ToolStripButton? _mergeMp3SToolStripButton;
		private ToolStripSeparator? _toolStripSeparator_3;
		private ToolStripButton? _toolStripButton_record;
		private ToolStripSeparator? _toolStripSeparator_4;
		private ToolStripButton? _renameToolStripButton;
		private ToolStripButton? _resetToolStripButton;
		private ToolStripButton? _loadToolStripButton;
		private ToolStripSeparator? _toolStripSeparator_5;
		private ToolStripButton? _unzipMessageToolStripButton;
		private Panel? _panel_allesAbspielen;
		private ToolStripMenuItem? _userDataToolStripMenuItem;
		private ToolStripSeparator? _toolStripSeparator_6;
		private ColumnHeader? _columnHeader_extension;
		private Label? _label_countDown;
		private Panel? _panel_progress;
		private ProgressBar? _progressBar;
		private PictureBox? _pictureBox_redDot;
		private Panel? _panel_dataPanel;
	}
}
