using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using CommonLib.Interfaces;
using MisaTor;
using MisaTor.M503DS100;
using FunkCommon;
using FunkCommon.Renbelix;
using FunkCommon.Sprechfunk;
using M503.My;

namespace M503
{
    public class ClRenbelixSetupContainer
    {
        private ClRenbelixSetup renbelixSetup;

        public ClRenbelixSetup RenbelixSetup { get; set; }
    }

    public class RenbelixDisplayProxy
    {
        public const int MaxZeilen = 8;
        public const int MaxSpalten = 30;
        private IDisplay display;
        private IDS100 ds100;
        private ClRenbelixSetupContainer setupContainer;
        private string[] currentLines;
        private string[] displayedLines;
        private short cursorX;
        private short cursorY;
        private bool cursorOn;

        public int Brightness { get; set; }

        public int Contrast { get; set; }

        public bool CursorON { get; set; }

        public short CursorX { get; set; }

        public short CursorY { get; set; }

        public short PowerOn { get; set; }
    }

    [Serializable]
    public class ClRenbelixSetup : ISupportSettingsDialog
    {
        private ClZeit myOffsetTime;
        private bool myGPSConnected;
        private bool myVersion2005;
        private ClPosition myPosition;
        private int myMMSI;
        public ClRenbelixSetup.ClAdrVerz AdressID;
        public ClRenbelixSetup.ClAdrVerz GroupID;
        public ClRENBELIXCallListe RufeDistr;
        public ClRENBELIXCallListe RufeOther;
        public ClRENBELIXCallListe RufeInd;
        private short myBrightness;
        private short myContrast;
        private short myUKWDimmer;
        private bool myExchanged;
        private bool myIsShowSpeaker;
        private CommonChannelsSelectionMode myChannelSelectionMode;
        private CommonChannelsSelectionMode myLastChannelSelectionMode;
        private int myAktChannelIndex;
        private bool myHigh;
        private bool myBusy;
        private bool myStatusTag;
        private bool myInt;
        private bool myTX;
        private bool myCall;
        private bool myUnderRENBELIX;
        private int myCallChannel;
        private int myVol;
        private int mySql;
        private bool[] myTag;
        private short mySetModeM503Contrast;
        private bool mySetModeIsBeep;
        private Atis myATIS;
        private bool mySetModeScanModeIsPrio;
        private bool mySetModeIsScanTimer;
        private bool mySetModeIsDual;
        private bool mySetModeIsInternalSpeaker;
        private string callsign;
        private string shipname;

        public short Brightness { get; set; }

        public short Contrast { get; set; }

        public short Dimmer { get; set; }

        public ClZeit OffsetTime { get; set; }

        public bool Version2005 { get; set; }

        public ClPosition Position { get; set; }

        public int MMSI { get; set; }

        public bool Exchanged { get; set; }

        public bool IsShowSpeaker { get; set; }

        public CommonChannelsSelectionMode ChannelSelectionMode { get; set; }

        public CommonChannelsSelectionMode LastChannelSelectionMode { get; set; }

        public int AktChannelIndex { get; set; }

        public object Busy { get; set; }

        public object TX { get; set; }

        public bool StatusTag { get; set; }

        public bool High { get; set; }

        public bool Int { get; set; }

        public bool StatusCall { get; set; }

        public int CallChannel { get; set; }

        public int Volume { get; set; }

        public int Sql { get; set; }

        [IndexerName("Tag")]
        public bool this[short ChannelNr]
        {
            get
            {
                return this.myTag[ChannelNr];
            }
            set
            {
                this.myTag[ChannelNr] = value;
            }
        }

        public short SetModeM503Contrast { get; set; }

        public bool SetModeIsBeep { get; set; }

        public bool SetModeScanModeIsPrio { get; set; }

        public bool SetModeIsScanTimer { get; set; }

        public bool SetModeIsDual { get; set; }

        public bool SetModeIsInternalSpeaker { get; set; }

        public Atis Atis { get; set; }

        public bool IsUkw { get; }

        SettingsDeviceType ISupportSettingsDialog.DeviceType { get; }

        Mmsi ISupportSettingsDialog.Mmsi { get; set; }

        string ISupportSettingsDialog.Number { get; set; }

        public string CallSign { get; set; }

        public string ShipName { get; set; }

        [Serializable]
        public class ClAdrVerz
        {
            private const int MAXEINTRAEGE = 70;
            private const string EOD = "**EOD**";
            private List<ClRenbelixSetup.ClAdrVerz.ClEintrag> m_liste;

            public int Length
            {
                get
                {
                    return this.m_liste.Count;
                }
            }

            [IndexerName("MMSI")]
            public int this[int Nr]
            {
                get
                {
                    return this.m_liste[Nr].MMSI;
                }
            }

            [Serializable]
            public class ClEintrag
            {
                private string myName;
                private int myMMSI;

                public string Name { get; set; }

                public int MMSI { get; set; }
            }
        }
    }
}
