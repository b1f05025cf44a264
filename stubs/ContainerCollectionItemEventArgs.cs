// Stand-in for the maker's melveLia.pSystemClr.ContainerClr library, which can't be had here.
using System;

namespace melveLia.pSystemClr.ContainerClr
{
    /// <summary>
    /// Carries the item an event of a container collection is about.
    /// </summary>
    public class ContainerCollectionItemEventArgs<T> : EventArgs
    {

        public ContainerCollectionItemEventArgs(T item)
        {
            Item = item;
        }


        public T Item { get; private set; }

    }
}
