using System.Diagnostics.CodeAnalysis;
using System.Timers;
using System.Windows.Forms;
using MisaTor;
using FunkCommon;
using FunkCommon.Datenträger;
using UkwTransmission.Properties;

namespace UkwTransmission {
	partial class UkwTransmitter {
		public override bool IsPowerOn => _pictureBox_power.OnOff();
		private bool GerätIstStumm { get; }
		private bool _GerätIstVerrauscht { get; }
		private ListViewItem? SelectedItem => _listView_messages?.SelectedItems.Count == 1?_listView_messages.SelectedItems[0]: null;
	}
}
