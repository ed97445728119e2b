using System;
using System.Runtime.Serialization;

namespace FunkCommon.Renbelix
{
    [Serializable]
    [DataContract]
    public class CallGeographic : RenbelixCall
    {
        public CallGeographic()
            : base()
        {
            typ = eRenbelixCallTyp.GeographicCall;
            typAsString = "Geographic Call";
        }

        [DataMember]
        public GeographicArea Area { get; set; } = new GeographicArea();
    }
}
