/*
 * StandBy and RT take 1 and 2 implicitly, and the later members are explicit powers of two.
 */
namespace M330.Display
{
    public enum StatusIcon
    {
        None, StandBy, RT, Cypher = 4, CypherLockedOut = 8, CypherActive = 16
    }
}
