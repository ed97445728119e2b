/*
 * Converts between LandStation and the BrasavioDestination used in messages. ToBrasavioDestination
 * keeps only the station ID, as Number. CreateFromBrasavioDestination looks that number up again
 * in one of the factory's station lists and builds a new station when it is not listed.
 */
using System.Collections.Generic;
using System.Linq;
using static FunkCommon.Brasavio.LandStationListFactory;

namespace FunkCommon.Brasavio
{
    public static class LandStationExtensions
    {
        /// <summary>
        /// Only EntryType and Number are set, and the other destination fields keep their defaults.
        /// With no land station the provider's LES ID is used, and with neither, Number is empty.
        /// </summary>
        public static BrasavioDestination ToBrasavioDestination(this LandStation landStation, ServiceProviderMini provider = null)
        {
            if (landStation != null)
            {
                return new BrasavioDestination
                {
                    EntryType = BrasavioDestinationType.Les,
                    Number = landStation.ID
                };
            }

            return new BrasavioDestination
            {
                EntryType = BrasavioDestinationType.Les,
                Number = provider?.LES != null ? provider.LES.ID : string.Empty
            };
        }


        /// <summary>
        /// brasavioDestination must not be null. The lookup is an exact, case-sensitive ID match
        /// and takes the first hit.
        /// </summary>
        public static LandStation CreateFromBrasavioDestination(BrasavioDestination brasavioDestination, TalsaLinSet set)
        {
            List<LandStation> lesListe = LandStationListFactory.CreateRequested(set);
            LandStation station = lesListe.FirstOrDefault(
                les =>
                {
                    return les.ID == brasavioDestination.Number;
                });
            if (station == null)
            {
                OceanRegion ocean;
                // The ocean comes from the first digit of Number, the same rule the factory lists
                // follow. "399" becomes Indian, with name and ID "399". A null or empty Number, or
                // any other first character, falls to WestAtlantic.
                switch (brasavioDestination.Number?.FirstOrDefault())
                {
                    case '1':
                        ocean = OceanRegion.EastAtlantic;
                        break;
                    case '2':
                        ocean = OceanRegion.Pacific;
                        break;
                    case '3':
                        ocean = OceanRegion.Indian;
                        break;
                    default:
                        ocean = OceanRegion.WestAtlantic;
                        break;
                }
                station = new LandStation(brasavioDestination.Number, brasavioDestination.Number, ocean);
            }

            return station;
        }
    }
}
