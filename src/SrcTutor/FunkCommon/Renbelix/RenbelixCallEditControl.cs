/*
 * Provides a WinForms editor for one RENBELIX call: a call-type dropdown plus panels for priority,
 * channel, sender, receiver and distress MMSIs, distress nature, acknowledgement, no-comply reason
 * and position with time. Static item lists and a table of visibility flags are built once in the
 * static constructor and shared by all instances; the lists feed the combo boxes, and the table
 * decides which panels show for each call type. Choosing a type in the dropdown reruns that
 * visibility step. SetRenbelixCall copies a call into the inputs, and GetRenbelixCall builds a new
 * call of the selected type through RenbelixCallCreator and fills it from the inputs. The
 * create-new button joins the two by loading a freshly created call.
 */
using CommonLib.Log;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MisaTor;
using FunkCommon.Sprechfunk;

namespace FunkCommon.Renbelix
{
    /// <summary>
    /// Keeps no call object of its own; the child controls are its only state, and calls enter and
    /// leave only through SetRenbelixCall and GetRenbelixCall.
    /// </summary>
    public class RenbelixCallEditControl : UserControl
    {
        #region Variables
        #region Static Fields
        /// <summary>
        /// Klassenspezifisches Log
        /// </summary>
        private static readonly ILog Log = LogManager.GetLogger("FunkCommon.Renbelix.RenbelixCallEditControl");

        #endregion

        #region Fields
        /// <summary>
        /// Item lists are static, so every instance binds its combo boxes to the same list objects.
        /// List order is the order shown in the dropdown.
        /// </summary>
        private static List<ComboItem<eRenbelixCallTyp>> s_ListeRenbelixCallType;
        private static List<ComboItem<ePriority>> s_ListePriorityType;
        private static List<ComboItem<eIndAckn>> s_ListeIndAckn;
        private static List<ComboItem<eDistressNature>> s_ListeDistressNatureType;
        private static List<ComboItem<eNoComplyReason>> s_ListeNoComplyReasonType;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel;
        private System.Windows.Forms.Panel panelPriority;
        protected System.Windows.Forms.ComboBox cmbPriority;
        private System.Windows.Forms.Panel panelChannel;
        private FunkCommon.Sprechfunk.ChannelUpDownControl numChannel;
        private System.Windows.Forms.Panel panelSenderMMSI;
        private MisaTor.MMSIEditControl mmsiSender;
        private System.Windows.Forms.Panel panelSendToMMSI;
        private MisaTor.MMSIEditControl mmsiSendTo;
        private System.Windows.Forms.Panel panelDistressMMSI;
        private MisaTor.MMSIEditControl mmsiDistress;
        private System.Windows.Forms.Panel panelDistressType;
        protected System.Windows.Forms.ComboBox cmbDistressType;
        private System.Windows.Forms.Panel panelAckn;
        protected System.Windows.Forms.ComboBox cmbIndAckn;
        private System.Windows.Forms.Panel panelNoComplyReason;
        protected System.Windows.Forms.ComboBox cmbNoComplyReason;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button buttonCreateNew;
        protected System.Windows.Forms.ComboBox cmbRenbelixCallType;
        private System.Windows.Forms.Panel panelPosition;
        private PositionEditControl positionControl;
        private System.Windows.Forms.CheckBox chkEmptyPosition;
        private MisaTor.TimeEditControl timePosition;
        #endregion

        #region Nested Types

        #region Enums

        /// <summary>
        /// Each bit stands for one panel, so a call type's set of panels is one OR-ed value. All is
        /// 0x1ff = 511, the sum of the nine bits 1 through 256.
        /// </summary>
        [Flags]
        private enum eCtrlVisibile
        {
            None = 0,
            Prioritaet = 1,
            Channel = 2,
            SenderMMSI = 4,
            SendToMMSI = 8,
            DistressMMSI = 16,
            DistressType = 32,
            IndAckn = 64,
            NoComplyReason = 128,
            Position = 256,
            All = 0x1ff
        }
        #endregion
        #region Dictionaries
        /// <summary>
        /// Maps each call type to the panels it needs; ShowAndHideControls reads it, and a type
        /// without an entry gets None, which hides every panel.
        /// </summary>
        private static Dictionary<eRenbelixCallTyp, eCtrlVisibile> s_ctrlVisibleDict;
        #endregion

        #region Private Types

        /// <summary>
        /// Hilfsklasse für die Listen
        /// </summary>
        private class ComboItem<eRenbelixCallTyp>
        {
            #region Properties
            public string Name { get; set; }
            public eRenbelixCallTyp Value { get; set; }
            #endregion
        }
        #endregion

        #endregion
        #endregion
        #region Konstruktoren und Destruktor
        /// <summary>
        /// Runs once, before the first instance is built, so the lists and the table already exist
        /// when the instance constructor binds them.
        /// </summary>
        static RenbelixCallEditControl()
        {
            CreateRenbelixCallList();
            CreateRenbelixPriorityList();
            CreateRenbelixIndAcknList();
            CreateDistressAcknList();
            CreateNoComplyReasonList();
            CreateCtrlVisibleDict();
        }

        public RenbelixCallEditControl()
        {
            InitializeComponent();

            // Binding needs the static lists filled; SelectedValue on these combo boxes then
            // yields the enum value of the chosen item.
            cmbRenbelixCallType.DataSource = s_ListeRenbelixCallType;
            cmbDistressType.DataSource = s_ListeDistressNatureType;
            cmbPriority.DataSource = s_ListePriorityType;
            cmbIndAckn.DataSource = s_ListeIndAckn;
            cmbNoComplyReason.DataSource = s_ListeNoComplyReasonType;

            // The last call decides the starting layout, so a new control opens with the
            // AllShipsCall panels: priority, channel and sender MMSI.
            ShowAndHideControls(eRenbelixCallTyp.Distress);
            ShowAndHideControls(eRenbelixCallTyp.AllShipsCall);
        }
        #endregion
        #region Methods

        #region Static Methods
        /// <summary>
        /// Wraps an enum value and its display text in a ComboItem and appends it, keeping
        /// insertion order.
        /// </summary>
        private static void AddToList<T>(List<ComboItem<T>> a_list, T a_type, string a_name)
        {
            a_list.Add(new ComboItem<T>()
            {
                Name = a_name,
                Value = a_type
            });
        }

        /// <summary>
        /// Every type listed here also has an entry in s_ctrlVisibleDict, so any type the user
        /// picks maps to a panel set; a type added here without a table entry would hide all
        /// panels.
        /// </summary>
        private static void CreateRenbelixCallList()
        {
            eRenbelixCallTyp[] l = new eRenbelixCallTyp[]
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
            };

            s_ListeRenbelixCallType = new List<ComboItem<eRenbelixCallTyp>>();
            foreach (var item in l)
            {
                // Display text comes from the GetName extension of the enum value.
                AddToList(s_ListeRenbelixCallType, item, item.GetName());
            }
        }

        /// <summary>
        /// Priorities are listed from Routine up to Distress, and the dropdown shows them in that
        /// order.
        /// </summary>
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
            foreach (var item in l)
            {
                AddToList(s_ListePriorityType, item, item.GetName());
            }
        }

        private static void CreateRenbelixIndAcknList()
        {
            eIndAckn[] l = new eIndAckn[] 
            {
                eIndAckn.Able,
                eIndAckn.Unable
            };

            s_ListeIndAckn = new List<ComboItem<eIndAckn>>();
            foreach (var item in l)
            {
                AddToList(s_ListeIndAckn, item, item.GetName());
            }
        }

        /// <summary>
        /// Fills the distress-nature list shown in cmbDistressType.
        /// </summary>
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
            foreach (var item in l)
            {
                AddToList(s_ListeDistressNatureType, item, item.GetName());
            }
        }

        /// <summary>
        /// Fills the reason list shown in cmbNoComplyReason, which only the IndividualACKN layout
        /// makes visible.
        /// </summary>
        private static void CreateNoComplyReasonList()
        {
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
            foreach (var item in l)
            {
                AddToList(s_ListeNoComplyReasonType, item, item.GetName());
            }
        }

        /// <summary>
        /// Add throws on a duplicate key, so each call type may appear only once in this table.
        /// </summary>
        private static void CreateCtrlVisibleDict()
        {
            s_ctrlVisibleDict = new Dictionary<eRenbelixCallTyp, eCtrlVisibile>();

            s_ctrlVisibleDict.Add(eRenbelixCallTyp.AllShipsCall, eCtrlVisibile.Prioritaet | eCtrlVisibile.Channel |
                                                            eCtrlVisibile.SenderMMSI);

            // None of the four distress types shows the priority panel, and each of them shows
            // position and distress data.
            s_ctrlVisibleDict.Add(eRenbelixCallTyp.Distress, eCtrlVisibile.Channel | eCtrlVisibile.SenderMMSI |
                                                            eCtrlVisibile.DistressMMSI | eCtrlVisibile.DistressType |
                                                            eCtrlVisibile.Position);

            s_ctrlVisibleDict.Add(eRenbelixCallTyp.DistressACKN, eCtrlVisibile.Channel | eCtrlVisibile.SenderMMSI |
                                                            eCtrlVisibile.DistressMMSI | eCtrlVisibile.DistressType |
                                                            eCtrlVisibile.Position);

            s_ctrlVisibleDict.Add(eRenbelixCallTyp.DistressRelay, eCtrlVisibile.Channel | eCtrlVisibile.SenderMMSI |
                                                            eCtrlVisibile.SendToMMSI | eCtrlVisibile.DistressMMSI |
                                                            eCtrlVisibile.DistressType | eCtrlVisibile.Position);

            s_ctrlVisibleDict.Add(eRenbelixCallTyp.DistressRelayACKN, eCtrlVisibile.Channel | eCtrlVisibile.SenderMMSI |
                                                            eCtrlVisibile.SendToMMSI | eCtrlVisibile.DistressMMSI |
                                                            eCtrlVisibile.DistressType | eCtrlVisibile.Position);

            s_ctrlVisibleDict.Add(eRenbelixCallTyp.GeographicCall, eCtrlVisibile.Prioritaet | eCtrlVisibile.Channel |
                                                            eCtrlVisibile.SenderMMSI);

            s_ctrlVisibleDict.Add(eRenbelixCallTyp.GroupCall, eCtrlVisibile.Prioritaet | eCtrlVisibile.Channel |
                                                            eCtrlVisibile.SenderMMSI | eCtrlVisibile.SendToMMSI);

            s_ctrlVisibleDict.Add(eRenbelixCallTyp.Individual, eCtrlVisibile.Prioritaet | eCtrlVisibile.Channel |
                                                            eCtrlVisibile.SenderMMSI | eCtrlVisibile.SendToMMSI);

            // IndividualACKN is the only type showing the answer and reason panels; its value is
            // 1|2|4|8|64|128 = 207.
            s_ctrlVisibleDict.Add(eRenbelixCallTyp.IndividualACKN, eCtrlVisibile.Prioritaet | eCtrlVisibile.Channel |
                                                            eCtrlVisibile.SenderMMSI | eCtrlVisibile.SendToMMSI |
                                                            eCtrlVisibile.IndAckn | eCtrlVisibile.NoComplyReason);

            // Polling and position types show no channel or priority panel. Of the position types,
            // PositionRequest alone has no position panel.
            s_ctrlVisibleDict.Add(eRenbelixCallTyp.PollingRequest, eCtrlVisibile.SenderMMSI | eCtrlVisibile.SendToMMSI);

            s_ctrlVisibleDict.Add(eRenbelixCallTyp.PollingRequestAckn, eCtrlVisibile.SenderMMSI | eCtrlVisibile.SendToMMSI);

            s_ctrlVisibleDict.Add(eRenbelixCallTyp.PositionReport, eCtrlVisibile.SenderMMSI | eCtrlVisibile.SendToMMSI
                                                            | eCtrlVisibile.Position);

            s_ctrlVisibleDict.Add(eRenbelixCallTyp.PositionReportAckn, eCtrlVisibile.SenderMMSI | eCtrlVisibile.SendToMMSI
                                                            | eCtrlVisibile.Position);

            s_ctrlVisibleDict.Add(eRenbelixCallTyp.PositionRequest, eCtrlVisibile.SenderMMSI | eCtrlVisibile.SendToMMSI);

            s_ctrlVisibleDict.Add(eRenbelixCallTyp.PositionRequestAckn, eCtrlVisibile.SenderMMSI | eCtrlVisibile.SendToMMSI
                                                            | eCtrlVisibile.Position);
        }
       
        #endregion
      
        #region Startup
        #endregion
       
        #region Instance Methods
       
        /// <summary>
        /// Sets each of the nine panels' Visible from one bit of the type's flag value. Visibility
        /// alone does not change what GetRenbelixCall reads, because that method reads the hidden
        /// inputs too.
        /// </summary>
        private void ShowAndHideControls(eRenbelixCallTyp a_callType)
        {
            eCtrlVisibile visible;

            // In the designer all panels stay visible so each can be laid out; at run time the
            // table decides.
            if (DesignMode)
                visible = eCtrlVisibile.All;
            else
                s_ctrlVisibleDict.TryGetValue(a_callType, out visible);

            panelAckn.Visible = (visible & eCtrlVisibile.IndAckn) != 0;
            panelChannel.Visible = (visible & eCtrlVisibile.Channel) != 0;
            panelDistressMMSI.Visible = (visible & eCtrlVisibile.DistressMMSI) != 0;
            panelDistressType.Visible = (visible & eCtrlVisibile.DistressType) != 0;
            panelNoComplyReason.Visible = (visible & eCtrlVisibile.NoComplyReason) != 0;
            panelPosition.Visible = (visible & eCtrlVisibile.Position) != 0;
            panelPriority.Visible = (visible & eCtrlVisibile.Prioritaet) != 0;
            panelSenderMMSI.Visible = (visible & eCtrlVisibile.SenderMMSI) != 0;
            panelSendToMMSI.Visible = (visible & eCtrlVisibile.SendToMMSI) != 0;
        }

        /// <summary>
        /// Copies the shared fields first, then the fields of each subtype the call matches; the
        /// three type checks are independent, so a call matching more than one fills every matching
        /// group.
        /// </summary>
        public void SetRenbelixCall(RenbelixCall a_renbelixCall)
        {
            try
            {
                // Setting the type first raises SelectedIndexChanged, which switches the panels to
                // this call type before the fields are filled.
                cmbRenbelixCallType.SelectedValue = a_renbelixCall.Typ;

                mmsiSender.SetMMSI(a_renbelixCall.MmsiSender);
                mmsiSendTo.SetMMSI(a_renbelixCall.MmsiEmpfaenger);

                cmbPriority.SelectedValue = a_renbelixCall.Priority;

                numChannel.Value = a_renbelixCall.Channel;

                if (a_renbelixCall is CallIndividualAckn)
                {
                    var l_renbelixCall = a_renbelixCall as CallIndividualAckn;

                    cmbIndAckn.SelectedValue = l_renbelixCall.Ackn;
                    cmbNoComplyReason.SelectedValue = l_renbelixCall.Reason;
                }

                if (a_renbelixCall is RenbelixCallPosition)
                {
                    var l_renbelixCall = a_renbelixCall as RenbelixCallPosition;

                    positionControl.SetPosition(l_renbelixCall.Position);
                    // Position.Zeit carries the time shown next to the coordinates, and
                    // GetRenbelixCall writes timePosition back into it.
                    timePosition.Time = l_renbelixCall.Position.Zeit;

                    // Setting Checked raises CheckedChanged, which enables or disables the
                    // position and time inputs to match an empty position.
                    chkEmptyPosition.Checked = l_renbelixCall.Position.IsEmpty;
                }

                if (a_renbelixCall is CallDistress)
                {
                    var l_renbelixCall = a_renbelixCall as CallDistress;

                    cmbDistressType.SelectedValue = l_renbelixCall.Nature;
                    mmsiDistress.SetMMSI(l_renbelixCall.MmsiDistress);
                }
            }
            catch (Exception l_ex)
            {
                // Errors are only logged, not rethrown, so the inputs keep whatever was filled
                // before the failing step.
                Log.InfoFormat("RenbelixCallEditControl.SetRenbelixCall: {0}", l_ex);
            }
        }

        /// <summary>
        /// Builds a new call instead of changing the one passed to SetRenbelixCall. Every combo box
        /// read here must have a selection, because each SelectedValue is cast to an enum.
        /// </summary>
        public RenbelixCall GetRenbelixCall()
        {
            try
            {
                // The creator receives this MMSI together with the selected type, and the call
                // object it returns is then overwritten field by field from the inputs.
                Mmsi l_mmsiInd = RenbelixCallCreator.GetMmsiInd();

                RenbelixCall l_renbelixCall = RenbelixCallCreator.GetRenbelixCall((eRenbelixCallTyp)cmbRenbelixCallType.SelectedValue, l_mmsiInd);

                // Shared fields are copied even when their panel is hidden for the selected type.
                l_renbelixCall.MmsiSender = mmsiSender.GetMMSI();
                l_renbelixCall.MmsiEmpfaenger = mmsiSendTo.GetMMSI();
                l_renbelixCall.Priority = (ePriority)cmbPriority.SelectedValue;
                l_renbelixCall.Channel = (int)numChannel.Value;


                if (l_renbelixCall is CallIndividualAckn)
                {
                    (l_renbelixCall as CallIndividualAckn).Ackn = (eIndAckn)cmbIndAckn.SelectedValue;
                    (l_renbelixCall as CallIndividualAckn).Reason = (eNoComplyReason)cmbNoComplyReason.SelectedValue;
                }

                if (l_renbelixCall is RenbelixCallPosition)
                {
                    RenbelixCallPosition l_renbelixCallPos = l_renbelixCall as RenbelixCallPosition;

                    // A checked box yields a default Position, and the coordinate and time inputs
                    // are ignored.
                    if (chkEmptyPosition.Checked)
                        l_renbelixCallPos.Position = new Position();
                    else
                    {
                        Position l_pos = positionControl.GetPosition();
                        // timePosition.Time is read through .Value, so it must hold a time
                        // whenever the box is unchecked.
                        l_pos.Zeit = timePosition.Time.Value;

                        l_renbelixCallPos.Position = l_pos;
                    }
                }

                if (l_renbelixCall is CallDistress)
                {
                    (l_renbelixCall as CallDistress).Nature = (eDistressNature)cmbDistressType.SelectedValue;
                    (l_renbelixCall as CallDistress).MmsiDistress = mmsiDistress.GetMMSI();
                }

                return l_renbelixCall;
            }
            catch (Exception l_ex)
            {
                // Unlike SetRenbelixCall, the exception is logged and then rethrown, so callers
                // never get a partly filled call.
                Log.InfoFormat("RenbelixCallEditControl.GetRenbelixCall: {0}", l_ex);
                throw;
            }
        }

        #endregion
      
        #region Eventhandling
        /// <summary>
        /// Reads the value from SelectedItem because SelectedIndexChanged can fire while nothing is
        /// selected; the null check skips that case.
        /// </summary>
        private void cmbRenbelixCallType_SelectedIndexChanged(object sender, EventArgs e)
        {
            var item = cmbRenbelixCallType.SelectedItem as ComboItem<eRenbelixCallTyp>;

            if (item != null)
                ShowAndHideControls(item.Value);
        }

        /// <summary>
        /// The inputs stay disabled while the box is checked, matching GetRenbelixCall, which then
        /// stores an empty Position.
        /// </summary>
        private void chkEmptyPosition_CheckedChanged(object sender, EventArgs e)
        {
            positionControl.Enabled = !chkEmptyPosition.Checked;
            timePosition.Enabled = !chkEmptyPosition.Checked;
        }

        private void RenbelixCallEditControl_Load(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Replaces the shown values with a new call of the selected type.
        /// </summary>
        private void buttonCreateNew_Click(object sender, EventArgs e)
        {
            CreateNewCall();
        }

        #endregion
      
        #region PrivateMethods
        /// <summary>
        /// Uses RenbelixCallCreator.GetMmsi, not the GetMmsiInd that GetRenbelixCall uses, then
        /// loads the result through SetRenbelixCall so the panels and inputs follow the same path
        /// as for an outside call.
        /// </summary>
        private void CreateNewCall()
        {
            Mmsi l_mmsi = RenbelixCallCreator.GetMmsi();

            // The type cast needs cmbRenbelixCallType to have a selection.
            RenbelixCall l_renbelixCall = RenbelixCallCreator.GetRenbelixCall((eRenbelixCallTyp)cmbRenbelixCallType.SelectedValue, l_mmsi);

            SetRenbelixCall(l_renbelixCall);
        }
       
        #endregion
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only components held in components are disposed here; child controls are disposed by
            // base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the child controls. The panels are added to a top-down FlowLayoutPanel in a fixed
        /// order, so a hidden panel takes no space and the panels below move up. Labels are local
        /// variables and cannot be reached from other members.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RenbelixCallEditControl));
            this.flowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.buttonCreateNew = new System.Windows.Forms.Button();
            this.cmbRenbelixCallType = new System.Windows.Forms.ComboBox();
            this.panelPriority = new System.Windows.Forms.Panel();
            this.cmbPriority = new System.Windows.Forms.ComboBox();
            this.panelChannel = new System.Windows.Forms.Panel();
            this.numChannel = new FunkCommon.Sprechfunk.ChannelUpDownControl();
            this.panelSenderMMSI = new System.Windows.Forms.Panel();
            this.mmsiSender = new MisaTor.MMSIEditControl();
            this.panelSendToMMSI = new System.Windows.Forms.Panel();
            this.mmsiSendTo = new MisaTor.MMSIEditControl();
            this.panelDistressMMSI = new System.Windows.Forms.Panel();
            this.mmsiDistress = new MisaTor.MMSIEditControl();
            this.panelDistressType = new System.Windows.Forms.Panel();
            this.cmbDistressType = new System.Windows.Forms.ComboBox();
            this.panelAckn = new System.Windows.Forms.Panel();
            this.cmbIndAckn = new System.Windows.Forms.ComboBox();
            this.panelNoComplyReason = new System.Windows.Forms.Panel();
            this.cmbNoComplyReason = new System.Windows.Forms.ComboBox();
            this.panelPosition = new System.Windows.Forms.Panel();
            this.positionControl = new FunkCommon.Renbelix.PositionEditControl();
            this.chkEmptyPosition = new System.Windows.Forms.CheckBox();
            this.timePosition = new MisaTor.TimeEditControl();
            var lblPriority = new System.Windows.Forms.Label();
            var lblChannel = new System.Windows.Forms.Label();
            var lblMmsiSender = new System.Windows.Forms.Label();
            var lblMmsiSendTo = new System.Windows.Forms.Label();
            var lblMMSIDistress = new System.Windows.Forms.Label();
            var lblDistressType = new System.Windows.Forms.Label();
            var lblIndAckn = new System.Windows.Forms.Label();
            var lblNoComplyReason = new System.Windows.Forms.Label();
            var lblLong = new System.Windows.Forms.Label();
            var lblLat = new System.Windows.Forms.Label();
            var lblPositionAndTime = new System.Windows.Forms.Label();
            var lblCallType = new System.Windows.Forms.Label();
            this.flowLayoutPanel.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panelPriority.SuspendLayout();
            this.panelChannel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numChannel)).BeginInit();
            this.panelSenderMMSI.SuspendLayout();
            this.panelSendToMMSI.SuspendLayout();
            this.panelDistressMMSI.SuspendLayout();
            this.panelDistressType.SuspendLayout();
            this.panelAckn.SuspendLayout();
            this.panelNoComplyReason.SuspendLayout();
            this.panelPosition.SuspendLayout();
            this.SuspendLayout();
            //
            // flowLayoutPanel
            //
            this.flowLayoutPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel.Controls.Add(this.panel1);
            this.flowLayoutPanel.Controls.Add(this.panelPriority);
            this.flowLayoutPanel.Controls.Add(this.panelChannel);
            this.flowLayoutPanel.Controls.Add(this.panelSenderMMSI);
            this.flowLayoutPanel.Controls.Add(this.panelSendToMMSI);
            this.flowLayoutPanel.Controls.Add(this.panelDistressMMSI);
            this.flowLayoutPanel.Controls.Add(this.panelDistressType);
            this.flowLayoutPanel.Controls.Add(this.panelAckn);
            this.flowLayoutPanel.Controls.Add(this.panelNoComplyReason);
            this.flowLayoutPanel.Controls.Add(this.panelPosition);
            this.flowLayoutPanel.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel.Location = new System.Drawing.Point(3, 5);
            this.flowLayoutPanel.Name = "flowLayoutPanel";
            this.flowLayoutPanel.Size = new System.Drawing.Size(285, 412);
            this.flowLayoutPanel.TabIndex = 21;
            //
            // panel1
            //
            this.panel1.Controls.Add(this.buttonCreateNew);
            this.panel1.Controls.Add(lblCallType);
            this.panel1.Controls.Add(this.cmbRenbelixCallType);
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(276, 29);
            this.panel1.TabIndex = 0;
            //
            // buttonCreateNew
            //
            this.buttonCreateNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCreateNew.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonCreateNew.BackgroundImage")));
            this.buttonCreateNew.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.buttonCreateNew.Location = new System.Drawing.Point(246, 0);
            this.buttonCreateNew.Name = "buttonCreateNew";
            this.buttonCreateNew.Size = new System.Drawing.Size(26, 26);
            this.buttonCreateNew.TabIndex = 13;
            this.buttonCreateNew.UseVisualStyleBackColor = true;
            this.buttonCreateNew.Click += new System.EventHandler(this.buttonCreateNew_Click);
            //
            // cmbRenbelixCallType
            //
            this.cmbRenbelixCallType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbRenbelixCallType.DisplayMember = "Name";
            this.cmbRenbelixCallType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRenbelixCallType.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbRenbelixCallType.FormattingEnabled = true;
            this.cmbRenbelixCallType.Location = new System.Drawing.Point(98, 1);
            this.cmbRenbelixCallType.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.cmbRenbelixCallType.Name = "cmbRenbelixCallType";
            this.cmbRenbelixCallType.Size = new System.Drawing.Size(141, 24);
            this.cmbRenbelixCallType.TabIndex = 11;
            this.cmbRenbelixCallType.ValueMember = "Value";
            this.cmbRenbelixCallType.SelectedIndexChanged += new System.EventHandler(this.cmbRenbelixCallType_SelectedIndexChanged);
            //
            // panelPriority
            //
            this.panelPriority.Controls.Add(lblPriority);
            this.panelPriority.Controls.Add(this.cmbPriority);
            this.panelPriority.Location = new System.Drawing.Point(3, 38);
            this.panelPriority.Name = "panelPriority";
            this.panelPriority.Size = new System.Drawing.Size(276, 30);
            this.panelPriority.TabIndex = 3;
            //
            // cmbPriority
            //
            this.cmbPriority.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbPriority.DisplayMember = "Name";
            this.cmbPriority.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPriority.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbPriority.FormattingEnabled = true;
            this.cmbPriority.Location = new System.Drawing.Point(98, 0);
            this.cmbPriority.Name = "cmbPriority";
            this.cmbPriority.Size = new System.Drawing.Size(173, 24);
            this.cmbPriority.TabIndex = 12;
            this.cmbPriority.ValueMember = "Value";
            //
            // panelChannel
            //
            this.panelChannel.Controls.Add(this.numChannel);
            this.panelChannel.Controls.Add(lblChannel);
            this.panelChannel.Location = new System.Drawing.Point(3, 74);
            this.panelChannel.Name = "panelChannel";
            this.panelChannel.Size = new System.Drawing.Size(276, 30);
            this.panelChannel.TabIndex = 4;
            //
            // numChannel
            //
            this.numChannel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numChannel.Location = new System.Drawing.Point(98, 0);
            this.numChannel.Name = "numChannel";
            this.numChannel.Size = new System.Drawing.Size(58, 24);
            this.numChannel.TabIndex = 13;
            //
            // panelSenderMMSI
            //
            this.panelSenderMMSI.Controls.Add(this.mmsiSender);
            this.panelSenderMMSI.Controls.Add(lblMmsiSender);
            this.panelSenderMMSI.Location = new System.Drawing.Point(3, 110);
            this.panelSenderMMSI.Name = "panelSenderMMSI";
            this.panelSenderMMSI.Size = new System.Drawing.Size(276, 30);
            this.panelSenderMMSI.TabIndex = 5;
            //
            // mmsiSender
            //
            this.mmsiSender.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mmsiSender.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.mmsiSender.Location = new System.Drawing.Point(98, 0);
            this.mmsiSender.Margin = new System.Windows.Forms.Padding(0);
            this.mmsiSender.Mask = "000000000";
            this.mmsiSender.Name = "mmsiSender";
            this.mmsiSender.PromptChar = '0';
            this.mmsiSender.ResetOnPrompt = false;
            this.mmsiSender.ResetOnSpace = false;
            this.mmsiSender.Size = new System.Drawing.Size(80, 24);
            this.mmsiSender.TabIndex = 20;
            this.mmsiSender.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // panelSendToMMSI
            //
            this.panelSendToMMSI.Controls.Add(this.mmsiSendTo);
            this.panelSendToMMSI.Controls.Add(lblMmsiSendTo);
            this.panelSendToMMSI.Location = new System.Drawing.Point(3, 146);
            this.panelSendToMMSI.Name = "panelSendToMMSI";
            this.panelSendToMMSI.Size = new System.Drawing.Size(276, 30);
            this.panelSendToMMSI.TabIndex = 6;
            //
            // mmsiSendTo
            //
            this.mmsiSendTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mmsiSendTo.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.mmsiSendTo.Location = new System.Drawing.Point(98, 0);
            this.mmsiSendTo.Margin = new System.Windows.Forms.Padding(0);
            this.mmsiSendTo.Mask = "000000000";
            this.mmsiSendTo.Name = "mmsiSendTo";
            this.mmsiSendTo.PromptChar = '0';
            this.mmsiSendTo.ResetOnPrompt = false;
            this.mmsiSendTo.ResetOnSpace = false;
            this.mmsiSendTo.Size = new System.Drawing.Size(80, 24);
            this.mmsiSendTo.TabIndex = 20;
            this.mmsiSendTo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // panelDistressMMSI
            //
            this.panelDistressMMSI.Controls.Add(this.mmsiDistress);
            this.panelDistressMMSI.Controls.Add(lblMMSIDistress);
            this.panelDistressMMSI.Location = new System.Drawing.Point(3, 182);
            this.panelDistressMMSI.Name = "panelDistressMMSI";
            this.panelDistressMMSI.Size = new System.Drawing.Size(276, 30);
            this.panelDistressMMSI.TabIndex = 7;
            //
            // mmsiDistress
            //
            this.mmsiDistress.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mmsiDistress.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.mmsiDistress.Location = new System.Drawing.Point(98, 0);
            this.mmsiDistress.Margin = new System.Windows.Forms.Padding(0);
            this.mmsiDistress.Mask = "000000000";
            this.mmsiDistress.Name = "mmsiDistress";
            this.mmsiDistress.PromptChar = '0';
            this.mmsiDistress.ResetOnPrompt = false;
            this.mmsiDistress.ResetOnSpace = false;
            this.mmsiDistress.Size = new System.Drawing.Size(80, 24);
            this.mmsiDistress.TabIndex = 23;
            this.mmsiDistress.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // panelDistressType
            //
            this.panelDistressType.Controls.Add(lblDistressType);
            this.panelDistressType.Controls.Add(this.cmbDistressType);
            this.panelDistressType.Location = new System.Drawing.Point(3, 218);
            this.panelDistressType.Name = "panelDistressType";
            this.panelDistressType.Size = new System.Drawing.Size(276, 30);
            this.panelDistressType.TabIndex = 8;
            //
            // cmbDistressType
            //
            this.cmbDistressType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbDistressType.DisplayMember = "Name";
            this.cmbDistressType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDistressType.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbDistressType.FormattingEnabled = true;
            this.cmbDistressType.Location = new System.Drawing.Point(98, 0);
            this.cmbDistressType.Name = "cmbDistressType";
            this.cmbDistressType.Size = new System.Drawing.Size(173, 24);
            this.cmbDistressType.TabIndex = 10;
            this.cmbDistressType.ValueMember = "Value";
            //
            // panelAckn
            //
            this.panelAckn.Controls.Add(lblIndAckn);
            this.panelAckn.Controls.Add(this.cmbIndAckn);
            this.panelAckn.Location = new System.Drawing.Point(3, 254);
            this.panelAckn.Name = "panelAckn";
            this.panelAckn.Size = new System.Drawing.Size(276, 30);
            this.panelAckn.TabIndex = 9;
            //
            // cmbIndAckn
            //
            this.cmbIndAckn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbIndAckn.DisplayMember = "Name";
            this.cmbIndAckn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIndAckn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbIndAckn.FormattingEnabled = true;
            this.cmbIndAckn.Location = new System.Drawing.Point(98, 3);
            this.cmbIndAckn.Name = "cmbIndAckn";
            this.cmbIndAckn.Size = new System.Drawing.Size(173, 24);
            this.cmbIndAckn.TabIndex = 16;
            this.cmbIndAckn.ValueMember = "Value";
            //
            // panelNoComplyReason
            //
            this.panelNoComplyReason.Controls.Add(lblNoComplyReason);
            this.panelNoComplyReason.Controls.Add(this.cmbNoComplyReason);
            this.panelNoComplyReason.Location = new System.Drawing.Point(3, 290);
            this.panelNoComplyReason.Name = "panelNoComplyReason";
            this.panelNoComplyReason.Size = new System.Drawing.Size(276, 30);
            this.panelNoComplyReason.TabIndex = 10;
            //
            // cmbNoComplyReason
            //
            this.cmbNoComplyReason.DisplayMember = "Name";
            this.cmbNoComplyReason.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNoComplyReason.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbNoComplyReason.FormattingEnabled = true;
            this.cmbNoComplyReason.Location = new System.Drawing.Point(98, 0);
            this.cmbNoComplyReason.Name = "cmbNoComplyReason";
            this.cmbNoComplyReason.Size = new System.Drawing.Size(173, 24);
            this.cmbNoComplyReason.TabIndex = 14;
            this.cmbNoComplyReason.ValueMember = "Value";
            //
            // panelPosition
            //
            this.panelPosition.Controls.Add(this.positionControl);
            this.panelPosition.Controls.Add(this.chkEmptyPosition);
            this.panelPosition.Controls.Add(lblLong);
            this.panelPosition.Controls.Add(lblLat);
            this.panelPosition.Controls.Add(lblPositionAndTime);
            this.panelPosition.Controls.Add(this.timePosition);
            this.panelPosition.Location = new System.Drawing.Point(3, 326);
            this.panelPosition.Name = "panelPosition";
            this.panelPosition.Size = new System.Drawing.Size(276, 83);
            this.panelPosition.TabIndex = 11;
            //
            // positionControl
            //
            this.positionControl.AutoSize = true;
            this.positionControl.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.positionControl.Location = new System.Drawing.Point(151, 29);
            this.positionControl.Margin = new System.Windows.Forms.Padding(0);
            this.positionControl.Name = "positionControl";
            this.positionControl.Size = new System.Drawing.Size(120, 51);
            this.positionControl.TabIndex = 32;
            //
            // chkEmptyPosition
            //
            this.chkEmptyPosition.AutoSize = true;
            this.chkEmptyPosition.Location = new System.Drawing.Point(11, 3);
            this.chkEmptyPosition.Name = "chkEmptyPosition";
            this.chkEmptyPosition.Size = new System.Drawing.Size(183, 17);
            this.chkEmptyPosition.TabIndex = 31;
            this.chkEmptyPosition.Text = "Keine Angabe von Position / Zeit";
            this.chkEmptyPosition.UseVisualStyleBackColor = true;
            this.chkEmptyPosition.CheckedChanged += new System.EventHandler(this.chkEmptyPosition_CheckedChanged);
            //
            // lblLong
            //
            lblLong.AutoSize = true;
            lblLong.Location = new System.Drawing.Point(108, 67);
            lblLong.Name = "lblLong";
            lblLong.Size = new System.Drawing.Size(40, 13);
            lblLong.TabIndex = 30;
            lblLong.Text = "Länge:";
            lblLong.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // lblLat
            //
            lblLat.AutoSize = true;
            lblLat.Location = new System.Drawing.Point(111, 36);
            lblLat.Name = "lblLat";
            lblLat.Size = new System.Drawing.Size(37, 13);
            lblLat.TabIndex = 29;
            lblLat.Text = "Breite:";
            lblLat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // lblPositionAndTime
            //
            lblPositionAndTime.AutoSize = true;
            lblPositionAndTime.Location = new System.Drawing.Point(8, 36);
            lblPositionAndTime.Name = "lblPositionAndTime";
            lblPositionAndTime.Size = new System.Drawing.Size(28, 13);
            lblPositionAndTime.TabIndex = 28;
            lblPositionAndTime.Text = "Zeit:";
            lblPositionAndTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // timePosition
            //
            this.timePosition.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.timePosition.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.timePosition.Location = new System.Drawing.Point(42, 29);
            this.timePosition.Mask = "00:00";
            this.timePosition.Name = "timePosition";
            this.timePosition.ResetOnPrompt = false;
            this.timePosition.ResetOnSpace = false;
            this.timePosition.Size = new System.Drawing.Size(45, 24);
            this.timePosition.TabIndex = 27;
            this.timePosition.Text = "0000";
            this.timePosition.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.timePosition.Time = new System.DateTime(2012, 10, 5, 0, 0, 0, 0);
            this.timePosition.ValidatingType = typeof(DateTime);
            //
            // lblPriority
            //
            lblPriority.AutoSize = true;
            lblPriority.Location = new System.Drawing.Point(50, 5);
            lblPriority.Name = "lblPriority";
            lblPriority.Size = new System.Drawing.Size(45, 13);
            lblPriority.TabIndex = 13;
            lblPriority.Text = "Priorität:";
            lblPriority.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // lblChannel
            //
            lblChannel.AutoSize = true;
            lblChannel.Location = new System.Drawing.Point(27, 6);
            lblChannel.Name = "lblChannel";
            lblChannel.Size = new System.Drawing.Size(68, 13);
            lblChannel.TabIndex = 14;
            lblChannel.Text = "Arbeitskanal:";
            lblChannel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // lblMmsiSender
            //
            lblMmsiSender.AutoSize = true;
            lblMmsiSender.Location = new System.Drawing.Point(20, 7);
            lblMmsiSender.Name = "lblMmsiSender";
            lblMmsiSender.Size = new System.Drawing.Size(75, 13);
            lblMmsiSender.TabIndex = 21;
            lblMmsiSender.Text = "Sender MMSI:";
            lblMmsiSender.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // lblMmsiSendTo
            //
            lblMmsiSendTo.AutoSize = true;
            lblMmsiSendTo.Location = new System.Drawing.Point(3, 7);
            lblMmsiSendTo.Name = "lblMmsiSendTo";
            lblMmsiSendTo.Size = new System.Drawing.Size(92, 13);
            lblMmsiSendTo.TabIndex = 21;
            lblMmsiSendTo.Text = "Empfänger MMSI:";
            lblMmsiSendTo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // lblMMSIDistress
            //
            lblMMSIDistress.AutoSize = true;
            lblMMSIDistress.Location = new System.Drawing.Point(17, 7);
            lblMMSIDistress.Name = "lblMMSIDistress";
            lblMMSIDistress.Size = new System.Drawing.Size(78, 13);
            lblMMSIDistress.TabIndex = 24;
            lblMMSIDistress.Text = "Distress MMSI:";
            lblMMSIDistress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // lblDistressType
            //
            lblDistressType.AutoSize = true;
            lblDistressType.Location = new System.Drawing.Point(43, 8);
            lblDistressType.Name = "lblDistressType";
            lblDistressType.Size = new System.Drawing.Size(52, 13);
            lblDistressType.TabIndex = 11;
            lblDistressType.Text = "Notfallart:";
            lblDistressType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // lblIndAckn
            //
            lblIndAckn.AutoSize = true;
            lblIndAckn.Location = new System.Drawing.Point(50, 8);
            lblIndAckn.Name = "lblIndAckn";
            lblIndAckn.Size = new System.Drawing.Size(46, 13);
            lblIndAckn.TabIndex = 17;
            lblIndAckn.Text = "Antwort:";
            lblIndAckn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // lblNoComplyReason
            //
            lblNoComplyReason.AutoSize = true;
            lblNoComplyReason.Location = new System.Drawing.Point(56, 5);
            lblNoComplyReason.Name = "lblNoComplyReason";
            lblNoComplyReason.Size = new System.Drawing.Size(39, 13);
            lblNoComplyReason.TabIndex = 15;
            lblNoComplyReason.Text = "Grund:";
            lblNoComplyReason.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // lblCallType
            //
            lblCallType.AutoSize = true;
            lblCallType.Location = new System.Drawing.Point(22, 6);
            lblCallType.Name = "lblCallType";
            lblCallType.Size = new System.Drawing.Size(73, 13);
            lblCallType.TabIndex = 12;
            lblCallType.Text = "RENBELIX-Call Typ:";
            lblCallType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // RenbelixCallEditControl
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.flowLayoutPanel);
            this.Name = "RenbelixCallEditControl";
            this.Size = new System.Drawing.Size(293, 419);
            this.Load += new System.EventHandler(this.RenbelixCallEditControl_Load);
            this.flowLayoutPanel.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panelPriority.ResumeLayout(false);
            this.panelPriority.PerformLayout();
            this.panelChannel.ResumeLayout(false);
            this.panelChannel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numChannel)).EndInit();
            this.panelSenderMMSI.ResumeLayout(false);
            this.panelSenderMMSI.PerformLayout();
            this.panelSendToMMSI.ResumeLayout(false);
            this.panelSendToMMSI.PerformLayout();
            this.panelDistressMMSI.ResumeLayout(false);
            this.panelDistressMMSI.PerformLayout();
            this.panelDistressType.ResumeLayout(false);
            this.panelDistressType.PerformLayout();
            this.panelAckn.ResumeLayout(false);
            this.panelAckn.PerformLayout();
            this.panelNoComplyReason.ResumeLayout(false);
            this.panelNoComplyReason.PerformLayout();
            this.panelPosition.ResumeLayout(false);
            this.panelPosition.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
			#region Properties
        #endregion

	}
}
