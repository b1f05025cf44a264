// Stand-in for the maker's melveLia.pSystemClr.ContainerClr library, which can't be had here.
using System;
using System.Collections.ObjectModel;

namespace melveLia.pSystemClr.ContainerClr
{
    /// <summary>
    /// A list that raises ItemRemoved with the item whenever one leaves it: removed, replaced or
    /// cleared.
    /// </summary>
    public class ContainerCollection<T> : Collection<T>, IContainerCollection<T>
    {

        public event EventHandler<ContainerCollectionItemEventArgs<T>> ItemRemoved;


        /// <summary>
        /// Removes the item if it is there; an absent item is no error.
        /// </summary>
        public void RemoveIfExists(T item)
        {
            Remove(item);
        }


        protected override void RemoveItem(int index)
        {
            T item = this[index];
            base.RemoveItem(index);
            OnItemRemoved(item);
        }


        protected override void SetItem(int index, T item)
        {
            T old = this[index];
            base.SetItem(index, item);
            OnItemRemoved(old);
        }


        protected override void ClearItems()
        {
            T[] items = new T[Count];
            CopyTo(items, 0);
            base.ClearItems();
            foreach (T x in items)
                OnItemRemoved(x);
        }


        protected virtual void OnItemRemoved(T item)
        {
            EventHandler<ContainerCollectionItemEventArgs<T>> handler = ItemRemoved;
            if (handler != null)
                handler(this, new ContainerCollectionItemEventArgs<T>(item));
        }

    }
}
