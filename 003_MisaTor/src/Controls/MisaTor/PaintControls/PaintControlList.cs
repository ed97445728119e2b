using System.Collections.ObjectModel;

namespace MisaTor.PaintControls
{
    /// <summary>
    /// Die Paint-Controls eines <see cref="PaintDeviceBase"/>; setzt beim Hinzufügen den Parent.
    /// </summary>
    public class PaintControlList : Collection<PaintControl>
    {
        private readonly PaintControl owner;

        public PaintControlList(PaintControl owner)
        {
            this.owner = owner;
        }

        protected override void InsertItem(int index, PaintControl item)
        {
            item.Parent = owner;
            base.InsertItem(index, item);
        }
    }

    /// <summary>
    /// Zustand eines <see cref="PaintDeviceBase"/>.
    /// </summary>
    public class DeviceState
    {
    }
}
