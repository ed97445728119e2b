/*
 * Declares the HC4500 device contracts, enums and constant tables, plus two classes with real
 * behaviour. PayloadDecryptor turns a framed stream into a readable MemoryStream. It unmasks a
 * header with a repeating XOR key and reads the cipher choice and key from it. Then, depending on
 * a flags byte, it decrypts, inflates or just copies the remaining bytes. ChannelTableResources
 * loads five embedded semicolon-separated tables into static lists the first time the class is
 * touched, so a channel column that is not an integer surfaces as a TypeInitializationException.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;
using Aufgaben;
using CommonLib.Log;
using MisaTor.Advanced;
using FunkCommon.Renbelix;
using FunkCommon.GPS;
using HC4500.Logic;
using HC4500.Settings;

namespace HC4500;

internal sealed class RadioDeviceHolder
{
    private IRadioDevice radioDevice;
}

internal sealed class PayloadDecryptor
{
    /// <summary>
    /// Expected layout: ushort header length, header bytes, byte mask length, mask bytes, then the
    /// body up to the end of the stream. The mask is used twice: as the repeating XOR key for the
    /// header and as the cipher IV. Its length must therefore be one the chosen algorithm accepts
    /// as an IV. The result is a new MemoryStream positioned at 0.
    /// </summary>
    public static Stream DecryptPayload(Stream e)
    {
        BinaryReader reader = new BinaryReader(e);

        // The prefix is an unsigned 16-bit value, so a header holds at most 65535 bytes.
        int headerLength = reader.ReadUInt16();
        byte[] header = new byte[headerLength];
        reader.Read(header, 0, headerLength);

        // A mask length of zero with a non-empty header makes i % maskLength below divide by zero.
        int maskLength = reader.ReadByte();
        byte[] mask = new byte[maskLength];
        reader.Read(mask, 0, mask.Length);

        for (int i = 0; i < headerLength; i++)
        {
            // Example: a 5-byte header with a 2-byte mask XORs bytes 0 to 4 with mask[0], mask[1],
            // mask[0], mask[1], mask[0].
            header[i] = (byte)(header[i] ^ mask[i % maskLength]);
        }

        byte flags = 0;
        // Both are declared outside the try so the body branch below can use them after the header
        // reader is disposed.
        SymmetricAlgorithm algorithm = null;
        BinaryReader headerReader = new BinaryReader(new MemoryStream(header, writable: false));
        try
        {
            // Reads a length-prefixed string and discards it; this only moves the reader on to the
            // flags byte.
            headerReader.ReadString();
            flags = headerReader.ReadByte();
            byte algorithmId = headerReader.ReadByte();
            byte keyOffset = headerReader.ReadByte();
            int keyLength = headerReader.ReadByte();
            byte[] key = new byte[keyLength];
            headerReader.Read(key, 0, keyLength);
            // Offsets of 64 and above take the key from the executing assembly's public key
            // instead of the header, starting at byte keyOffset + 12. For example, offset 64 with
            // length 16 copies public-key bytes 76 to 91.
            if (keyOffset < 64)
            {
                headerReader.Read(key, 0, keyLength);
            }
            else
            {
                byte[] publicKey = Assembly.GetExecutingAssembly().GetName().GetPublicKey();
                if (publicKey == null)
                {
                    throw new InvalidOperationException();
                }
                // Buffer.BlockCopy throws ArgumentException if the public key has fewer than
                // keyOffset + 12 + keyLength bytes.
                Buffer.BlockCopy(publicKey, keyOffset + 12, key, 0, keyLength);
            }
            // An algorithmId outside 1 to 7 yields null from CreateCipher, so the IV assignment on
            // the next line throws NullReferenceException.
            algorithm = CreateCipher(algorithmId);
            // The framework's built-in algorithms reject an IV or key size they do not support
            // with a CryptographicException.
            algorithm.IV = mask;
            algorithm.Key = key;
        }
        finally
        {
            if (headerReader != null)
            {
                ((IDisposable)headerReader).Dispose();
            }
        }

        MemoryStream output = new MemoryStream();
        // Flag bit 2 marks an encrypted body, bit 1 a compressed one. Flags 3 decrypts then
        // inflates and 2 only decrypts. Exactly 1 only inflates, and any other value (0, 4 or 5,
        // say) is copied unchanged. The cipher is built before this test, so an unknown algorithm
        // id throws even for bodies that are never decrypted.
        if ((flags & 2) != 0)
        {
            // The decryptor reads from the input's current position, just past the mask, to its
            // end.
            CryptoStream cryptoStream = new CryptoStream(reader.BaseStream, algorithm.CreateDecryptor(), CryptoStreamMode.Read);
            try
            {
                CopyStream(cryptoStream, output);
            }
            finally
            {
                // Disposing a CryptoStream also closes the stream it wraps, so the caller's input
                // stream is closed once this path finishes.
                if (cryptoStream != null)
                {
                    ((IDisposable)cryptoStream).Dispose();
                }
            }
            if ((flags & 1) != 0)
            {
                // CopyStream left the position at the end of the decrypted bytes; rewinding lets
                // Inflate read them from the start.
                output.Position = 0L;
                MemoryStream inflated = new MemoryStream();
                InflateUtil.Inflate(output, inflated);
                // The inflated stream replaces the decrypted buffer and is the one returned.
                output = inflated;
            }
        }
        else if (flags == 1)
        {
            // A compressed-only body is inflated straight from the input without passing through
            // any cipher.
            InflateUtil.Inflate(reader.BaseStream, output);
        }
        else
        {
            CopyStream(reader.BaseStream, output);
        }
        // Rewinds so the caller reads from the first byte; on the decrypt-and-inflate path this
        // applies to the inflated stream.
        output.Position = 0L;
        return output;
    }

    /// <summary>
    /// Forwards to CreateCipherCore; DecryptPayload calls it with the algorithm id read from the
    /// header.
    /// </summary>
    public static SymmetricAlgorithm CreateCipher(byte e)
    {
        return CreateCipherCore(e);
    }

    private static SymmetricAlgorithm CreateCipherCore(byte e)
    {
        // Ids 1 to 5 return the framework's factory instances, while 6 and 7 construct XorCipher
        // and ManagedAesDecryptor. Every other id, including 0, returns null, so callers must
        // handle that case.
        switch (e)
        {
            case 1:
                return DES.Create();
            case 2:
                return Aes.Create();
            case 3:
                return TripleDES.Create();
            case 4:
                return Rijndael.Create();
            case 5:
                return RC2.Create();
            case 6:
                return new XorCipher();
            case 7:
                return new ManagedAesDecryptor();
            default:
                return null;
        }
    }

    /// <summary>
    /// Copies from e to stream in 4096-byte chunks, starting at each stream's current position.
    /// Neither stream is rewound or disposed, so callers reset Position themselves, as
    /// DecryptPayload does.
    /// </summary>
    public static void CopyStream(Stream e, Stream stream)
    {
        byte[] array = new byte[4096];
        while (true)
        {
            int count = e.Read(array, 0, array.Length);
            // A return of zero marks the end of the source. Each chunk is written with its actual
            // count: if every read fills the buffer, a 10000-byte source is written as 4096, 4096
            // and 1808 bytes.
            if (count <= 0)
            {
                return;
            }

            stream.Write(array, 0, count);
        }
    }
}

internal enum ChannelPhase
{
    Step0,
    Step1,
    Step2,
    Step3,
    Step4,
    Step5,
    Step6,
    Step7,
    Step8,
    Step9
}

internal enum AlarmPhase
{
    Phase0,
    Phase1,
    Phase2,
    Phase3,
    Phase4,
    Phase5,
    Phase6,
    Phase7,
    Phase8
}

internal sealed partial class PollingMonitor : IDisposable
{
    private readonly object syncRoot;

    private readonly Action callback;

    private System.Timers.Timer timer;
}

/// <summary>
/// Being a flags enum, Urgent | Silent combine to 3, and None (0) means neither bit is set.
/// </summary>
[Flags]
internal enum CallOptions
{
    None = 0,
    Urgent = 1,
    Silent = 2
}

internal sealed partial class RadioMessageHandler : IStatusReporter
{
    private static readonly ILog Log;

    private readonly IDeviceContext context;

    private readonly IRadioDevice radio;
}

internal interface IRadioDevice
{
    bool IsPowerOn { get; }

    HC4500.CtrlPrinter UiPrinter { get; }

    IGPSGeraet GPSGeraet { get; }

    bool IsPtt { get; set; }

    bool PttShowAsPushed { get; set; }

    bool IsHookOn { get; set; }

    /// <summary>
    /// Sets the power, transmit and call indicators in one call; AlarmLED has no parameter here and
    /// is set only through its property.
    /// </summary>
    void SetLEDs(bool power, bool tx, bool call);

    bool TxLED { get; set; }

    bool CallLED { get; set; }

    bool AlarmLED { get; set; }

    float Brightness { get; set; }

    int Contrast { get; set; }

    float Volume { get; set; }

    bool AllowKeyboard { get; set; }

    void SetDisplayIsPowerOn(bool on);

    void ShowPage(IDisplayPage page);

    HC4500.FunkHC4500B AsWinForm();
}

internal static class RenbelixFrequencies
{
    public const int DistressFrequency = 2182000;
    public const int SecondaryFrequency = 2177000;
    public const int RenbelixDistressFrequency = 2187500;
    public const int RenbelixSecondaryFrequency = 2189500;
}

internal interface IRenbelixCallHandler
{
    bool HandleRenbelixCall(GwKwRenbelixCall call);
}

internal static class ConfigStrings
{
    private static readonly ILog Log;

    public static string[] ConfigLines;
}

internal enum ScanOption
{
    Option0,
    Option1,
    Option2,
    Option3,
    Option4
}

internal sealed class BookNameEntryPage
{
    public const int MaxNameLength = 16;
    public const string NameIdKey = "BookEnterNameSeiteB_NameId";
}

internal static class ArrowSymbols
{
    public const string UpArrow = "↑";
    public const string DownArrow = "↓";
    public const string RightArrow = "→";
    public const string LeftArrow = "←";
}

/// <summary>
/// Every entry ends in a colon except WorkTextTag and PosUtcTag, which are bare tags.
/// </summary>
internal static class MessageFieldPrefixes
{
    public const string TypePrefix = "TYPE:";
    public const string TypeShortPrefix = "_TYPESHORT:";
    public const string ToPrefix = "TO:";
    public const string ModePrefix = "MODE:";
    public const string WorkPrefix = "WORK:";
    public const string WorkTextTag = "_WORKTX";
    public const string CategoryPrefix = "CAT:";
    public const string RenbelixPrefix = "RENBELIX:";
    public const string TelPrefix = "TEL:";
    public const string Pos = "POS:";
    public const string PosUtcTag = "_POSUTC";
    public const string NationPrefix = "NAT:";
    public const string ShipPrefix = "SHIP:";
    public const string FromPrefix = "FROM:";
}

internal static class ChannelRangeTable
{
    private static readonly List<Tuple<int, int>> ranges;
}

internal static class ActionLabelTable
{
    private static readonly Dictionary<ActionHC4500, string> actionLabels;

    private static readonly Dictionary<ActionHC4500, string> actionShortLabels;
}

internal sealed class ReceivedCallsKeys
{
    public const string ReceivedCallsIdKey = "ReceivedCallsId";
}

internal static class LoggerHolder
{
    private static readonly ILog Log;
}

internal static class AlarmSendingKeys
{
    public const string IsAlarmSendingKey = "IsAlarmSending";
}

internal static class SendingSettingKeys
{
    public const string ActionAfterSendingKey = "ActionAfterSending";
}

internal sealed class DistressSettingKeys
{
    public const string DistressButtonIsPressedKey = "DistressButtonIsPressed";
}

internal static class MemoryDataKeys
{
    public const string GetFromMemoryDataKey = "GetFromMemoryData";
}

internal static class StationEditKeys
{
    public const string ChannelIdKey = "ChannelId";
    public const string StationIdKey = "StationId";
    public const string StationIdToEditKey = "StationIdToEdit";
}

internal static class LayoutConstants
{
    private const int DefaultOffset = 15;
}

/// <summary>
/// Holds the same arrow strings as ArrowSymbols plus a close marker; the two classes are
/// independent, so changing one does not change the other.
/// </summary>
internal static class NavigationSymbols
{
    public const string UpArrow = "↑";
    public const string DownArrow = "↓";
    public const string RightArrow = "→";
    public const string LeftArrow = "←";
    public const string CloseSymbol = "x";
}

/// <summary>
/// Unlike MessageFieldPrefixes, these names carry no colon. The exception is TypeShortField, which
/// equals MessageFieldPrefixes.TypeShortPrefix. PosField and TimeField are mixed case, while the
/// rest are upper case.
/// </summary>
internal static class MessageFields
{
    public const string TypeField = "TYPE";
    public const string TypeShortField = "_TYPESHORT:";
    public const string ToField = "TO";
    public const string FromField = "FROM";
    public const string CommField = "COMM";
    public const string AddressField = "AD";
    public const string AckField = "ACKN";
    public const string MsgField = "MSG";
    public const string PosField = "Pos";
    public const string TimeField = "Time";
    public const string ShipField = "SHIP";
    public const string CategoryField = "CAT";
    public const string TelField = "TEL";
    public const int ShortFieldLength = 7;
}

internal static class ActionCodeTable
{
    private static readonly Dictionary<ActionHC4500, int> actionCodes;

    private static readonly Dictionary<ActionHC4500, string> actionNames;
}

internal static class ChannelPairTable
{
    private static readonly List<Tuple<int, int>> primaryPairs;

    private static readonly List<Tuple<int, int>> secondaryPairs;
}

internal static class AddressBookKeys
{
    public const string AddressBookNameKey = "AddressBook.Name";
}

internal interface IStatusReporter
{
    void Report(string header);
}

internal interface IActionProcessor
{
    /// <summary>
    /// result and warteEventArgs are passed by ref so the implementation can overwrite both for the
    /// caller.
    /// </summary>
    void ProcessAction(ActionHC4500 action, ref bool result, ref AufgabenWarteEreignisEventArgs
        warteEventArgs);

    void ProcessRenbelixCall(GwKwRenbelixCall call);

    event EventHandler<AufgabenEreignisEventArgs> TaskCompleted;
}

internal interface IChannelState
{
    int ChannelIndex { get; set; }

    int SquelchLevel { get; set; }

    int VolumeLevel { get; set; }

    bool IsScanning { get; set; }

    bool IsLocked { get; }

    ChannelMode Mode { get; set; }

    bool IsMonitoring { get; set; }

    PowerLabel PowerLevel { get; set; }

    bool IsDualWatch { get; set; }

    int ChannelCount { get; }

    string ChannelLabel { get; }

    bool IsEnabled { get; set; }

    bool IsSelected { get; set; }

    event Action StateChanged;

    PollingMonitor ChannelSource { get; }

    TransmitScheduler ChannelCatalog { get; }

    event EventHandler ModeChanged;

    event EventHandler PowerChanged;

    void Reset();

    void Initialize();

    DateTime GetTimestamp(int id);

    ChannelItem GetCurrentChannel();

    void SelectChannel(int id);

    void SetVolume(int id);

    void UpdateChannel(string channelName, ChannelItem selectedChannel);

    void SetSquelch(int level);
}

internal interface IRadioSession : IDeviceContext
{
    event Action<AufgabenWarteEreignisEventArgs> WaitEventRaised;

    GwKwRenbelixCall CurrentRenbelixCall { get; set; }

    ReceivedRenbelixCall ReceivedCall { get; set; }

    GwKwRenbelixCall PendingRenbelixCall { get; set; }

    IHandlerRegistry Channels { get; }

    void SetState(object sender);

    IChannelState ChannelState { get; }

    IRadioDevice Radio { get; set; }

    IGPSGeraet Gps { get; set; }

    ICallQueue CallQueue { get; }

    IStatusReporter StatusReporter { get; }

    Dictionary<string, object> Values { get; }

    void Notify(AufgabenEreignisEventArgs e);

    void Notify(AufgabenWarteEreignisEventArgs e);

    Action<bool> PowerChanged { get; }
}

internal interface IHandlerRegistry
{
    DPage Primary { get; }

    DPage Secondary { get; }

    /// <summary>
    /// Both overloads name a handler type. Only the generic form is constrained to IPageHandler at
    /// compile time; the Type overload accepts any type.
    /// </summary>
    void Activate<Q>() where Q : IPageHandler;

    void Activate(Type pageType);

    void Reset();

    /// <summary>
    /// options defaults to CallOptions.None, so callers that omit it request neither Urgent nor
    /// Silent.
    /// </summary>
    void AddHandler<Q>(CallOptions options = CallOptions.None) where Q : IPageHandler;

    void AddHandler(Type pageType, CallOptions options = CallOptions.None);

    void Shutdown();
}

internal interface IDeviceContext
{
    Hc4500Settings Settings { get; }

    HC4500Type DeviceType { get; set; }
}

internal interface IPageHandler
{
    void Start();

    void Stop();

    void HandleAction(ActionHC4500 action, ref bool result, ref AufgabenWarteEreignisEventArgs warteEventArgs);

    void HandleActionResult(ActionHC4500 action, ref bool result, ref AufgabenWarteEreignisEventArgs warteEventArgs);

    IDisplayPage DisplayPage2 { get; }
}

internal static class ChannelTableResources
{
    private const string ItuChannelsResource = "HC4500.Logic.GwKw.ITUChannels.csv";

    private const string AllShipsChannelsResource = "HC4500.Logic.GwKw.RenbelixAllShipsChannels.csv";

    private const string IndividualChannelsResource = "HC4500.Logic.GwKw.RenbelixIndividualChannels.csv";

    private const string DistressChannelsResource = "HC4500.Logic.GwKw.DistressChannels.csv";

    private const string ScanFrequenciesResource = "HC4500.Logic.GwKw.RenbelixScanFrequencies.csv";

    private static readonly IList<ChannelItem> ituChannels;

    private static readonly IList<ChannelItem> allShipsChannels;

    private static readonly IList<ChannelItem> individualChannels;

    private static readonly IList<int> scanFrequencies;

    private static readonly IList<ChannelItem> distressChannels;

    /// <summary>
    /// Runs once, before the first use of any static member, and caches every table for the life of
    /// the process. An exception here, such as a FormatException from int.Parse, becomes a
    /// TypeInitializationException on this and every later access.
    /// </summary>
    static ChannelTableResources()
    {
        // The mode passed here is stamped on every item of that table: telephony for the ITU and
        // distress lists, Renbelix for both call lists.
        ituChannels = ReadChannels(ItuChannelsResource, ChannelMode.SsbTelephony);
        allShipsChannels = ReadChannels(AllShipsChannelsResource, ChannelMode.Renbelix);
        individualChannels = ReadChannels(IndividualChannelsResource, ChannelMode.Renbelix);
        distressChannels = ReadChannels(DistressChannelsResource, ChannelMode.SsbTelephony);
        scanFrequencies = new List<int>();
        // The selector maps empty lines to null; every string the reader yields is converted with
        // GetFrequencyFromKhzString.
        foreach (string khz in FunkCommon.RessourceCsvReader<string>.GetItemList(typeof(ChannelTableResources).Assembly, ScanFrequenciesResource, line => line.Length > 0 ? line : null))
        {
            scanFrequencies.Add(FunkCommon.VhfChannels.ChannelUtils.GetFrequencyFromKhzString(khz));
        }
    }

    /// <summary>ITU-Sprechfunkkanäle (Grenz-/Kurzwelle)</summary>
    public static IList<ChannelItem> ItuChannels => ituChannels;

    /// <summary>RENBELIX-Frequenzen für Anrufe an alle Schiffe (Not-/Dringlichkeits-/Sicherheitsanrufe)</summary>
    public static IList<ChannelItem> AllShipsChannels => allShipsChannels;

    /// <summary>RENBELIX-Frequenzen für Einzelanrufe</summary>
    public static IList<ChannelItem> IndividualChannels => individualChannels;

    /// <summary>Sprechfunkfrequenzen für den Notverkehr</summary>
    public static IList<ChannelItem> DistressChannels => distressChannels;

    /// <summary>Frequenzen der RENBELIX-Wache (Hz)</summary>
    public static IList<int> ScanFrequencies => scanFrequencies;

    /// <summary>Zeilen "Kanal;Rx kHz;Tx kHz" der eingebetteten Tabelle</summary>
    private static List<ChannelItem> ReadChannels(string resourceName, ChannelMode mode)
    {
        return FunkCommon.RessourceCsvReader<ChannelItem>.GetItemList(typeof(ChannelTableResources).Assembly, resourceName, csv =>
        {
            string[] values = csv.Split(';');
            // Rows with any field count other than three map to null instead of throwing.
            if (values.Length != 3)
            {
                return null;
            }
            // A row such as 401;4357;4065 gives Channel "401", ChannelAsNr 401, and Rx and Tx
            // converted from the two kHz columns. A three-field row whose first column is not an
            // integer makes int.Parse throw a FormatException.
            return new ChannelItem
            {
                Channel = values[0],
                ChannelAsNr = int.Parse(values[0]),
                RxFrequency = FunkCommon.VhfChannels.ChannelUtils.GetFrequencyFromKhzString(values[1]),
                TxFrequency = FunkCommon.VhfChannels.ChannelUtils.GetFrequencyFromKhzString(values[2]),
                Mode = mode
            };
        });
    }
}

internal sealed class ChannelSelector
{
    private ChannelItem selectedChannel;

    private readonly IDeviceContext context;
}

internal enum ScanMode
{
    Mode0,
    Mode1,
    Mode2,
    Mode3
}

internal interface ICallQueue
{
    void Clear();

    void Enqueue(string selectedChannelId);

    void Enqueue(ScanEntry entry);
}

internal enum TransmitPhase
{
    Phase0,
    Phase1,
    Phase2,
    Phase3
}

internal sealed class TransmitScheduler
{
    private static readonly ILog Log;

    private readonly Action<StateSnapshot> onStart;

    private readonly Action<StateSnapshot> onStop;

    private readonly object syncRoot;

    private StateSnapshot state;

    /// <summary>
    /// volatile makes each field's reads and writes visible across threads, but it does not make a
    /// change spanning several fields atomic.
    /// </summary>
    internal class StateSnapshot
    {
        public volatile bool IsActive;

        public volatile bool IsPending;

        public volatile object Payload;
    }
}

internal sealed partial class RenbelixCallQueue : ICallQueue, IDisposable
{
    private const int BaseInterval = 330;

    private readonly object syncRoot;

    private readonly IRadioDevice radio;

    private readonly List<ScanEntry> entries;

    private readonly System.Timers.Timer timer;

    private TransmitPhase firstPhase;

    private TransmitPhase secondPhase;

    private TransmitPhase thirdPhase;

    private bool isRunning;
}

internal enum OperatingState
{
    State0,
    State1,
    State2,
    State3,
    State4,
    State5,
    State6,
    State7,
    State8,
    State9
}

internal static class ChannelLimits
{
    public const int MaxItems = 6;
}

internal enum InputSource
{
    /// <summary>
    /// Source4 has no explicit value and follows Source3, so it is 4; the value 5 has no name.
    /// </summary>
    Source3 = 3,
    Source4,
    Source6 = 6
}

internal interface ISelectableControl
{
    int SelectedIndex { get; set; }

    bool HasFocus { get; set; }

    bool CursorVisible { get; set; }
}

internal sealed class ChannelIndexTables
{
    public static int[] ChannelIndexTable01;

    public static int[] ChannelIndexTable02;

    public static int[] ChannelIndexTable03;

    public static int[] ChannelIndexTable04;

    public static int[] ChannelIndexTable05;

    public static int[] ChannelIndexTable06;

    public static int[] ChannelIndexTable07;

    public static int[] ChannelIndexTable08;

    public static int[] ChannelIndexTable09;

    public static int[] ChannelIndexTable10;
}

internal sealed class ScanIndexTables
{
    public static int[] ScanIndexTable1;

    public static int[] ScanIndexTable2;

    public static int[] ScanIndexTable3;

    public static int[] ScanIndexTable4;

    public static int[] ScanIndexTable5;

    public static int[] ScanIndexTable6;

    public static int[] ScanIndexTable7;
}

[Flags]
internal enum FilterFlags
{
    /// <summary>
    /// AllMask covers the low three bits, so Option1 to Option6 are combinations inside it: Option3
    /// equals Option1 | Option2, and HasFlag(Option3) is true only when both bits are set. Option16
    /// to Option512 are single bits outside the mask.
    /// </summary>
    AllMask = 7,
    None = 0,
    Option1 = 1,
    Option2 = 2,
    Option3 = 3,
    Option4 = 4,
    Option5 = 5,
    Option6 = 6,
    Option16 = 0x10,
    Option32 = 0x20,
    Option64 = 0x40,
    Option128 = 0x80,
    Option256 = 0x100,
    Option512 = 0x200
}

/// <summary>
/// Byte-backed, so each code fits in one byte; the 17 names cover 0 to 16.
/// </summary>
internal enum ProtocolCode : byte
{
    Code0,
    Code1,
    Code2,
    Code3,
    Code4,
    Code5,
    Code6,
    Code7,
    Code8,
    Code9,
    Code10,
    Code11,
    Code12,
    Code13,
    Code14,
    Code15,
    Code16
}

internal enum PowerSetting
{
    Level0,
    Level1,
    Level2,
    Level3,
    Level4,
    Level5
}

internal enum ScanType
{
    Type0,
    Type1,
    Type2,
    /// <summary>
    /// The values run 0, 1, 2, 4; casting 3 to ScanType gives an unnamed value.
    /// </summary>
    Type4 = 4
}

internal enum CallPriority
{
    Priority0,
    Priority1,
    Priority2,
    Priority3
}

internal struct CallPayload
{
    /// <summary>
    /// The enum's default is Priority0, which a freshly defaulted struct carries.
    /// </summary>
    public CallPriority Priority;

    /// <summary>
    /// Data is typed as object, so a value-type payload is boxed when stored.
    /// </summary>
    public object Data;
}

internal enum LinkType
{
    /// <summary>
    /// Numbering starts at 1, so default(LinkType) is 0 and matches no named member.
    /// </summary>
    Primary = 1,
    Secondary
}

internal interface IInvocable
{
    long Size { get; }

    bool CanRead { get; }

    bool CanWrite { get; }

    object Invoke(object target, object[] parameters);
}

internal struct ChannelRange
{
    public int Start;

    public int End;
}
