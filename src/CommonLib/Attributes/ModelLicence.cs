using System;

namespace CommonLib.Attributes
{
    /// <summary>
    /// Das Lizenzbit, unter dem ein Funkgerät (<see cref="FunkModel"/>) freigeschaltet ist (<see cref="FunkModel.LicenceMask"/>).
    /// </summary>
    [Flags]
    public enum ModelLicence : byte
    {
        BasisUKW = 0x01,
        M503 = 0x02,
        MGV = 0x04,
        SL = 0x08,
        Short = 0x10,
        GalleLix = 0x20
    }
}
