using System;

namespace M505.einstellungen;

#region ******************** clKanalStatus ***********************
/// <summary>
/// Serializable holder of three integer indices, all zero after construction; serialization
/// includes every field.
/// </summary>
[Serializable]
internal sealed class clKanalStatus
{
    internal int callIndex;
    internal int channelIndex;
    internal int dialIndex;
}
#endregion
