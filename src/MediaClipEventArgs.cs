using System;

namespace melveLia.MedullaClr.MediaClr.Service
{
    /// <summary>
    /// Carries the clip an event of IMediaClipBin is about.
    /// </summary>
    public class MediaClipEventArgs : EventArgs
    {

        public MediaClipEventArgs(MediaClip clip)
        {
            Clip = clip;
        }


        public MediaClip Clip { get; private set; }

    }
}
