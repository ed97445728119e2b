/*
 * Enumerates eight key options, zero through seven, passed to ISoundController key calls.
 */
namespace M330;
internal enum KeyOption
{
    Option0 = 0,
    Option1 = 1,
    Option2 = 2,
    Option3 = 3,
    Option4 = 4,
    Option5 = 5,
    Option6 = 6,
    Option7 = 7,
}
