using System;
using System.Linq;
using FunkCommon.Renbelix;

namespace M505.einstellungen;

/// <summary>Eintrag des Adressbuchs, nach Namen sortierbar</summary>
[Serializable]
public class AdressbuchEintrag : FunkCommon.RufSpeicher.AdressbuchEintrag, IComparable<AdressbuchEintrag>
{
    public AdressbuchEintrag(string name, Mmsi mmsi) : base(name, mmsi)
    {
    }

    public int CompareTo(AdressbuchEintrag other)
    {
        return string.Compare(this.Name, other?.Name, StringComparison.CurrentCultureIgnoreCase);
    }
}

/// <summary>
/// Die zweite Hälfte der Einstellungen: Vorgaben, Prüfung geänderter Werte (eine Ausnahme setzt den alten Wert zurück)
/// und Meldung jeder Änderung.
/// </summary>
public partial class EinstellungenSetup
{
    private static readonly int[] nebelhornFrequenzen = Enumerable.Range(0, 14).Select(i => 200 + i * 50).ToArray();

    /// <summary>Eine Einstellung wurde geändert (Name der Einstellung)</summary>
    [field: NonSerialized]
    internal event Action<string> Geaendert;

    public EinstellungenSetup()
    {
        this.adressenGroup = new System.Collections.Generic.List<AdressbuchEintrag>();
        this.adressenIndividual = new System.Collections.Generic.List<AdressbuchEintrag>();
        this.position = new Position();
        this.mmsi = new Mmsi("211000000");
        this.atis = new FunkCommon.Sprechfunk.Atis("9211000000");
        this.rufSpeicherAlle = new FunkCommon.RufSpeicher.RufSpeicher(20);
        this.rufSpeicherDistress = new FunkCommon.RufSpeicher.RufSpeicher(20);
        this.offsetZeit = new StrOffsetZeit { Vorzeichen = 1 };
        this.dualTri = eDualTri.Dualwatch;
        this.scanType = eScanType.Priority;
        this.isBeep = true;
        this.foghorn = 850;
        this.nmea = 2;
        this.contrast = 5;
        this.brightness = 3;
        this.volume = 5;
        this.sql = 3;
    }

    /// <summary>Laufender Suchlauf / Dual-/Triwatch</summary>
    internal eSuchlauf Suchlauf { get; set; }

    /// <summary>Betriebsart: Suchlauf und Dual-/Triwatch-Einstellung</summary>
    internal Tuple<eSuchlauf, eDualTri> Modus => Tuple.Create(this.Suchlauf, this.dualTri);

    /// <summary>Name aus dem Adressbuch, sonst die Nummer</summary>
    public string GetNameFromMmsi(Mmsi nummer)
    {
        if (nummer == null)
        {
            return "Unknown";
        }
        AdressbuchEintrag eintrag = this.adressenIndividual.Concat(this.adressenGroup).FirstOrDefault(a => nummer.Equals(a.Mmsi));
        return eintrag != null ? eintrag.Name : nummer.ToString();
    }

    private void Melde(string name)
    {
        this.Geaendert?.Invoke(name);
    }

    private static void Pruefe(bool gueltig, string name, object wert)
    {
        if (!gueltig)
        {
            throw new ArgumentOutOfRangeException(name, wert, "M505: " + name);
        }
    }

    private void OnMmsiChanged()
    {
        Pruefe(this.mmsi != null && Mmsi.IsIndividual(this.mmsi.Nr), nameof(this.Mmsi), this.mmsi);
        this.Melde(nameof(this.Mmsi));
    }

    private void OnAtisChanged() => this.Melde(nameof(this.Atis));

    private void OnCallSignChanged() => this.Melde(nameof(this.CallSign));

    private void OnShipNameChanged() => this.Melde(nameof(this.ShipName));

    private void OnShowUkwSpeakerChanged() => this.Melde(nameof(this.ShowUkwSpeaker));

    private void OnChannelsModeChanged() => this.Melde(nameof(this.ChannelsMode));

    private void OnLastChannelsModeChanged() => this.Melde(nameof(this.LastChannelsMode));

    private void OnChannelGroupChanged() => this.Melde(nameof(this.ChannelGroup));

    private void OnChannelsByGroupChanged() => this.Melde(nameof(this.ChannelsByGroup));

    private void OnChannelStatusByGroupChanged() => this.Melde(nameof(this.ChannelStatusByGroup));

    private void OnPositionChanged(Position alt)
    {
        this.PositionLastChanged = DateTime.UtcNow;
        this.Melde(nameof(this.Position));
    }

    private void OnScanTypeChanged() => this.Melde(nameof(this.ScanType));

    private void OnDualTriChanged() => this.Melde(nameof(this.DualTri));

    private void OnBeepChanged() => this.Melde(nameof(this.IsBeep));

    private void OnFoghornChanged()
    {
        Pruefe(nebelhornFrequenzen.Contains(this.foghorn), nameof(this.Foghorn), this.foghorn);
        this.Melde(nameof(this.Foghorn));
    }

    private void OnOffsetZeitChanged()
    {
        int minuten = this.offsetZeit.Stunde * 60 + this.offsetZeit.Minute;
        Pruefe(this.offsetZeit.Minute < 60 && minuten <= 12 * 60, nameof(this.OffsetZeit), minuten);
        this.Melde(nameof(this.OffsetZeit));
    }

    private void OnAutoAcknChanged() => this.Melde(nameof(this.IsAutoACKN));

    private void OnNmeaChanged()
    {
        Pruefe(this.nmea >= 0 && this.nmea <= 2, nameof(this.NMEA), this.nmea);
        this.Melde(nameof(this.NMEA));
    }

    private void OnMikrofonGesperrtChanged() => this.Melde(nameof(this.IsMikrofonGesperrt));

    private void OnSqlChanged() => this.Melde(nameof(this.Sql));

    private void OnVolumeChanged() => this.Melde(nameof(this.Volume));

    private void OnContrastChanged()
    {
        Pruefe(this.contrast >= 1 && this.contrast <= 8, nameof(this.Contrast), this.contrast);
        this.Melde(nameof(this.Contrast));
    }

    private void OnBrightnessChanged() => this.Melde(nameof(this.Brightness));
}
