using System;
using FunkCommon.Renbelix;

abstract class MmsiDeviceBase : ListPageBase
{
    private readonly Type renbelixType;

    protected virtual Mmsi Mmsi { get; set; }
}
