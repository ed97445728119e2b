/*
 * Edits a GwKwRenbelixCall in a WinForms user control. A static constructor fills shared combo-box
 * lists from fixed enum arrays. It also builds a table that maps each call type to a set of
 * visibility flags, and every instance binds its combos to those lists. Choosing a call type shows
 * only the panels its flags name. SetRenbelixCall copies a call into the controls, GetRenbelixCall
 * builds a new call from them, and the new-call button passes a fresh call from
 * GwKwRenbelixCallCreator through SetRenbelixCall. Frequencies are shown as kHz text and stored as
 * whole Hz.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CommonLib.Log;

namespace FunkCommon.Renbelix
{
	public partial class GwKwRenbelixCallEditControl : UserControl
	{
		/// <summary>
		/// One bit per panel; ShowAndHideControls tests each bit to set one panel's Visible. All is
		/// the ten bits 1 through 512 combined, 1 + 2 + ... + 512 = 1023, and is used in design
		/// mode.
		/// </summary>
		[Flags]
		private enum eCtrlVisibile
		{
			None            = 0,
			Prioritaet      = 1,
			Channel         = 2,
			SenderMMSI      = 4,
			SendToMMSI      = 8,
			DistressMMSI    = 16,
			DistressType    = 32,
			IndAckn         = 64,
			NoComplyReason  = 128,
			Position        = 256,
			WorkFrequency   = 512,
			All             = 1023
		}
		private static readonly ILog Log = LogManager.GetLogger("FunkCommon.Renbelix.GwKwRenbelixCallEditControl");

		/// <summary>
		/// Built once by the static constructor and shared by every instance as combo DataSource.
		/// The array order in each Create method is the drop-down order, and each Name comes from
		/// GetName on the enum value.
		/// </summary>
		private static List<ComboItem<eRenbelixCallTyp>> s_ListeRenbelixCallType;
		private static List<ComboItem<ePriority>> s_ListePriorityType;
		private static List<ComboItem<eIndAckn>> s_ListeIndAckn;
		private static List<ComboItem<eDistressNature>> s_ListeDistressNatureType;
		private static List<ComboItem<eNoComplyReason>> s_ListeNoComplyReasonType;

		/// <summary>
		/// Pairs display text with a value; the type parameter is generic despite its name, so
		/// AddToList builds items of any enum type with it.
		/// </summary>
		private class ComboItem<eRenbelixCallTyp>
		{
			public string Name { get; set; }
			public eRenbelixCallTyp Value { get; set; }
		} // class ComboItem

		private static void AddToList<T>(List<ComboItem<T>> a_list, T a_type, string a_name)
		{
			a_list.Add(new ComboItem<T> { Name = a_name, Value = a_type });
		}

		private static void CreateRenbelixCallList()
		{
			// Seventeen call types; each one has an entry in s_ctrlVisibleDict.
			var l = new eRenbelixCallTyp[]
			{
				eRenbelixCallTyp.AllShipsCall,
				eRenbelixCallTyp.GroupCall,
				eRenbelixCallTyp.Individual,
				eRenbelixCallTyp.IndividualACKN,
				eRenbelixCallTyp.Distress,
				eRenbelixCallTyp.DistressACKN,
				eRenbelixCallTyp.DistressRelay,
				eRenbelixCallTyp.DistressRelayACKN,
				eRenbelixCallTyp.GeographicCall,
				eRenbelixCallTyp.PollingRequest,
				eRenbelixCallTyp.PollingRequestAckn,
				eRenbelixCallTyp.PositionReport,
				eRenbelixCallTyp.PositionReportAckn,
				eRenbelixCallTyp.PositionRequest,
				eRenbelixCallTyp.PositionRequestAckn,
				eRenbelixCallTyp.Test,
				eRenbelixCallTyp.TestAckn
			};

			s_ListeRenbelixCallType = new List<ComboItem<eRenbelixCallTyp>>();
			foreach (eRenbelixCallTyp e in l)
			{
				AddToList<eRenbelixCallTyp>(s_ListeRenbelixCallType, e, e.GetName());
			}
		} // CreateRenbelixCallList

		private static void CreateRenbelixPriorityList()
		{
			ePriority[] l = new ePriority[]
			{
				ePriority.Routine,
				ePriority.Safety,
				ePriority.Urgency,
				ePriority.Distress
			};

			s_ListePriorityType = new List<ComboItem<ePriority>>();
			foreach (ePriority e in l)
			{
				AddToList<ePriority>(s_ListePriorityType, e, e.GetName());
			}
		} // CreateRenbelixPriorityList

		private static void CreateRenbelixIndAcknList()
		{
			eIndAckn[] l = new eIndAckn[]
			{
				eIndAckn.Able,
				eIndAckn.Unable
			};

			s_ListeIndAckn = new List<ComboItem<eIndAckn>>();
			foreach (eIndAckn e in l)
			{
				AddToList<eIndAckn>(s_ListeIndAckn, e, e.GetName());
			}
		} // CreateRenbelixIndAcknList

		private static void CreateDistressAcknList()
		{
			eDistressNature[] l = new eDistressNature[]
			{
				eDistressNature.Abandoning,
				eDistressNature.Capsizing,
				eDistressNature.Collision,
				eDistressNature.DisableAdrift,
				eDistressNature.Epirb,
				eDistressNature.Fire,
				eDistressNature.Flooding,
				eDistressNature.Grounding,
				eDistressNature.Mob,
				eDistressNature.Piracy,
				eDistressNature.Sinking,
				eDistressNature.Undesignated
			};

			s_ListeDistressNatureType = new List<ComboItem<eDistressNature>>();
			foreach (eDistressNature e in l)
			{
				AddToList<eDistressNature>(s_ListeDistressNatureType, e, e.GetName());
			}
		} // CreateDistressAcknList

		private static void CreateNoComplyReasonList()
		{
			// All ten reasons listed here are keys of s_reasonToCommand2, so the dictionary lookup
			// in GetRenbelixCall finds any reason picked from this list.
			eNoComplyReason[] l = new eNoComplyReason[]
			{
				eNoComplyReason.Busy,
				eNoComplyReason.ChUnable,
				eNoComplyReason.Congestion,
				eNoComplyReason.EquipDis,
				eNoComplyReason.MdUnable,
				eNoComplyReason.NoOp,
				eNoComplyReason.NoReason,
				eNoComplyReason.OpUnav,
				eNoComplyReason.QueueInd,
				eNoComplyReason.StBarred
			};

			s_ListeNoComplyReasonType = new List<ComboItem<eNoComplyReason>>();
			foreach (eNoComplyReason e in l)
			{
				AddToList<eNoComplyReason>(s_ListeNoComplyReasonType, e, e.GetName());
			}
		} // CreateNoComplyReasonList

		/// <summary>
		/// Maps a call type to the panels it needs; built by CreateCtrlVisibleDict and read only by
		/// ShowAndHideControls.
		/// </summary>
		private static Dictionary<eRenbelixCallTyp, eCtrlVisibile> s_ctrlVisibleDict;

		/// <summary>
		/// Read forward in GetRenbelixCall to turn the chosen reason into Command2, and searched by
		/// value in SetRenbelixCall for the reverse. The values must stay distinct, since the
		/// reverse search stops at the first match.
		/// </summary>
		private static readonly Dictionary<eNoComplyReason, TeleCommand2> s_reasonToCommand2 = new Dictionary<eNoComplyReason, TeleCommand2>
		{
			{ eNoComplyReason.NoReason,		TeleCommand2.NoReason },
			{ eNoComplyReason.Congestion,	TeleCommand2.Congestion },
			{ eNoComplyReason.Busy,			TeleCommand2.Busy },
			{ eNoComplyReason.QueueInd,		TeleCommand2.Queue },
			{ eNoComplyReason.StBarred,		TeleCommand2.StationBarred },
			{ eNoComplyReason.NoOp,			TeleCommand2.NoOperater },
			{ eNoComplyReason.OpUnav,		TeleCommand2.TemporaryUnavailable },
			{ eNoComplyReason.EquipDis,		TeleCommand2.EquipmentDisabled },
			{ eNoComplyReason.ChUnable,		TeleCommand2.ChannelUnable },
			{ eNoComplyReason.MdUnable,		TeleCommand2.ModeUnable }
		};

		private static void CreateCtrlVisibleDict()
		{
			s_ctrlVisibleDict = new Dictionary<eRenbelixCallTyp, eCtrlVisibile>();

			// For example, IndividualACKN adds IndAckn and NoComplyReason to the Individual set,
			// so those two panels appear only for that type. Distress has no Prioritaet bit, so
			// the priority panel is hidden for it.
			s_ctrlVisibleDict.Add(eRenbelixCallTyp.AllShipsCall,			eCtrlVisibile.Prioritaet | eCtrlVisibile.Channel | eCtrlVisibile.SenderMMSI | eCtrlVisibile.WorkFrequency);
			s_ctrlVisibleDict.Add(eRenbelixCallTyp.Distress,				eCtrlVisibile.Channel | eCtrlVisibile.SenderMMSI | eCtrlVisibile.DistressMMSI | eCtrlVisibile.DistressType | eCtrlVisibile.Position | eCtrlVisibile.WorkFrequency);
			s_ctrlVisibleDict.Add(eRenbelixCallTyp.DistressACKN,			eCtrlVisibile.Channel | eCtrlVisibile.SenderMMSI | eCtrlVisibile.DistressMMSI | eCtrlVisibile.DistressType | eCtrlVisibile.Position | eCtrlVisibile.WorkFrequency);
			s_ctrlVisibleDict.Add(eRenbelixCallTyp.DistressRelay,		eCtrlVisibile.Channel | eCtrlVisibile.SenderMMSI | eCtrlVisibile.SendToMMSI | eCtrlVisibile.DistressMMSI | eCtrlVisibile.DistressType | eCtrlVisibile.Position | eCtrlVisibile.WorkFrequency);
			s_ctrlVisibleDict.Add(eRenbelixCallTyp.DistressRelayACKN,	eCtrlVisibile.Channel | eCtrlVisibile.SenderMMSI | eCtrlVisibile.SendToMMSI | eCtrlVisibile.DistressMMSI | eCtrlVisibile.DistressType | eCtrlVisibile.Position | eCtrlVisibile.WorkFrequency);
			s_ctrlVisibleDict.Add(eRenbelixCallTyp.GeographicCall,		eCtrlVisibile.Prioritaet | eCtrlVisibile.Channel | eCtrlVisibile.SenderMMSI | eCtrlVisibile.WorkFrequency);
			s_ctrlVisibleDict.Add(eRenbelixCallTyp.GroupCall,			eCtrlVisibile.Prioritaet | eCtrlVisibile.Channel | eCtrlVisibile.SenderMMSI | eCtrlVisibile.SendToMMSI | eCtrlVisibile.WorkFrequency);
			s_ctrlVisibleDict.Add(eRenbelixCallTyp.Individual,			eCtrlVisibile.Prioritaet | eCtrlVisibile.Channel | eCtrlVisibile.SenderMMSI | eCtrlVisibile.SendToMMSI | eCtrlVisibile.WorkFrequency);
			s_ctrlVisibleDict.Add(eRenbelixCallTyp.IndividualACKN,		eCtrlVisibile.Prioritaet | eCtrlVisibile.Channel | eCtrlVisibile.SenderMMSI | eCtrlVisibile.SendToMMSI | eCtrlVisibile.IndAckn | eCtrlVisibile.NoComplyReason | eCtrlVisibile.WorkFrequency);
			s_ctrlVisibleDict.Add(eRenbelixCallTyp.PollingRequest,		eCtrlVisibile.Channel | eCtrlVisibile.SenderMMSI | eCtrlVisibile.SendToMMSI | eCtrlVisibile.WorkFrequency);
			s_ctrlVisibleDict.Add(eRenbelixCallTyp.PollingRequestAckn,	eCtrlVisibile.Channel | eCtrlVisibile.SenderMMSI | eCtrlVisibile.SendToMMSI | eCtrlVisibile.WorkFrequency);
			s_ctrlVisibleDict.Add(eRenbelixCallTyp.PositionReport,		eCtrlVisibile.Channel | eCtrlVisibile.SenderMMSI | eCtrlVisibile.SendToMMSI | eCtrlVisibile.Position | eCtrlVisibile.WorkFrequency);
			s_ctrlVisibleDict.Add(eRenbelixCallTyp.Test,					eCtrlVisibile.Channel | eCtrlVisibile.SenderMMSI | eCtrlVisibile.SendToMMSI | eCtrlVisibile.WorkFrequency);
			s_ctrlVisibleDict.Add(eRenbelixCallTyp.TestAckn,				eCtrlVisibile.Channel | eCtrlVisibile.SenderMMSI | eCtrlVisibile.SendToMMSI | eCtrlVisibile.WorkFrequency);
			s_ctrlVisibleDict.Add(eRenbelixCallTyp.PositionReportAckn,	eCtrlVisibile.Channel | eCtrlVisibile.SenderMMSI | eCtrlVisibile.SendToMMSI | eCtrlVisibile.Position | eCtrlVisibile.WorkFrequency);
			s_ctrlVisibleDict.Add(eRenbelixCallTyp.PositionRequest,		eCtrlVisibile.Channel | eCtrlVisibile.SenderMMSI | eCtrlVisibile.SendToMMSI | eCtrlVisibile.WorkFrequency);
			s_ctrlVisibleDict.Add(eRenbelixCallTyp.PositionRequestAckn,	eCtrlVisibile.Channel | eCtrlVisibile.SenderMMSI | eCtrlVisibile.SendToMMSI | eCtrlVisibile.Position | eCtrlVisibile.WorkFrequency);
		} // CreateCtrlVisibleDict


		/// <summary>
		/// Preset entries of the frequency combo in kHz. Text in this form, such as 2187.5, is what
		/// GetFrequencyHz parses back to 2187500 Hz.
		/// </summary>
		private static readonly string[] RenbelixFrequenciesKhz =
		{
			"2177",
			"2187.5",
			"4207.5",
			"6312",
			"8414.5",
			"12577",
			"16804.5"
		};

		#region CTOR
		/// <summary>
		/// Runs once before any instance is made, so the lists and the visibility table exist when
		/// the instance constructor binds combos and calls ShowAndHideControls. ShowAndHideControls
		/// reads the table without a null check.
		/// </summary>
		static GwKwRenbelixCallEditControl()
		{
			CreateRenbelixCallList();
			CreateRenbelixPriorityList();
			CreateRenbelixIndAcknList();
			CreateDistressAcknList();
			CreateNoComplyReasonList();

			CreateCtrlVisibleDict();
		} // cctor

		public GwKwRenbelixCallEditControl()
		{
			InitializeComponent();

			// Assigned after InitializeComponent, which creates the combo controls.
			this.cmbRenbelixCallType.DataSource = s_ListeRenbelixCallType;
			this.cmbDistressType.DataSource = s_ListeDistressNatureType;
			this.cmbPriority.DataSource = s_ListePriorityType;
			this.cmbIndAckn.DataSource = s_ListeIndAckn;
			this.cmbNoComplyReason.DataSource = s_ListeNoComplyReasonType;
			this.cmbRenbelixFrequency.DataSource = RenbelixFrequenciesKhz;

			// The second call sets the final state, so a new control starts with the AllShipsCall
			// panel set.
			ShowAndHideControls(eRenbelixCallTyp.Distress);
			ShowAndHideControls(eRenbelixCallTyp.AllShipsCall);
		} // CTOR
		#endregion

		#region private methods
		private void ShowAndHideControls(eRenbelixCallTyp a_callType)
		{
			eCtrlVisibile visibility;
			// In design mode every panel is shown regardless of call type.
			if (this.DesignMode)
			{
				visibility = eCtrlVisibile.All;
			}
			else
			{
				// A call type with no entry leaves visibility at None, which hides every panel.
				s_ctrlVisibleDict.TryGetValue(a_callType, out visibility);
			}

			panelAckn.Visible = (visibility & eCtrlVisibile.IndAckn) != 0;
			panelChannel.Visible = (visibility & eCtrlVisibile.Channel) != 0;
			panelWorkFrequency.Visible = (visibility & eCtrlVisibile.WorkFrequency) != 0;
			panelDistressMMSI.Visible = (visibility & eCtrlVisibile.DistressMMSI) != 0;
			panelDistressType.Visible = (visibility & eCtrlVisibile.DistressType) != 0;
			panelNoComplyReason.Visible = (visibility & eCtrlVisibile.NoComplyReason) != 0;
			panelPosition.Visible = (visibility & eCtrlVisibile.Position) != 0;
			panelPriority.Visible = (visibility & eCtrlVisibile.Prioritaet) != 0;
			panelSenderMMSI.Visible = (visibility & eCtrlVisibile.SenderMMSI) != 0;
			panelSendToMMSI.Visible = (visibility & eCtrlVisibile.SendToMMSI) != 0;
		} // ShowAndHideControls

		private static string FrequencyToKhzText(int a_frequencyHz)
		{
			// Converts Hz to kHz with at most three decimals, no trailing zeros and a dot
			// separator whatever the culture: 2187500 gives "2187.5", 2177000 gives "2177".
			return (a_frequencyHz / 1000.0).ToString("0.###", System.Globalization.CultureInfo.InvariantCulture);
		} // FrequencyToKhzText

		private static int GetFrequencyHz(ComboBox a_comboBox, int a_default)
		{
			double l_khz;
			// A comma is turned into a dot before the invariant parse, so "2187,5" and "2187.5"
			// both give 2187.5 kHz. Empty, unparsable, zero or negative text falls back to
			// a_default.
			if (double.TryParse(a_comboBox.Text.Trim().Replace(',', '.'), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out l_khz) && l_khz > 0)
			{
				// Rounded to whole Hz: 8414.5 kHz gives 8414500.
				return (int)Math.Round(l_khz * 1000.0);
			}

			return a_default;
		} // GetFrequencyHz
		#endregion


		public void SetRenbelixCall(GwKwRenbelixCall a_renbelixCall)
		{
			// Any exception is logged and swallowed. Controls set before the failing step keep
			// their new values, and later ones keep their old values.
			try
			{
				this.cmbRenbelixCallType.SelectedValue = a_renbelixCall.CallType;
				this.mmsiSender.SetMMSI(a_renbelixCall.Sender);
				this.mmsiSendTo.SetMMSI(a_renbelixCall.Destination);
				this.cmbPriority.SelectedValue = a_renbelixCall.Priority;
				this.cmbRenbelixFrequency.Text = FrequencyToKhzText(a_renbelixCall.TxRenbelixFrequency);
				this.cmbRxWorkFrequency.Text = FrequencyToKhzText(a_renbelixCall.RxWorkFrequency);
				this.cmbTxWorkFrequency.Text = FrequencyToKhzText(a_renbelixCall.TxWorkFrequency);

				// Acknowledgement fields are loaded only for IndividualACKN; for other types the
				// IndAckn and no-comply combos keep their earlier selection.
				if (a_renbelixCall.CallType == eRenbelixCallTyp.IndividualACKN)
				{
					if (a_renbelixCall.Command2 == TeleCommand2.AbleToComply)
					{
						this.cmbIndAckn.SelectedValue = eIndAckn.Able;
					}
					else
					{
						this.cmbIndAckn.SelectedValue = eIndAckn.Unable;

						// Reverse lookup by value; if Command2 matches no reason,
						// cmbNoComplyReason keeps its earlier selection.
						foreach (var e in s_reasonToCommand2)
						{
							if (e.Value == a_renbelixCall.Command2)
							{
								this.cmbNoComplyReason.SelectedValue = e.Key;
								break;
							}
						}
					}
				}

				var l_pos = a_renbelixCall.Position;
				this.positionControl.SetPosition(l_pos);
				this.timePosition.Time = l_pos.Zeit;
				// When chkEmptyPosition_CheckedChanged is attached, checking this disables
				// position and time input for an empty position.
				this.chkEmptyPosition.Checked = l_pos.IsEmpty;

				this.mmsiDistress.SetMMSI(a_renbelixCall.DistressMmsi);
				this.cmbDistressType.SelectedValue = a_renbelixCall.DistressNature;
			}
			catch(Exception ex)
			{
				Log.InfoFormat("GwKwRenbelixCallEditControl.SetRenbelixCall: {0}", ex);
			}
		} // SetRenbelixCall

		public GwKwRenbelixCall GetRenbelixCall()
		{
			// Unlike SetRenbelixCall, failures are logged and then rethrown, so a caller never
			// receives a half-filled call.
			try
			{
				eRenbelixCallTyp l_callTyp = (eRenbelixCallTyp)(cmbRenbelixCallType.SelectedValue);
				// Starts from the creator's call for the chosen type, here with GetMmsiInd where
				// CreateNewCall uses GetMmsi. The fields below then overwrite it.
				GwKwRenbelixCall l_renbelixCall = GwKwRenbelixCallCreator.GetRenbelixCall(l_callTyp, GwKwRenbelixCallCreator.GetMmsiInd());

				l_renbelixCall.CallType = l_callTyp;
				l_renbelixCall.Sender = this.mmsiSender.GetMMSI();
				l_renbelixCall.Destination = this.mmsiSendTo.GetMMSI();
				l_renbelixCall.Priority = (ePriority)(cmbPriority.SelectedValue);

				// Command2 is set only for IndividualACKN; other types keep whatever the creator
				// gave.
				if (l_callTyp == eRenbelixCallTyp.IndividualACKN)
				{
					if ((eIndAckn)cmbIndAckn.SelectedValue == eIndAckn.Able)
					{
						l_renbelixCall.Command2 = TeleCommand2.AbleToComply;
					}
					else
					{
						// The indexer throws if the reason is not a key; every reason in the combo
						// list is one.
						l_renbelixCall.Command2 = s_reasonToCommand2[(eNoComplyReason)cmbNoComplyReason.SelectedValue];
					}
				}

				if (this.chkEmptyPosition.Checked)
				{
					// An empty position carries no time. The time control is read only in the else
					// branch, where a null Time makes .Value throw, and that exception is
					// rethrown.
					l_renbelixCall.Position = new Position();
				}
				else
				{
					Position l_Pos = this.positionControl.GetPosition();
					l_Pos.Zeit = this.timePosition.Time.Value;
					l_renbelixCall.Position = l_Pos;
				}

				l_renbelixCall.DistressMmsi = this.mmsiDistress.GetMMSI();

				l_renbelixCall.DistressNature = (eDistressNature)(this.cmbDistressType.SelectedValue);

				// Runs before the combos are read, so the frequencies it sets on the call become
				// the fallbacks for blank or invalid combo text.
				GwKwRenbelixCallCreator.SetFrequencies(l_renbelixCall);

				// One combo feeds both the Tx and Rx call frequency.
				int l_renbelixFrequency = GetFrequencyHz(this.cmbRenbelixFrequency, l_renbelixCall.TxRenbelixFrequency);
				l_renbelixCall.TxRenbelixFrequency = l_renbelixFrequency;
				l_renbelixCall.RxRenbelixFrequency = l_renbelixFrequency;
				l_renbelixCall.RxWorkFrequency = GetFrequencyHz(this.cmbRxWorkFrequency, l_renbelixCall.RxWorkFrequency);
				l_renbelixCall.TxWorkFrequency = GetFrequencyHz(this.cmbTxWorkFrequency, l_renbelixCall.TxWorkFrequency);

				return l_renbelixCall;
			}
			catch (Exception ex)
			{
				Log.InfoFormat("GwKwRenbelixCallEditControl.GetRenbelixCall: {0}", ex);
				throw;
			}
		} // GetRenbelixCall
		#region Events
		private void cmbRenbelixCallType_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The pattern match skips a null or non-ComboItem selection, so panels change only
			// when a real item is selected.
			if (this.cmbRenbelixCallType.SelectedItem is ComboItem<eRenbelixCallTyp> l_comboItem)
			{
				ShowAndHideControls(l_comboItem.Value);
			}
		}

		private void chkEmptyPosition_CheckedChanged(object sender, EventArgs e)
		{
			// Checked means an empty position, so position and time input are disabled;
			// GetRenbelixCall then ignores them.
			this.positionControl.Enabled = !this.chkEmptyPosition.Checked;
			this.timePosition.Enabled = !this.chkEmptyPosition.Checked;
		}

		#endregion

		private void RenbelixCallEditControl_Load(object sender, EventArgs e)
		{

		}

		private void buttonCreateNew_Click(object sender, EventArgs e)
		{
			CreateNewCall();
		}

		/// <summary>
		/// Replaces the displayed values with a fresh call of the selected type. Only fields that
		/// SetRenbelixCall writes are reset, and the type stays as selected.
		/// </summary>
		private void CreateNewCall()
		{
			eRenbelixCallTyp l_callTyp = (eRenbelixCallTyp)(cmbRenbelixCallType.SelectedValue);
			GwKwRenbelixCall l_renbelixCall = GwKwRenbelixCallCreator.GetRenbelixCall(l_callTyp, GwKwRenbelixCallCreator.GetMmsi());

			l_renbelixCall.CallType = l_callTyp;

			SetRenbelixCall(l_renbelixCall);
		} // CreateNewCall
	} // class GwKwRenbelixCallEditControl
} // namespace
