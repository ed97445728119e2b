/*
 * Tags valued 0, 1, 2 and 4; no member has the value 3.
 */
namespace M505;

internal enum TagSet
{
    Tag0 = 0,
    Tag1 = 1,
    Tag2 = 2,
    Tag4 = 4,
}
