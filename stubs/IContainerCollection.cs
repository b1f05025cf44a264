// Stand-in for the maker's melveLia.pSystemClr.ContainerClr library, which can't be had here.
using System;
using System.Collections.Generic;

namespace melveLia.pSystemClr.ContainerClr
{
    /// <summary>
    /// A list that tells when an item leaves it.
    /// </summary>
    public interface IContainerCollection<T> : IList<T>
    {

        event EventHandler<ContainerCollectionItemEventArgs<T>> ItemRemoved;

    }
}
