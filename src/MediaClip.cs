using System;

namespace melveLia.MedullaClr.MediaClr.Service
{
    /// <summary>
    /// A clip of the project: its file, the file it is exported to, its own GID and its cut
    /// points.
    /// </summary>
    public class MediaClip
    {

        /// <summary>
        /// A new clip gets its own GID, and both cut points start as TimeCode.Disabled.
        /// </summary>
        public MediaClip()
        {
            GID = Guid.NewGuid();
            CutInTimeCode = TimeCode.Disabled;
            CutOutTimeCode = TimeCode.Disabled;
        }


        public string FileName { get; set; }

        /// <summary>
        /// The file the clip is exported or transcoded to.
        /// </summary>
        public string OutputFileName { get; set; }

        public Guid GID { get; private set; }

        public TimeCode CutInTimeCode { get; set; }

        public TimeCode CutOutTimeCode { get; set; }

    }
}
