using System;
using System.ComponentModel;
using System.Windows.Forms;
using CommonLib.AbstractObjects;
using CommonLib.Interfaces;
using Src_Tutor.Aufgaben;

namespace Aufgaben.Einstellungen
{
	public class AufgabenSettingsPage : SettingsPageBase
	{
		#region Member

		private IContainer components;
		private GroupBox gbTutorBedienungVonText;
		private CheckBox chckbxMessageByAudible;
		private GroupBox gbTutorSpracheDer;
		private Label lblTutorSchnittstelleTextMessageLanguage;
		private ComboBox cbxTutorSchnittstelleTextMessageLanguage;
		private GroupBox grpImpport;
		private Button cmdImportTask;
		private Label label7;
		private GroupBox groupBox3;
		private ComboBox cbBrasavioLanguage;
		private Label label4;
		private bool messageKeyChanged;
		#endregion
	}

	#region Enums

	[Serializable]
	public enum SprachAusgabe
	{
		Text,
		Audio
	}

	[Serializable]
	public enum SprachEingabe
	{
		Tastatur,
		Mikrofon
	}
	#endregion
}
