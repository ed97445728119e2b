/*
 * A compact provider reference holding id, name and chosen land station, all fixed at
 * construction.
 */
using System;

namespace FunkCommon.Brasavio
{
    [Serializable]
    public class ServiceProviderMini
    {
        public string ProviderId { get; private set; }

        public string ProviderName { get; private set; }

        public LandStation LES { get; private set; }

        public ServiceProviderMini(string id, string providerName, LandStation les)
        {
            ProviderId = id;
            ProviderName = providerName;
            LES = les; 
        }

        /// <summary>
        /// A null LES gives an empty string; otherwise the result is the station's ID-and-name
        /// text.
        /// </summary>
        public string ToLesString()
        {
            if (LES == null)
            {
                return string.Empty;
            }

            return LES.ToUiString();
        }
    }
}
