/*
 * List page base exposing an overridable MMSI and a fixed Type reference.
 */
using System;
using FunkCommon.Renbelix;
namespace M423;

abstract class MmsiDeviceBase : ListPageBase
{
    private readonly Type renbelixType;

    protected virtual Mmsi Mmsi { get; set; }
}
