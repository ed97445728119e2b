using System;
using System.Collections.ObjectModel;

namespace MisaTor.Advanced
{
    /// <summary>
    /// Die Controls eines <see cref="DContainerControl"/>; setzt beim Hinzufügen den Parent.
    /// </summary>
    public class DControlList : ChildControlList<DControl>
    {
        public DControlList(DControl owner) : base(item => item.Parent = owner)
        {
        }
    }

    /// <summary>
    /// Liste der Kind-Controls; setzt beim Hinzufügen den Parent.
    /// </summary>
    public class ChildControlList<T> : Collection<T>
    {
        private readonly Action<T> setParent;

        public ChildControlList(Action<T> setParent)
        {
            this.setParent = setParent;
        }

        protected override void InsertItem(int index, T item)
        {
            setParent(item);
            base.InsertItem(index, item);
        }
    }
}
