/*
 * Nineteen consecutive categories numbered zero to eighteen, of which only value ten has a
 * descriptive name, DISTRESS, so code can refer to it by name.
 */
namespace M330;
internal enum RenbelixCategory
{
    Category0 = 0,
    Category1 = 1,
    Category2 = 2,
    Category3 = 3,
    Category4 = 4,
    Category5 = 5,
    Category6 = 6,
    Category7 = 7,
    Category8 = 8,
    Category9 = 9,
    DISTRESS = 10,
    Category11 = 11,
    Category12 = 12,
    Category13 = 13,
    Category14 = 14,
    Category15 = 15,
    Category16 = 16,
    Category17 = 17,
    Category18 = 18,
}
