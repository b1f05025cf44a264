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
            foreach (MediaClip x in this)
            {
                if (String.Equals(x.FileName, fileName, StringComparison.OrdinalIgnoreCase))
                    return x;
            }
            return null;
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
            foreach (MediaClip x in this)
            {
                String name = x.OutputFileName;
                if (plainFileName)
                    name = Path.GetFileName(name);
                if (String.Equals(name, fileName, StringComparison.OrdinalIgnoreCase))
                    return x;
            }
            return null;
        }


        public MediaClip FindByGID(Guid gid)
        {
            foreach (MediaClip x in this)
            {
                if (x.GID == gid)
                    return x;
            }
            return null;
        }

    }
}
