using System;

/// <summary>
/// Hold the image cells pending for a paint device
/// </summary>
internal sealed class PaintJobQueue
{
    #region Fields

    readonly MisaTor.PaintControls.PaintDeviceBase _disp;            // The device drawing the content
    /// <summary>
    /// ConcurrentBag accepts adds from several threads but keeps no order.
    /// </summary>
    readonly System.Collections.Concurrent.ConcurrentBag<ImageCell> recording;
    DateTime lastHitTime;
    #endregion
}
