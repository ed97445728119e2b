/*
 * Carries the data of one distress call as plain mutable properties over private fields, covering
 * the parties, positions, priority, attempt and flags, and the call object itself; no setter
 * validates its value or updates another property.
 */
using FunkCommon.Renbelix;
namespace M423;

/// <summary>
/// The class has no access modifier and so is internal, which makes its internal and public
/// properties equally reachable within the assembly and hidden outside it.
/// </summary>
sealed class DistressCallData
{
    private Mmsi senderMmsi;
    private Mmsi recipientMmsi;
    private Position callPosition;
    private ePriority priority;
    /// <summary>
    /// Starts at 0 until set.
    /// </summary>
    private int attempt;
    private bool isRepeated;
    private eDistressNature distressNature;
    private bool isRelayed;
    private Position distressPosition;
    private RenbelixCall call;

    internal Position CallPosition
    {
        get { return callPosition; }
        set { callPosition = value; }
    }

    internal ePriority Priority
    {
        get { return priority; }
        set { priority = value; }
    }

    internal int Attempt
    {
        get { return attempt; }
        set { attempt = value; }
    }

    internal bool IsRepeated
    {
        get { return isRepeated; }
        set { isRepeated = value; }
    }

    internal Mmsi SenderMmsi
    {
        get { return senderMmsi; }
        set { senderMmsi = value; }
    }

    public eDistressNature DistressNature
    {
        get { return distressNature; }
        set { distressNature = value; }
    }

    public bool IsRelayed
    {
        get { return isRelayed; }
        set { isRelayed = value; }
    }

    public Mmsi RecipientMmsi
    {
        get { return recipientMmsi; }
        set { recipientMmsi = value; }
    }

    public Position DistressPosition
    {
        get { return distressPosition; }
        set { distressPosition = value; }
    }

    public RenbelixCall Call
    {
        get { return call; }
        set { call = value; }
    }
}
