using System.Windows.Forms;
using System.ComponentModel;

using Alvas.Audio;

namespace SprechfunkAudioControls.Alvas
{
	/// <summary>Wrapper für die Alvas-Component SoundLevelMeter, damit sie geeignet im WidgetControl platziert werden kann
	/// (es ganau muss, hat Alvas hier nachgebessert - vorher bestand das Problem, dass der VUMeter in der Component zum WindowActivation-Problem geführt hat)</summary>
	public class SoundLevelMeterEx : UserControl
	{
		#region Data

		/// <summary>VUMeter - die Standard-Alvas-Komponente</summary>
		public SoundLevelMeter LevelMeter;

		/// <summary>von der von "Dispose" genutzt wird, um nicht mehr benötigte Ressourcen freizugeben.</summary>
		private IContainer components = null;

		#endregion Data

		public SoundLevelMeterEx()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			components = new Container();
			LevelMeter = new SoundLevelMeter { Dock = DockStyle.Fill, Name = "LevelMeter" };
			Controls.Add(LevelMeter);
			Name = "SoundLevelMeterEx";
			Size = new System.Drawing.Size(120, 16);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				components?.Dispose();
			base.Dispose(disposing);
		}

	} // SoundLevelMeterEx
}
