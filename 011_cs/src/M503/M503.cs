using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Aufgaben;
using CommonLib.Attributes;
using MisaTor;
using MisaTor.M503DS100;
using FunkCommon;
using FunkCommon.Renbelix;
using FunkCommon.Sprechfunk;
using Jalrotor.Framework.Devices.Funk;
using Microsoft.VisualBasic.CompilerServices;
using M503.My;
using M503.My.Resources;

namespace M503
{
    [DesignerGenerated]
    [FunkModel("M503/DS100", Wave.Ukw,
            ModelLicence.M503, typeof(global::M503.My.Resources.M503Res), "STR_FullRadioNameM503")]
    public class NewM503 : BasisUkwFunkGeraet, IUkwFunkGeraetAufgaben, ISupportSprechfunkHardware, ISupportSprechfunk, IFormM503
    {
        private IContainer components;
        [AccessedThroughProperty("CtrlFunk")]
        private CtrlM503DS100 _CtrlFunk;
        private RenbelixController windowManeger;
        private UKWFunktion ukwFunktion;
        private ClRenbelixSetupContainer renbelixSetupContainer;
        private eUkwRenbelixButtons[] uebergabetasten;
        [AccessedThroughProperty("ControlM503")]
        private CtrlM503 _ControlM503;
        [AccessedThroughProperty("ControlDS100")]
        private CtrlDS100 _ControlDS100;
        private ISprechfunkEingabe sprechfunkEingabe;
        private bool isReloadingResources;
        private EventHandler<AufgabenWarteEreignisEventArgs> warteEreignisHandler;
        private EventHandler<AufgabenEreignisEventArgs> ereignisHandler;

        internal virtual CtrlM503DS100 CtrlFunk
        {
            get
            {
                return this._CtrlFunk;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._CtrlFunk = value;
            }
        }
        internal virtual CtrlM503 ControlM503
        {
            get
            {
                return this._ControlM503;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._ControlM503 = value;
            }
        }

        internal virtual CtrlDS100 ControlDS100
        {
            get
            {
                return this._ControlDS100;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._ControlDS100 = value;
            }
        }
        public override bool IsPowerOn
        {
            get
            {
                return this.windowManeger.PowerOn;
            }
        }

        public override Mmsi Mmsi
        {
            get
            {
                return new Mmsi(this.renbelixSetupContainer.RenbelixSetup.MMSI);
            }
            set
            {
                this.renbelixSetupContainer.RenbelixSetup.MMSI = value.Value;
            }
        }

        public override bool IsOwnNumberVisible
        {
            get
            {
                return this.renbelixSetupContainer.RenbelixSetup.IsUkw;
            }
            set
            {
            }
        }

        public override bool IsCallSignVisible
        {
            get
            {
                return null == null;
            }
            set
            {
            }
        }

        public override object Einstellungen
        {
            get
            {
                return this.renbelixSetupContainer.RenbelixSetup;
            }
            set
            {
                this.renbelixSetupContainer.RenbelixSetup = (ClRenbelixSetup)value;
                this.windowManeger.IndCallMenu.mynumblistcount = this.renbelixSetupContainer.RenbelixSetup.RufeInd.Anzahl;
                this.windowManeger.SetupMmsiInfo.myMMSI = this.renbelixSetupContainer.RenbelixSetup.MMSI;
            }
        }

        public override Atis Atis
        {
            get
            {
                return this.renbelixSetupContainer.RenbelixSetup.Atis;
            }
            set
            {
                this.renbelixSetupContainer.RenbelixSetup.Atis = value;
            }
        }

        public delegate bool MMSILabelGetVisibilityDelegate();

        public delegate void MMSILabelShowDelegate(bool isVisible);

        private delegate void RenbelixCallHandler(RenbelixCall call);

        private delegate void SprechfunkDataHandler(SprechfunkDaten data);
    }
}
