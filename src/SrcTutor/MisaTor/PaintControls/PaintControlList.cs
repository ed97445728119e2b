namespace MisaTor.PaintControls
{
    /// <summary>
    /// Die Paint-Controls eines <see cref="PaintDeviceBase"/>; setzt beim Hinzufügen den Parent.
    /// </summary>
    public class PaintControlList : MisaTor.Advanced.ChildControlList<PaintControl>
    {
        public PaintControlList(PaintControl owner) : base(item => item.Parent = owner)
        {
        }
    }

    /// <summary>
    /// Zustand eines <see cref="PaintDeviceBase"/>.
    /// </summary>
    public class DeviceState
    {
    }
}
