/*
 * Adds the EGC service kind, NAVTEX coastal warning type, a single-character coastal warning area
 * and a NavArea number to the shared message fields, with no behaviour of its own.
 */
using System;
using System.ComponentModel;
using CommonLib.Generics;

namespace FunkCommon.Brasavio
{
    [Serializable]
    [TypeConverter(typeof(GenericTypeConverter<BrasavioEgcMessage>))]
    public class BrasavioEgcMessage : BrasavioMessageBase
    {
        public EgcService Service { get; set; }
        public NavtexCoastalWarningType NavtexCoastalWarningType { get; set; }
        public char CoastalWarningArea { get; set; }
        public int NavArea { get; set; }
    }
}
