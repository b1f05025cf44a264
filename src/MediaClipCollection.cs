using System;
using System.IO;

namespace melveLia.MedullaClr.MediaClr.Service
{
    /// <summary>
    /// The project's clip list. File names compare ignoring case, as Windows paths do; a Find that
    /// matches nothing gives null.
    /// </summary>
    public class MediaClipCollection : pSystemClr.ContainerClr.ContainerCollection<MediaClip>, IMediaClipCollection
    {

        public Boolean ContainsFileName(String fileName)
        {
            return FindByFileName(fileName) != null;
        }


        public Boolean ContainsOutputFileName(String fileName, Boolean plainFileName)
        {
            return FindByOutputFileName(fileName, plainFileName) != null;
        }


        public Boolean ContainsGID(Guid gid)
        {
            return FindByGID(gid) != null;
        }


        public MediaClip FindByFileName(String fileName)
        {
            return Find(x => String.Equals(x.FileName, fileName, StringComparison.OrdinalIgnoreCase));
        }


        public MediaClip FindByOutputFileName(String fileName)
        {
            return FindByOutputFileName(fileName, false);
        }


        /// <summary>
        /// With plainFileName true, fileName is a plain file name and is matched against the file
        /// name part of each clip's output file name.
        /// </summary>
        private MediaClip FindByOutputFileName(String fileName, Boolean plainFileName)
        {
            return Find(x => String.Equals(plainFileName ? Path.GetFileName(x.OutputFileName) : x.OutputFileName,
                                           fileName, StringComparison.OrdinalIgnoreCase));
        }


        public MediaClip FindByGID(Guid gid)
        {
            return Find(x => x.GID == gid);
        }


        /// <summary>
        /// The first clip that matches, or null.
        /// </summary>
        private MediaClip Find(Predicate<MediaClip> match)
        {
            foreach (MediaClip x in this)
            {
                if (match(x))
                    return x;
            }
            return null;
        }

    }
}
