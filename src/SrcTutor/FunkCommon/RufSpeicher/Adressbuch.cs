/*
 * Serializable address book kept as a list of entries, offering lookup by Mmsi for a display name
 * and a check for any entry whose Mmsi counts as KuFuSt.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using FunkCommon.Renbelix;

namespace FunkCommon.RufSpeicher
{
    [Serializable]
    [DataContract]
    public class Adressbuch : List<AdressbuchEintrag>
    {
        public string ResolveNameOrGetMmsi(Mmsi mmsi)
        {
            AdressbuchEintrag eintrag;
            if (!TryToFindMmsi(mmsi, out eintrag))
            {
                return mmsi.ToString();
            }

            return eintrag.Name;
        }

        public bool TryToFindMmsi(Mmsi mmsi, out AdressbuchEintrag eintrag)
        {
            // When several entries share an Mmsi, the first one in list order wins.
            eintrag = this.FirstOrDefault(e => e.Mmsi.Equals(mmsi));
            return eintrag != null;
        }

        public bool HasAnyKuFuSt()
        {
            return this.Any(fuSt => fuSt.Mmsi.IsKuFuSt());
        }
    }
}
