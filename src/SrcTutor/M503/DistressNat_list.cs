/*
 * Byte-backed list of distress kinds numbered 0 to 11, with Undesignated as the zero default.
 */
namespace M503
{
    public enum DistressNat_list : byte
    {
        Undesignated = 0,
        Fire = 1,
        Flooding = 2,
        Collision = 3,
        Grounding = 4,

        Capsizing = 5,
        Sinking = 6,
        DisableAdrift = 7,
        Abandoning = 8,
        Piracy = 9,

        Mob = 10,
        Epirb = 11,

    }
}
