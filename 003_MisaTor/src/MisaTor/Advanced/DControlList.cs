using System.Collections.ObjectModel;

namespace MisaTor.Advanced
{
    /// <summary>
    /// Die Controls eines <see cref="DContainerControl"/>; setzt beim Hinzufügen den Parent.
    /// </summary>
    public class DControlList : Collection<DControl>
    {
        private readonly DControl owner;

        public DControlList(DControl owner)
        {
            this.owner = owner;
        }

        protected override void InsertItem(int index, DControl item)
        {
            item.Parent = owner;
            base.InsertItem(index, item);
        }
    }
}
