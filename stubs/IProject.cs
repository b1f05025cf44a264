// Stand-in for the maker's melveLia.pProject library, which can't be had here. The caller, the
// editing program, implements the project.
using System;

namespace melveLia.pProject
{
    /// <summary>
    /// A project that hands out the objects it provides by their type.
    /// </summary>
    public interface IProject
    {

        /// <summary>
        /// The project's object of this type, or null when it provides none.
        /// </summary>
        Object GetObject(Type type);

    }
}
