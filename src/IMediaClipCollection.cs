/*
 * Extends the generic container collection of MediaClip with lookups by file name, output file
 * name and GID. Each lookup comes both as a Boolean check and as a Find method that returns the
 * MediaClip.
 */
using System;

namespace melveLia.MedullaClr.MediaClr.Service
{
    /// <summary>
    /// Liste von Clips
    /// </summary>
    public interface IMediaClipCollection : pSystemClr.ContainerClr.IContainerCollection<MediaClip>
    {

        Boolean ContainsFileName(String fileName);

        Boolean ContainsOutputFileName(String fileName, Boolean plainFileName);


        Boolean ContainsGID(Guid gid);


        MediaClip FindByFileName(String fileName);

        MediaClip FindByOutputFileName(String fileName);

        MediaClip FindByGID(Guid gid);

    }

}
