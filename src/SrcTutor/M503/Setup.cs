/*
 * Settings and display support for the DS100. ClRenbelixSetupContainer holds one replaceable
 * ClRenbelixSetup, so the objects sharing the container see a swapped setup without being rebuilt.
 * RenbelixDisplayProxy clips text to 8 lines of 30 characters and keeps the last lines even while
 * off. It drives blinking through a mask and pushes brightness and contrast, which live in the
 * setup, to the LCD. ClRenbelixSetup is the serializable settings record: own MMSI and position,
 * the address and group books, three call memories and the radio flags. Its ResolveMmsi turns a
 * number into a book name.
 */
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

        /// <summary>
        /// Replaced wholesale when settings are loaded, through NewM503.Einstellungen or
        /// SetOnlyInternalEinstellungen.
        /// </summary>
        public ClRenbelixSetup RenbelixSetup { get; set; }

        public ClRenbelixSetupContainer()
        {
            RenbelixSetup = new ClRenbelixSetup();
        }
    }

    public class RenbelixDisplayProxy
    {
        /// <summary>
        /// Display size: lines past 8 are not kept, and Schreibe cuts each line to 30 characters.
        /// </summary>
        public const int MaxZeilen = 8;
        public const int MaxSpalten = 30;
        private IDisplay display;
        private IDS100 ds100;
        private ClRenbelixSetupContainer setupContainer;
        /// <summary>
        /// currentLines holds the text last written, kept even while off; displayedLines is the
        /// copy actually sent to the display.
        /// </summary>
        private string[] currentLines;
        private string[] displayedLines;
        private short cursorX;
        private short cursorY;
        private bool cursorOn;

        /// <summary>Helligkeit 1..8: Beleuchtung der Anzeige, gespeichert in den Einstellungen</summary>
        public int Brightness
        {
            get
            {
                return setupContainer.RenbelixSetup.Brightness;
            }
            set
            {
                // Stored as a short in the setup. Only the legacy LCD control is updated; any
                // other display just keeps the value.
                setupContainer.RenbelixSetup.Brightness = (short)value;
                if (display is MisaTor.PaintControls.Display.LcdDisplayIcomLegacy lcd)
                {
                    // Scales 1..8 onto the LCD range with integer division. For example, value 4
                    // gives 4 * MaxLevel / 8, half of MaxLevel, rounded down.
                    lcd.LightLevel = value * MisaTor.PaintControls.Display.LcdDisplayICOM.MaxLevel / 8;
                }
            }
        }

        /// <summary>Kontrast 0..9 der Anzeige, gespeichert in den Einstellungen</summary>
        public int Contrast
        {
            get
            {
                return setupContainer.RenbelixSetup.Contrast;
            }
            set
            {
                setupContainer.RenbelixSetup.Contrast = (short)value;
                if (display is MisaTor.PaintControls.Display.LcdDisplayIcomLegacy lcd)
                {
                    // SetBerg receives the raw contrast value, without scaling.
                    lcd.SetBerg(value);
                }
            }
        }

        public bool CursorON { get; set; }

        public short CursorX { get; set; }

        public short CursorY { get; set; }

        /// <summary>
        /// 0 means off and 1 means on. RenbelixController.PowerOn sets it, and Schreibe stores the
        /// text but draws nothing at 0.
        /// </summary>
        public short PowerOn { get; set; }

        public RenbelixDisplayProxy(IDS100 ds100, ClRenbelixSetupContainer setupContainer)
        {
            this.ds100 = ds100;
            this.display = ds100.Display;
            this.setupContainer = setupContainer;
            this.currentLines = new string[MaxZeilen];
            // Assigning through the properties pushes the stored values to the LCD at startup; the
            // same values are written back to the setup.
            Brightness = setupContainer.RenbelixSetup.Brightness;
            Contrast = setupContainer.RenbelixSetup.Contrast;
        }

        /// <summary>die zuletzt geschriebenen Zeilen</summary>
        public string[] Zeilen
        {
            // Returns a copy, so callers cannot change the stored lines.
            get { return (string[])this.currentLines.Clone(); }
        }

        /// <summary>schreibt die Zeilen in die Anzeige des DS100; blinkend: die markierten Zeilen und die Cursorstelle</summary>
        public void Schreibe(string[] zeilen, bool[] blinken)
        {
            for (int i = 0; i < MaxZeilen; i++)
            {
                // Missing or null lines become empty, so all 8 entries are non-null strings
                // afterwards.
                string zeile = i < zeilen.Length ? zeilen[i] ?? "" : "";
                // For example, a 35-character line keeps its first 30 characters.
                this.currentLines[i] = zeile.Length > MaxSpalten ? zeile.Substring(0, MaxSpalten) : zeile;
            }
            // While off, the lines are still stored, so Zeilen shows the last text even though
            // nothing was drawn.
            if (PowerOn == 0)
            {
                return;
            }
            this.displayedLines = (string[])this.currentLines.Clone();
            this.display.WriteData(this.displayedLines);
            string[] maske = new string[MaxZeilen];
            bool blinkt = false;
            for (int i = 0; i < MaxZeilen; i++)
            {
                if (blinken != null && i < blinken.Length && blinken[i])
                {
                    // A flagged line blinks over its whole length: its mask holds one '#' per
                    // character.
                    maske[i] = new string('#', this.currentLines[i].Length);
                    blinkt = true;
                }
            }
            if (CursorON && CursorY >= 0 && CursorY < MaxZeilen)
            {
                // Sets a '#' at the cursor column, padding the mask line with spaces first. An
                // empty line with CursorX 3 gives "   #". A fully blinking line "#####" stays
                // "#####".
                maske[CursorY] = (maske[CursorY] ?? "").PadRight(CursorX + 1).Remove(CursorX, 1).Insert(CursorX, "#");
                blinkt = true;
            }
            // With nothing to blink, earlier blinking is stopped so old marks do not stay on
            // screen.
            if (blinkt)
            {
                this.display.StartTextBlinking(maske);
            }
            else
            {
                this.display.StopTextBlinking();
            }
        }

        /// <summary>dunkle Anzeige (ausgeschaltet)</summary>
        public void Loesche()
        {
            // Blinking stops first, then 8 null lines blank the display.
            this.display.StopTextBlinking();
            this.display.WriteData(new string[MaxZeilen]);
        }
    }

    /// <summary>
    /// All settings of the M503/DS100, also offered to the settings dialog through
    /// ISupportSettingsDialog.
    /// </summary>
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
        /// <summary>
        /// Call memories for distress calls, other received calls and individual calls; each keeps
        /// the 20 newest, the ClRENBELIXCallListe default.
        /// </summary>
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

        /// <summary>
        /// Indexes myTag directly, so a channel number outside 0..99 throws
        /// IndexOutOfRangeException.
        /// </summary>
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

        public ClRenbelixSetup()
        {
            OffsetTime = new ClZeit();
            // Unlike a fresh ClZeit, the offset starts as valid data (all zero), so it can be used
            // before anyone sets it.
            OffsetTime.NullData = false;
            Position = new ClPosition();
            AdressID = new ClAdrVerz();
            GroupID = new ClAdrVerz();
            RufeDistr = new ClRENBELIXCallListe();
            RufeOther = new ClRENBELIXCallListe();
            RufeInd = new ClRENBELIXCallListe();
            // One tag flag for each channel number 0..99.
            myTag = new bool[100];
            // Both start at 5; RenbelixDisplayProxy pushes them to the LCD when it is constructed.
            Brightness = 5;
            Contrast = 5;
            Atis = new Atis("9211000000");
        }

        /// <summary>Name aus dem Adress- oder Gruppenbuch, sonst die neunstellige Nummer</summary>
        public string ResolveMmsi(int mmsi)
        {
            // The address book is searched before the group book, and the first match wins, so a
            // number in both books shows its address-book name.
            for (int i = 0; i < AdressID.Length; i++)
            {
                if (AdressID[i] == mmsi)
                {
                    return AdressID.get_Name(i);
                }
            }
            for (int i = 0; i < GroupID.Length; i++)
            {
                if (GroupID[i] == mmsi)
                {
                    return GroupID.get_Name(i);
                }
            }
            // With no match, Mmsi.ToString formats the bare number.
            return new Mmsi(mmsi).ToString();
        }

        /// <summary>
        /// Ordered list of name/MMSI entries, used both as the address book and as the group book.
        /// </summary>
        [Serializable]
        public class ClAdrVerz
        {
            /// <summary>
            /// Add ignores entries beyond 70 without any error.
            /// </summary>
            private const int MAXEINTRAEGE = 70;
            private const string EOD = "**EOD**";
            private List<ClRenbelixSetup.ClAdrVerz.ClEintrag> m_liste;

            public ClAdrVerz()
            {
                this.m_liste = new List<ClRenbelixSetup.ClAdrVerz.ClEintrag>();
            }

            /// <summary>
            /// Throws for an invalid Nr, unlike Remove, which ignores it.
            /// </summary>
            public string get_Name(int Nr)
            {
                return this.m_liste[Nr].Name;
            }

            /// <summary>neuer Eintrag; hoechstens MAXEINTRAEGE</summary>
            public void Add(string name, int mmsi)
            {
                if (this.m_liste.Count < MAXEINTRAEGE)
                {
                    // Duplicates are not checked. The same MMSI can be stored twice, and
                    // ResolveMmsi then returns the first name.
                    this.m_liste.Add(new ClRenbelixSetup.ClAdrVerz.ClEintrag { Name = name, MMSI = mmsi });
                }
            }

            public void Remove(int Nr)
            {
                if (Nr >= 0 && Nr < this.m_liste.Count)
                {
                    this.m_liste.RemoveAt(Nr);
                }
            }

            public int Length
            {
                get
                {
                    return this.m_liste.Count;
                }
            }

            /// <summary>
            /// Exposed under the name MMSI; an out-of-range Nr throws from the List.
            /// </summary>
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
