/*
 * Supplies the land stations in two fixed sets, selected by TalsaLinSet. Each call builds a new
 * list, so callers may change the result without affecting later calls. Within each set every ID
 * is unique, so lookups do not depend on list order. The first digit of every ID matches its
 * region (0 West Atlantic, 1 East Atlantic, 2 Pacific, 3 Indian), the same rule
 * LandStationExtensions.CreateFromBrasavioDestination applies to IDs it cannot find.
 */
using System.Collections.Generic;

namespace FunkCommon.Brasavio
{
    public static class LandStationListFactory
    {
        /// <summary>
        /// Any value other than Historic, including a number cast to the enum, selects the current
        /// set.
        /// </summary>
        public static List<LandStation> CreateRequested(TalsaLinSet set)
        {
            if (set != TalsaLinSet.Historic)
            {
                return CreateCurrent();
            }

            return CreateHistoric();
        }

        /// <summary>
        /// 33 entries (6 West Atlantic, 7 East Atlantic, 9 Pacific, 11 Indian). One name appears
        /// under several IDs, one or two per region it serves, so lookups must go by ID, not name.
        /// The two sets reuse some IDs with different names, for example "001" and "121", so the
        /// same destination number resolves to a different station depending on the set chosen.
        /// </summary>
        private static List<LandStation> CreateCurrent()
        {
            return new List<LandStation>
            {
                new LandStation("Beijing", "211", OceanRegion.Pacific),
                new LandStation("Beijing", "311", OceanRegion.Indian),

                new LandStation("Assaquel", "021", OceanRegion.WestAtlantic),
                new LandStation("Assaquel", "121", OceanRegion.EastAtlantic),
                new LandStation("Assaquel", "221", OceanRegion.Pacific),
                new LandStation("Assaquel", "321", OceanRegion.Indian),
                new LandStation("Ghaziabad", "308", OceanRegion.Indian),
                new LandStation("Ghaziabad", "206", OceanRegion.Pacific),

                new LandStation("Fucino", "105", OceanRegion.EastAtlantic),
                new LandStation("Fucino", "335", OceanRegion.Indian),

                new LandStation("Yamaguchi", "003", OceanRegion.WestAtlantic),
                new LandStation("Yamaguchi", "103", OceanRegion.EastAtlantic),
                new LandStation("Yamaguchi", "203", OceanRegion.Pacific),
                new LandStation("Yamaguchi", "303", OceanRegion.Indian),

                new LandStation("Burum", "002", OceanRegion.WestAtlantic),
                new LandStation("Burum", "012", OceanRegion.WestAtlantic),
                new LandStation("Burum", "102", OceanRegion.EastAtlantic),
                new LandStation("Burum", "112", OceanRegion.EastAtlantic),
                new LandStation("Burum", "202", OceanRegion.Pacific),
                new LandStation("Burum", "212", OceanRegion.Pacific),
                new LandStation("Burum", "302", OceanRegion.Indian),
                new LandStation("Burum", "312", OceanRegion.Indian),

                new LandStation("Eik", "001", OceanRegion.WestAtlantic),
                new LandStation("Eik", "004", OceanRegion.WestAtlantic),
                new LandStation("Eik", "101", OceanRegion.EastAtlantic),
                new LandStation("Eik", "104", OceanRegion.EastAtlantic),
                new LandStation("Eik", "201", OceanRegion.Pacific),
                new LandStation("Eik", "204", OceanRegion.Pacific),
                new LandStation("Eik", "301", OceanRegion.Indian),
                new LandStation("Eik", "304", OceanRegion.Indian),

                new LandStation("Nudol", "217", OceanRegion.Pacific),
                new LandStation("Nudol", "317", OceanRegion.Indian),


                new LandStation("Hai Phong", "330", OceanRegion.Indian)
            };
        }

        /// <summary>
        /// 47 entries (5 West Atlantic, 17 East Atlantic, 8 Pacific, 17 Indian). An entry added
        /// here needs an ID unique in this set and a first digit matching its region. Otherwise a
        /// lookup by ID can pick the wrong station, or its region can disagree with the one guessed
        /// for unlisted IDs.
        /// </summary>
        private static List<LandStation> CreateHistoric()
        {
            return new List<LandStation>
            {
                new LandStation("Southbury", "001", OceanRegion.WestAtlantic),
                new LandStation("Goonhilly", "002", OceanRegion.WestAtlantic),
                new LandStation("Pleumeur-Bodou", "011", OceanRegion.WestAtlantic),
                new LandStation("Laurentidas", "032", OceanRegion.WestAtlantic),
                new LandStation("Brasavio", "040", OceanRegion.WestAtlantic),

                new LandStation("Southbury", "101", OceanRegion.EastAtlantic),
                new LandStation("Goonhilly", "102", OceanRegion.EastAtlantic),
                new LandStation("Maadi", "103", OceanRegion.EastAtlantic),
                new LandStation("Fucino", "105", OceanRegion.EastAtlantic),
                new LandStation("Unm-al-Aish", "106", OceanRegion.EastAtlantic),
                new LandStation("Odessa", "107", OceanRegion.EastAtlantic),
                new LandStation("Ata", "110", OceanRegion.EastAtlantic),
                new LandStation("Pleumuer-Bodou", "111", OceanRegion.EastAtlantic),
                new LandStation("Burum", "112", OceanRegion.EastAtlantic),
                new LandStation("Tangua", "114", OceanRegion.EastAtlantic),
                new LandStation("Raisting", "115", OceanRegion.EastAtlantic),
                new LandStation("Psary", "116", OceanRegion.EastAtlantic),
                new LandStation("Sintra", "118", OceanRegion.EastAtlantic),
                new LandStation("France Telecom", "121", OceanRegion.EastAtlantic),
                new LandStation("Blaavand", "131", OceanRegion.EastAtlantic),
                new LandStation("Laurentidas", "132", OceanRegion.EastAtlantic),
                new LandStation("Brasavio", "140", OceanRegion.EastAtlantic),

                new LandStation("Santa Paula", "201", OceanRegion.Pacific),
                new LandStation("Perth", "202", OceanRegion.Pacific),
                new LandStation("Yamaguchi", "203", OceanRegion.Pacific),
                new LandStation("Kumsan", "208", OceanRegion.Pacific),
                new LandStation("Beijing", "211", OceanRegion.Pacific),
                new LandStation("Nakhodka", "212", OceanRegion.Pacific),
                new LandStation("Sentosa", "228", OceanRegion.Pacific),
                new LandStation("Brasavio", "240", OceanRegion.Pacific),

                new LandStation("Perth", "302", OceanRegion.Indian),
                new LandStation("Yamaguchi", "303", OceanRegion.Indian),
                new LandStation("Eik", "304", OceanRegion.Indian),
                new LandStation("Thermopylae", "305", OceanRegion.Indian),
                new LandStation("Arvi", "306", OceanRegion.Indian),
                new LandStation("Odessa", "307", OceanRegion.Indian),
                new LandStation("Kumsan", "308", OceanRegion.Indian),
                new LandStation("Ata", "310", OceanRegion.Indian),
                new LandStation("Beijing", "311", OceanRegion.Indian),
                new LandStation("Burum", "312", OceanRegion.Indian),
                new LandStation("Boumehen", "314", OceanRegion.Indian),
                new LandStation("Jeddah", "315", OceanRegion.Indian),
                new LandStation("Psary", "316", OceanRegion.Indian),
                new LandStation("France Telecom", "321", OceanRegion.Indian),
                new LandStation("Santosa", "320", OceanRegion.Indian),
                new LandStation("Raisting", "333", OceanRegion.Indian),
                new LandStation("Brasavio", "340", OceanRegion.Indian)
            };
        }

        /// <summary>
        /// Nested in the factory, and reached elsewhere through the using static import of this
        /// class.
        /// </summary>
        public enum TalsaLinSet
        {
            Historic,
            Current
        }

    }
}
